/*
 * Drives MainController end to end: each test gets a fresh sample editor and a controller bound to
 * its connector and host, since xUnit builds a new class instance per test. Read loads the PMX or
 * PMD model into the controller and fills an AMPInitialize from the defaults and the editor's
 * selected vertices; Build hands it, a default 4×4 anchor grid of the matching shape and update
 * settings to InitializeModel. The asserts index the model's lists directly, relying on the sample
 * starting with two bones, one body and no joints, and on new elements being appended row by row,
 * by default 4 bone rows and 3 body and joint rows per column.
 */
using System;
using System.Linq;
using Example;
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.SDX;
using PMDESurfaceEditor;
using Xunit;

/// <summary>
/// The jobs MainController does for the window, on the example's model in the stand-in editor:
/// each test checks what lands in the editor's current model.
/// </summary>
public class MainControllerTests
{
    readonly Editor editor = SampleModel.NewEditor();
    readonly MainController controller;

    public MainControllerTests()
    {
        controller = new MainController(editor.Connector, editor.Host);
    }

    AMPInitialize Read(bool pmx, int columns = 8, bool open = false)
    {
        // The controller reads the model before the defaults are taken from the same model.
        controller.GetModel(pmx);
        var init = pmx ? MainController.GetDefaultInitProp(editor.CurrentPmx)
                       : MainController.GetDefaultInitProp(editor.CurrentPmd);
        init.NumberColumn = columns;
        init.IsOpen = open;
        init.FrameBoneIndex = 0;
        // Only open surfaces swap the row curve to SC4Builder; closed ones keep the default.
        if (open) init.CurveBuilderRow = new SC4Builder();
        init.SelectedVertices = editor.GetSelectedVertexIndices();
        return init;
    }

    static IPEVector3[,] Anchors(bool open)
    {
        return open ? AnchorController.GetDefaultAnchorsOpen(4, 4) : AnchorController.GetDefaultAnchorsClose(4, 4);
    }

    void Build(AMPInitialize init, AMPUpdate update = null)
    {
        // A null update falls back to the defaults.
        controller.InitializeModel(init, Anchors(init.IsOpen), update ?? MainController.GetDefaultUpdateProp());
    }

    static void Near(float expected, float actual)
    {
        // Compares to four decimal places, which absorbs float rounding in positions and in the
        // degree-to-radian conversion.
        Assert.Equal(expected, actual, 4);
    }

    [Fact]
    public void ClosedTubeOnPmxBuildsTheGridWithItsLinks()
    {
        Build(Read(true));

        var m = editor.CurrentPmx;
        // Counts for 8 columns: 4 bone rows plus the two sample bones, 3 bodies per column plus
        // the sample body, and 24 joints down the columns plus 24 side joints, since a closed tube
        // also joins column 7 back to column 0.
        Assert.Equal(2 + 4 * 8, m.Bone.Count);
        Assert.Equal(1 + 3 * 8, m.Body.Count);
        Assert.Equal(3 * 8 + 3 * 8, m.Joint.Count);
        Assert.Equal(4 * 8, m.Node[0].Items.Count);

        // Bone index 2 + r×8 + c is row r, column c, so these are column 1 in rows 0, 1 and 3.
        IPXBone top = m.Bone[2 + 1], next = m.Bone[2 + 8 + 1], tip = m.Bone[2 + 3 * 8 + 1];
        Assert.Equal("スカート_0_1", top.Name);
        Assert.Equal("Skirt_1_1", next.NameE);
        // Bones are chained by Parent and ToBone down each column; the first row hangs from the
        // sample's second bone, and the last row points nowhere and is invisible.
        Assert.Same(m.Bone[1], top.Parent);
        Assert.Same(top, next.Parent);
        Assert.Same(next, top.ToBone);
        Assert.Null(tip.ToBone);
        Assert.Equal(BoneKind.Rotate, ((PXBone)top).PMDBoneKind);
        Assert.Equal(BoneKind.Invisible, ((PXBone)tip).PMDBoneKind);

        // Bodies start at index 1, one row of 8 per bone row except the last; body row 0 follows
        // bone row 0 and sits midway between it and the next row in Y.
        IPXBody body = m.Body[1 + 1];
        Assert.Equal("スカート_0_1", body.Name);
        Assert.Same(top, body.Bone);
        Near((top.Position.Y + next.Position.Y) / 2, body.Position.Y);
        // Joint[1] ties the sample body to the first-row body, and Joint[8 + 1] continues from
        // that body to the next row down.
        Assert.Same(m.Body[0], m.Joint[1].BodyA);
        Assert.Same(body, m.Joint[1].BodyB);
        Assert.Same(body, m.Joint[8 + 1].BodyA);

        // Side joints follow the 24 vertical ones; the one for column 7 wraps round to column 0.
        IPXJoint wrap = m.Joint[24 + 7];
        Assert.Equal("スカート横_0_7", wrap.Name);
        Assert.Same(m.Body[1 + 7], wrap.BodyA);
        Assert.Same(m.Body[1], wrap.BodyB);

        var retry = controller.RetryProperties;
        // Each offset is where the build began appending, after the 2 sample bones, the 1 sample
        // body and 0 joints, and each count is what it added; the side joints start where the
        // vertical joints end.
        Assert.Equal(new[] { 2, 32, 1, 24, 0, 24, 24, 24 }, new[] {
            retry.RmBoneOffset, retry.RmBoneCount, retry.RmBodyOffset, retry.RmBodyCount,
            retry.RmJointOffset, retry.RmJointCount, retry.RmSideJointOffset, retry.RmSideJointCount });
    }

