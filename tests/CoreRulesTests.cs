/*
 * Pins down, with small hand-built inputs, the numeric rules the surface jobs rely on: curve
 * builders meeting their anchors and refusing short input, two-bone weights, the optimal bone
 * search, Euler angles at gimbal lock, anchor editing through joints and the settings-file anchor
 * check. The nested Bone and Vertex fakes let the weighting test read back what a builder writes
 * into them, and Points supplies distinct anchors for the curves. Only the last two tests use the
 * sample editor, each through a new instance.
 */
using System;
using System.Collections.Generic;
using Example;
using PEPlugin.Pmd;
using PEPlugin.SDX;
using PMDESurfaceEditor;
using PMDESurfaceEditor.GUI;
using SlimDX;
using Xunit;

/// <summary>
/// The rules the jobs rest on: the curves through the anchors, the weight fall-off between
/// neighbouring bones, the anchor editing in the editor, and the settings files' anchor check.
/// </summary>
public class CoreRulesTests
{
    /// <summary>
    /// Fake bone: only the names and Position keep a value; the Parent, To and Kind setters discard
    /// theirs, and Referrer returns the bone itself.
    /// </summary>
    class Bone : IAdapterBone
    {
        public string Name { get; set; }
        public string NameE { get; set; }
        public IAdapterBone Parent { set { } }
        public IAdapterBone To { set { } }
        public BoneKind Kind { set { } }
        public IPEVector3 Position { get; set; }
        public object Referrer { get { return this; } }
    }

    class Vertex : IAdapterVertex
    {
        /// <summary>
        /// Bone1 and Bone2 land in First and Second, while Bone3 and Bone4 are dropped, so only a
        /// two-bone result can be checked.
        /// </summary>
        public IAdapterBone First, Second;
        public IAdapterBone Bone1 { set { First = value; } }
        public IAdapterBone Bone2 { set { Second = value; } }
        public IAdapterBone Bone3 { set { } }
        public IAdapterBone Bone4 { set { } }
        public float Weight1 { get; set; }
        public float Weight2 { get; set; }
        public float Weight3 { get; set; }
        public float Weight4 { get; set; }
        public IPEVector3 Position { get; set; }
    }

    /// <summary>
    /// Point i is (i, i², 3 − 2i), so Points(4) gives (0,0,3), (1,1,1), (2,4,−1) and (3,9,−3): no
    /// two are equal and they do not lie on one line.
    /// </summary>
    static Vector3[] Points(int n)
    {
        var points = new Vector3[n];
        for (int i = 0; i < n; i++) points[i] = new Vector3(i, i * i, 3 - 2 * i);
        return points;
    }

    [Fact]
    public void CurvesPassThroughTheirAnchorsAndRefuseTooFew()
    {
        foreach (var builder in new CurveBuilder[] { new SC4Builder(), new SC5Builder(), new SSC4Builder(), new SSC5Builder(), new BC4Builder(), new EC5Builder() })
        {
            // Every builder must refuse an array one shorter than its NAnchor with
            // InvalidAnchorsException.
            Assert.Throws<InvalidAnchorsException>(() => builder.GetCurve(Points(builder.NAnchor - 1)));
        }
        foreach (var builder in new CurveBuilder[] { new SC4Builder(), new SC5Builder() })
        {
            var points = Points(builder.NAnchor);
            var curve = builder.GetCurve(points);
            for (int k = 0; k < points.Length; k++)
            {
                // Anchor k must sit at parameter k/(n − 1); with four anchors that is t = 0, 1/3,
                // 2/3 and 1. Only SC4Builder and SC5Builder are held to pass through every anchor.
                Assert.True(Vector3.Distance(points[k], curve.GetPosition((float)k / (points.Length - 1))) < 1e-4f, builder + " misses anchor " + k);
            }
        }
        var bezier = new BC4Builder().GetCurve(Points(4));
        // The Bézier curve must reach its last control point at t = 1 but is not required to meet
        // the inner ones.
        Assert.True(Vector3.Distance(Points(4)[3], bezier.GetPosition(1f)) < 1e-5f);
        // At t = 0.5 a cubic Bézier gives (P0 + 3P1 + 3P2 + P3) / 8: x = (0 + 3 + 6 + 3)/8 = 1.5,
        // y = (0 + 3 + 12 + 9)/8 = 3, z = (3 + 3 − 3 − 3)/8 = 0.
        Assert.True(Vector3.Distance(new Vector3(1.5f, 3f, 0f), bezier.GetPosition(0.5f)) < 1e-5f);
    }