    [Fact]
    public void OpenPlateOnPmdLeavesTheEdgesUnjoined()
    {
        Build(Read(false, 5, true));

        var m = editor.CurrentPmd;
        Assert.Equal(2 + 4 * 5, m.Bone.Count);
        Assert.Equal(1 + 3 * 5, m.Body.Count);
        // Five open columns are counted as for a tube except the side joints: 3 rows × 4 gaps =
        // 12, since the first and last columns are not joined.
        Assert.Equal(3 * 5 + 3 * 4, m.Joint.Count);
        Assert.Equal(4 * 5, m.FrameBone[0].Bones.Count);
        Assert.Equal(BoneKind.Invisible, m.Bone[2 + 3 * 5].Kind);
        Assert.Equal(BoneKind.Rotate, m.Bone[2].Kind);

        IPEXJoint last = m.Joint[15 + 3];
        Assert.Equal("スカート横_0_3", last.Name);
        Assert.Same(m.Body[1 + 3], last.BodyA);
        // Side joint 3 of row 0 joins column 3 to column 4, the last pair.
        Assert.Same(m.Body[1 + 4], last.BodyB);
        // The plate spans the open anchors from X = -3 to X = 3.
        Near(-3f, m.Bone[2].Position.X);
        Near(3f, m.Bone[2 + 4].Position.X);
        Assert.Equal(12, controller.RetryProperties.RmSideJointCount);
    }

    [Fact]
    public void FewerThanThreeColumnsAddOnlyTheInnerColumns()
    {
        var update = MainController.GetDefaultUpdateProp();
        update.BaseJoint.Limit_AngleHigh = new SlimDX.Vector3(90f, 0f, 0f);
        Build(Read(true, 2), update);

        var m = editor.CurrentPmx;
        Assert.Equal(2 + 4 * 2, m.Bone.Count);
        Assert.Equal(1 + 3 * 2, m.Body.Count);
        // Two closed columns get 3 side joints, one per body row, each from column 0 to column 1
        // as Joint[6] shows.
        Assert.Equal(3 * 2 + 3, m.Joint.Count);
        // Row 0's two bones are named for columns 1 and 2.
        Assert.Equal("スカート_0_1", m.Bone[2].Name);
        Assert.Equal("スカート_0_2", m.Bone[3].Name);
        Assert.Equal("スカート横_0_1", m.Joint[6].Name);
        Assert.Same(m.Body[1], m.Joint[6].BodyA);
        Assert.Same(m.Body[2], m.Joint[6].BodyB);
        // The limit is given in degrees and stored in radians: 90 becomes π/2.
        Near((float)Math.PI / 2, m.Joint[0].Limit_AngleHigh.X);
        // Every selected vertex is weighted to a bone that is in the model.
        Assert.All(m.Vertex, v => Assert.Contains(v.Bone1, m.Bone));
        var retry = controller.RetryProperties;
        // The retry counts match what was added: 8 bones, 6 bodies, 6 vertical and 3 side joints.
        Assert.Equal(new[] { 8, 6, 6, 3 }, new[] { retry.RmBoneCount, retry.RmBodyCount, retry.RmJointCount, retry.RmSideJointCount });
    }