    /// <summary>
    /// The vertex lies a quarter of the way from one bone to the other, and the expected Weight1
    /// grows from Dull to Sharp; Dull's 0.75 equals 1 − 0.25.
    /// </summary>
    [Theory]
    [InlineData(WeightRateProperty.Dull, 0.75f)]
    [InlineData(WeightRateProperty.Normal, 0.8535534f)]
    [InlineData(WeightRateProperty.Sharp, 0.9585760f)]
    public void WeightFallsOffTowardTheNeighbouringBoneByTheChosenRate(WeightRateProperty rate, float expected)
    {
        foreach (IElementsBuilder builder in new IElementsBuilder[] { new CloseElementsBuilder(), new OpenElementsBuilder() })
        {
            // Two rows of three bones; the second row is the first dropped to Y = −2, so the
            // vertex at Y = −0.1 lies far nearer the first row.
            var bones = new IAdapterBone[2, 3];
            var columns = new[] { new V3(0, 0, 0), new V3(2, 0, 0), new V3(1, 0, 2) };
            for (int c = 0; c < 3; c++)
            {
                bones[0, c] = new Bone { Position = columns[c] };
                bones[1, c] = new Bone { Position = new V3(columns[c].X, -2, columns[c].Z) };
            }
            // A quarter of the way from the first column's bone to the second's.
            var vertex = new Vertex { Position = new V3(0.5f, -0.1f, 0f) };
            builder.RegisterVertexBDEF2(bones, new[] { 0 }, new List<IAdapterVertex> { vertex }, rate, null);

            // The vertex must be weighted to the two first-row bones it lies between, with the
            // nearer column-0 bone in the first slot.
            Assert.Same(bones[0, 0], vertex.First);
            Assert.Same(bones[0, 1], vertex.Second);
            Assert.Equal(expected, vertex.Weight1, 4);
            // Weight2 is checked as the rest of 1, so the two weights must add up to one.
            Assert.Equal(1f - expected, vertex.Weight2, 4);
        }
    }

    [Fact]
    public void OptimalBonePositionsAreFoundAwayFromTheOrigin()
    {
        // A ring of four columns in two rows, far out along -X, with a vertex on every bone.
        var ring = new[] { new V3(1, 0, 0), new V3(0, 0, 1), new V3(-1, 0, 0), new V3(0, 0, -1) };
        // Each bone object is also added to the vertex list, so every bone coincides with a vertex
        // and the expected optimum is the bone's own place.
        var bones = new IPEVector3[2, 4];
        var vertices = new List<IPEVector3>();
        for (int r = 0; r < 2; r++)
            for (int c = 0; c < 4; c++)
                vertices.Add(bones[r, c] = new V3(ring[c].X - 100f, -r, ring[c].Z));
        foreach (IElementsBuilder builder in new IElementsBuilder[] { new CloseElementsBuilder(), new OpenElementsBuilder() })
        {
            var result = builder.GetOptimalBonePos(bones, vertices.ToArray());
            foreach (int k in new[] { 0, 1, 2, 3 })
            {
                // The cast to V3 assumes the result holds V3 instances; any other IPEVector3 would
                // throw InvalidCastException. Only the first row is compared.
                Assert.True(Vector3.Distance((V3)bones[0, k], (V3)result[0, k]) < 1e-5f, builder + " moves bone " + k);
            }
        }
    }