    [Theory]
    [InlineData(BonePosProperty.Nearest)]
    [InlineData(BonePosProperty.Optimal)]
    public void AdjustedBonePositionsSitOnSelectedVertices(BonePosProperty bonePos)
    {
        var init = Read(true);
        init.BonePos = bonePos;
        Build(init);

        var m = editor.CurrentPmx;
        // Both placements must put every surface bone, those after the two sample bones, onto some
        // vertex to within 1e-5.
        foreach (var bone in m.Bone.Skip(2))
        {
            Assert.Contains(m.Vertex, v => SlimDX.Vector3.Distance(v.Position, bone.Position) < 1e-5f);
        }
    }

    [Fact]
    public void WeightsGoToTheSelectedVerticesAsBdef1OrBdef2()
    {
        var update = MainController.GetDefaultUpdateProp();
        update.WeightType = WeightTypeProperty.BDEF1;
        Build(Read(true), update);
        var pmx = editor.CurrentPmx;
        // After a BDEF1 build every PMX vertex carries a single full weight.
        Assert.All(pmx.Vertex, v => Assert.Equal(1f, v.Weight1));
        Assert.Contains(pmx.Vertex, v => v.Bone1.Name.StartsWith("スカート_"));

        Build(Read(false));
        var pmd = editor.CurrentPmd;
        // PMD weights run from 0 to 100, so a weight strictly inside that range with a second bone
        // set is a two-bone blend.
        Assert.Contains(pmd.Vertex, v => v.Weight > 0 && v.Weight < 100 && v.Bone2 != null);
        Assert.All(pmd.Vertex, v => Assert.Contains(v.Bone1, pmd.Bone));
    }

    [Fact]
    public void SetAnchorsMovesTheSurfaceAndUpdateParametersBlendsJointsInRadians()
    {
        Build(Read(true));
        var before = editor.CurrentPmx.Bone[2].Position.Y;
        var anchors = Anchors(false);
        foreach (var a in anchors) a.Y += 1f;
        // Moving every anchor up by 1 through SetAnchors must lift the surface bones by the same
        // amount without a new build.
        controller.SetAnchors(anchors);
        Near(before + 1f, editor.CurrentPmx.Bone[2].Position.Y);

        var update = MainController.GetDefaultUpdateProp();
        update.BaseJoint.Limit_AngleLow = new SlimDX.Vector3(-30f, 0f, 0f);
        update.BaseLnJoint.Limit_AngleLow = new SlimDX.Vector3(-90f, 0f, 0f);
        update.JointLerp.AngleX = true;
        update.BaseBody.Mass = 2f;
        // UpdateParameters converts degrees to radians: with the AngleX lerp on, vertical joint
        // row 0 takes the base −30 as −π/6 and row 2, at index 16, the BaseLn −90 as −π/2.
        controller.UpdateParameters(update);

        var m = editor.CurrentPmx;
        Near(-(float)Math.PI / 6, m.Joint[0].Limit_AngleLow.X);
        Near(-(float)Math.PI / 2, m.Joint[2 * 8].Limit_AngleLow.X);
        // Mass is not lerped here, so every surface body takes the base 2.
        Assert.All(m.Body.Skip(1), b => Assert.Equal(2f, b.Mass));
    }

    [Theory]
    [InlineData(8)]
    [InlineData(2)]
    public void TwoBoneRowsGiveTheOneBodyRowTheBaseSettings(int columns)
    {
        var init = Read(true, columns);
        // With 2 bone rows there is one body row, which is both first and last; the test requires
        // the base values there, not the Ln ones, even with lerp on.
        init.NumberRow = 2;
        var update = MainController.GetDefaultUpdateProp();
        update.BaseBody.Mass = 2f;
        update.BaseLnBody.Mass = 5f;
        update.BodyLerp.Mass = true;
        update.BaseJoint.Limit_MoveHigh = new SlimDX.Vector3(1f, 0f, 0f);
        update.JointLerp.MoveX = true;
        update.BaseSideJoint.SpringConst_Move = new SlimDX.Vector3(3f, 0f, 0f);
        update.SideJointLerp.SpringMoveX = true;
        Build(init, update);

        var m = editor.CurrentPmx;
        Assert.Equal(2 + 2 * columns, m.Bone.Count);
        Assert.All(m.Body.Skip(1), b => Assert.Equal(2f, b.Mass));
        // Move limits are stored as given, with no degree conversion.
        Assert.Equal(1f, m.Joint[0].Limit_MoveHigh.X);
        // Side joints follow the columns' vertical joints, so Joint[columns] is the first of them.
        Assert.Equal(3f, m.Joint[columns].SpringConst_Move.X);
    }

    [Fact]
    public void RetryModelRemovesExactlyWhatTheLastBuildAdded()
    {
        Build(Read(true));
        // RetryModel takes the model to edit and the recorded ranges, and the result lands in the
        // editor.
        controller.RetryModel(editor.GetCurrentState(), controller.RetryProperties);
        var pmx = editor.CurrentPmx;
        // After one build and one retry only the sample's two bones and one body remain, and no
        // joints.
        Assert.Equal(new[] { "センター", "下半身" }, pmx.Bone.Select(b => b.Name));
        Assert.Single(pmx.Body);
        Assert.Empty(pmx.Joint);

        Build(Read(false, 5, true));
        controller.RetryModel(editor.GetCurrentStateEx(), controller.RetryProperties);
        var pmd = editor.CurrentPmd;
        Assert.Equal(2, pmd.Bone.Count);
        Assert.Single(pmd.Body);
        Assert.Empty(pmd.Joint);
    }

    [Fact]
    public void RetryRangesKeepBoneZeroAndRemoveOverlappingJointsOnce()
    {
        var pmd = new PEXPmd();
        for (int i = 0; i < 5; i++) pmd.Bone.Add(new PEXBone { Name = "b" + i });
        for (int i = 0; i < 30; i++) pmd.Joint.Add(new PEXJoint { Name = "j" + i });
        // RmBodyOffset −1 leaves bodies alone. The bone range 0–2 covers bone 0, which is kept, so
        // only b1 and b2 go.
        controller.RetryModel(pmd, new AMPRetry
        {
            RmBoneOffset = 0, RmBoneCount = 3, RmBodyOffset = -1,
            RmJointOffset = 10, RmJointCount = 10, RmSideJointOffset = 15, RmSideJointCount = 10
        });
        var m = editor.CurrentPmd;
        Assert.Equal(new[] { "b0", "b3", "b4" }, m.Bone.Select(b => b.Name));
        // Joint ranges 10–19 and 15–24 overlap; their union 10–24 is removed once, leaving j0–j9
        // and j25–j29.
        Assert.Equal(Enumerable.Range(0, 10).Concat(Enumerable.Range(25, 5)).Select(i => "j" + i), m.Joint.Select(j => j.Name));

        var pmx = new PXPmx();
        for (int i = 0; i < 30; i++) pmx.Joint.Add(new PXJoint { Name = "j" + i });
        controller.RetryModel(pmx, new AMPRetry
        {
            RmBoneOffset = -1, RmBodyOffset = -1,
            RmJointOffset = 20, RmJointCount = 5, RmSideJointOffset = 5, RmSideJointCount = 20
        });
        // Ranges 20–24 and 5–24 overlap the other way round; the union 5–24 goes, leaving j0–j4
        // and j25–j29.
        Assert.Equal(Enumerable.Range(0, 5).Concat(Enumerable.Range(25, 5)).Select(i => "j" + i), editor.CurrentPmx.Joint.Select(j => j.Name));
    }
}