    [Fact]
    public void EulerAnglesKeepTheYawAtBothPoles()
    {
        // A yaw of 30 degrees, then a pitch of +90 or -90: the frame's third axis points along -Y or +Y.
        float yaw = (float)Math.PI / 6, s = (float)Math.Sin(yaw), c = (float)Math.Cos(yaw);
        foreach (float pitch in new[] { 1f, -1f })
        {
            // With s = 0.5 and c ≈ 0.866 the three axes are (c, 0, −s), (±s, 0, ±c) and (0, ∓1,
            // 0). At a pitch of ±90 degrees yaw and roll turn about the same axis, so the test
            // requires the whole 30 degrees in Y and none in Z.
            var angles = SEMath.Matrix2Euler(new Vector3(c, 0, -s), new Vector3(pitch * s, 0, pitch * c), new Vector3(0, -pitch, 0));
            Assert.Equal(pitch * (float)Math.PI / 2, angles.X, 4);
            Assert.Equal(yaw, angles.Y, 4);
            Assert.Equal(0f, angles.Z, 4);
        }
    }

    [Fact]
    public void AnchorsAreEditedAsJointsInTheEditorAndMirrored()
    {
        var editor = SampleModel.NewEditor();
        AnchorController anchors = new PmxAnchorController(editor.Connector, editor.Host);
        anchors.SetAnchorProperties(new EC5Builder(), new BC4Builder(), false);
        // A 4×3 grid must be refused with these curves. Assert.Throws matches the exact type, so a
        // subclass of Exception would fail here.
        Assert.Throws<Exception>(() => anchors.Anchors = AnchorController.GetDefaultAnchorsClose(4, 3));

        anchors.ShowAnchorModel();
        var model = editor.CurrentPmx;
        // One joint per anchor of a 4×4 grid.
        Assert.Equal(16, model.Joint.Count);
        Assert.Equal(4f, model.Joint[0].Position.X, 4);

        model = editor.GetCurrentState();
        // The edit goes through the editor's model and Update, as a user's would; MirrorAnchorL2R
        // has to read the moved joint back, since the anchors themselves were never set to 5.
        model.Joint[0].Position.X = 5f;
        editor.Update(model);
        anchors.MirrorAnchorL2R();
        // Columns 1 and 3 lie on X = 0, so column 2 becomes column 0 mirrored across X = 0.
        Assert.Equal(-5f, anchors.Anchors[0, 2].X, 4);
        Assert.Equal(-5f, editor.CurrentPmx.Joint[2].Position.X, 4);
        // Joints are listed four to a row, so 4 + 2 is row 1, column 2; its mirror source, row 1
        // column 0, sits at X = 4, giving −4.
        Assert.Equal(-4f, editor.CurrentPmx.Joint[4 + 2].Position.X, 4);
    }

    [Fact]
    public void SettingsFilesMustHoldAsManyAnchorsAsTheCurvesTake()
    {
        var init = MainController.GetDefaultInitProp(SampleModel.NewEditor().CurrentPmx);
        var file = new AMPFileAdapter(init, MainController.GetDefaultUpdateProp(), AnchorController.GetDefaultAnchorsClose(4, 4));
        // Default closed settings and a closed 4×4 grid agree; the one-argument form checks the
        // file by itself, the two-argument form checks it against the given settings.
        Assert.False(AMPFileAdapter.InvalidDataRelation(file));
        Assert.False(AMPFileAdapter.InvalidDataRelation(init, file));

        init.IsOpen = true;
        // Marking the settings open makes the same closed grid a mismatch, whether checked against
        // the file or in a file built from them.
        Assert.True(AMPFileAdapter.InvalidDataRelation(init, file));
        Assert.True(AMPFileAdapter.InvalidDataRelation(new AMPFileAdapter(init, MainController.GetDefaultUpdateProp(), AnchorController.GetDefaultAnchorsClose(4, 4))));
        init.CurveBuilderRow = new BC4Builder();
        // With BC4Builder for the row curve the open settings accept the 4×4 grid again.
        Assert.False(AMPFileAdapter.InvalidDataRelation(init, file));
    }
}
