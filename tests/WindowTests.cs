/*
 * Exercises MainForm through its controls: OnUiThread runs the script entry on a new STA
 * background thread, takes the newest open MainForm, runs the test body there, then closes and
 * disposes the form and hands any exception back to the test thread. Private fields are reached by
 * reflection through Control; buttons are clicked by invoking their protected OnClick after
 * checking they are enabled, tool strip items through PerformClick. Settings-file tests write to a
 * fresh temporary file. The collection attribute puts every test here in one xUnit collection, so
 * they run one after another.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Example;
using PEPlugin;
using PEPlugin.SDX;
using PMDESurfaceEditor.GUI;
using Xunit;

/// <summary>
/// The window's jobs, driven as a user would through its buttons, spin boxes and menu items, on
/// the example's model in the stand-in editor. Each test runs on a UI thread of its own.
/// </summary>
[Collection("window")]
public class WindowTests
{
    readonly Editor editor = SampleModel.NewEditor();
    MainForm form;

    void OnUiThread(Action<MainForm> body)
    {
        // Set on the UI thread and read only after Join.
        Exception failure = null;
        var thread = new Thread(() =>
        {
            try
            {
                new CSScriptClass().Run(editor);
                // Run must have opened the window and returned; Last picks the most recently
                // opened MainForm.
                form = Application.OpenForms.OfType<MainForm>().Last();
                // The inner finally closes the form even when the body fails, and the outer catch
                // still records the failure.
                try { body(form); } finally { form.Close(); form.Dispose(); }
            }
            catch (Exception e) { failure = e; }
        });
        // Windows Forms needs an STA thread; IsBackground keeps a hung thread from holding the
        // test process open.
        thread.IsBackground = true;
        thread.SetApartmentState(ApartmentState.STA);
        thread.Start();
        // A message box or other modal dialog would block the thread; the 60-second limit turns
        // that into a failure rather than a hang.
        Assert.True(thread.Join(TimeSpan.FromSeconds(60)), "the window stopped answering (a message box?)");
        // The UI thread's exception is wrapped so its own stack trace survives.
        if (failure != null) throw new Exception("on the UI thread", failure);
    }

    T Control<T>(string name)
    {
        // GetField returns null for an unknown name, which then fails with NullReferenceException;
        // the name must match the form's field exactly.
        return (T)typeof(MainForm).GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
    }

    void Click(string name)
    {
        var item = Control<object>(name);
        if (item is ToolStripItem)
        {
            ((ToolStripItem)item).PerformClick();
        }
        else
        {
            Assert.True(((Button)item).Enabled, name + " is disabled");
            // OnClick is invoked directly because Button.PerformClick does nothing when the button
            // cannot be selected, as on a tab page that is not showing.
            typeof(Button).GetMethod("OnClick", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(item, new object[] { EventArgs.Empty });
        }
    }

    void ReadPmx()
    {
        // Tests that click btnGetModel without this read the PMD model instead.
        Control<RadioButton>("radioPMXModel").Checked = true;
        Click("btnGetModel");
    }

    [Fact]
    public void RunOpensTheWindowModeless()
    {
        OnUiThread(f =>
        {
            Assert.True(f.Visible);
            // The window is shown modeless, so Run returns while it stays open.
            Assert.False(f.Modal);
        });
    }

    [Fact]
    public void ReadingTheModelFillsTheListsAndTheSelectedCount()
    {
        OnUiThread(f =>
        {
            Click("btnGetModel");
            var bones = Control<ComboBox>("comboBoxJBone");
            // The sample has two bones; the second, 下半身, is preselected, and the body list shows
            // 下半身 too.
            Assert.Equal(new object[] { "センター", "下半身" }, bones.Items.Cast<object>());
            Assert.Equal(1, bones.SelectedIndex);
            Assert.Equal("下半身", Control<ComboBox>("comboBoxJBody").SelectedItem);
            // All 80 of the sample's vertices are selected, so both counts read 80.
            Assert.Equal("選択頂点数:80", Control<ToolStripStatusLabel>("tslblNumSelVertices").Text);
            Assert.Equal("頂点数:80", Control<ToolStripStatusLabel>("tslblNumVertices").Text);
            Assert.True(Control<Button>("btnInit").Enabled);
        });
    }

    [Fact]
    public void ApplyingBuildsTheSurfaceFromTheSettingsOnScreen()
    {
        OnUiThread(f =>
        {
            ReadPmx();
            // Six columns: 2 + 24 bones, 1 + 18 bodies, and 18 vertical plus 18 side joints.
            Control<NumericUpDown>("nudSplitC").Value = 6;
            Control<JointControl>("jointControl").Limit_AngleHigh = new V3(45f, 0f, 0f);
            Control<JointControl>("sideJointControl").SpringConst_Move = new V3(0f, 7f, 0f);
            Click("btnInit");

            var m = editor.CurrentPmx;
            Assert.Equal(2 + 4 * 6, m.Bone.Count);
            Assert.Equal(1 + 3 * 6, m.Body.Count);
            Assert.Equal(3 * 6 * 2, m.Joint.Count);
            // 45 degrees in the control becomes π/4 in the model, while the spring value 7 on the
            // first side joint, at index 18, is kept as typed.
            Assert.Equal((float)Math.PI / 4, m.Joint[0].Limit_AngleHigh.X, 4);
            Assert.Equal(7f, m.Joint[3 * 6].SpringConst_Move.Y);
            Assert.True(Control<Button>("btnParameter").Enabled);
        });
    }

    [Fact]
    public void EditingAnchorsInTheEditorMovesTheSurface()
    {
        OnUiThread(f =>
        {
            ReadPmx();
            Click("btnInit");
            var before = editor.CurrentPmx.Bone[2].Position.Y;
            // The first click swaps the built joints for 16 anchor joints, one per anchor of the
            // 4×4 grid; the second reads the moved joints back and rebuilds, restoring 48 joints
            // and lifting the surface by 1.
            Click("btnAnchor");
            Assert.Equal(16, editor.CurrentPmx.Joint.Count);

            // The user moves every anchor up by one in the editor, then ends the edit.
            var model = editor.GetCurrentState();
            foreach (var joint in model.Joint) joint.Position.Y += 1f;
            editor.Update(model);
            Click("btnAnchor");
            Assert.Equal(before + 1f, editor.CurrentPmx.Bone[2].Position.Y, 4);
            Assert.Equal(3 * 8 * 2, editor.CurrentPmx.Joint.Count);
        });
    }

    [Fact]
    public void TheReacquireTabRemovesTheRangesItNames()
    {
        OnUiThread(f =>
        {
            ReadPmx();
            Click("btnInit");
            Control<RadioButton>("radioRPmx").Checked = true;
            Click("btnRetryBegin");
            // A start set while the range is still empty names nothing and removes nothing.
            var bodies = Control<NudSetWithText>("nswtBody");
            bodies.From = 3;
            Assert.Equal("-", bodies.UText);
            // RetryProperties is a private property, so it is read by reflection.
            var range = (PMDESurfaceEditor.AMPRetry)typeof(MainForm).GetProperty("RetryProperties", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
            Assert.Equal(0, range.RmBodyCount);
            // btnRetryIndexModel fills the ranges from the last build: bones from row 0 column 0
            // to row 3 column 7, and the 24 side joints.
            Click("btnRetryIndexModel");
            var bones = Control<NudSetWithText>("nswtBone");
            Assert.Equal("スカート_0_0 - スカート_3_7", bones.UText);
            Assert.Equal("スカート横_0_0 - スカート横_2_7", Control<NudSetWithText>("nswtSideJoint").UText);

            // Keep the last row of bones: the range ends one row earlier.
            bones.To -= 8;
            Click("btnRetryEnd");
            var m = editor.CurrentPmx;
            // Only the last row of surface bones survives; every built body and joint is gone,
            // since their ranges were left full.
            Assert.Equal(new[] { "センター", "下半身" }.Concat(Enumerable.Range(0, 8).Select(c => "スカート_3_" + c)), m.Bone.Select(b => b.Name));
            Assert.Single(m.Body);
            Assert.Empty(m.Joint);
        });
    }

    [Fact]
    public void QuickReacquireRebuildsInPlaceOfTheLastBuild()
    {
        OnUiThread(f =>
        {
            ReadPmx();
            Click("btnInit");
            Control<NumericUpDown>("nudSplitC").Value = 4;
            // mitemRetryNow removes the last build's elements and builds again with the on-screen
            // settings, so the counts are those of 4 columns alone.
            Click("mitemRetryNow");
            var m = editor.CurrentPmx;
            Assert.Equal(2 + 4 * 4, m.Bone.Count);
            Assert.Equal(1 + 3 * 4, m.Body.Count);
            Assert.Equal(3 * 4 * 2, m.Joint.Count);
        });
    }

    void SetFile(string file)
    {
        // Gives the form a path, which the save menu item then writes to.
        typeof(MainForm).GetProperty("ExistFilepath", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(form, file);
    }

    void Open(string what, string file)
    {
        try
        {
            typeof(MainForm).GetMethod("Open" + what, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(form, new object[] { file });
        }
        catch (TargetInvocationException e)
        {
            // Unwraps the reflection wrapper so callers see the method's own exception; rethrowing
            // it this way resets its stack trace.
            throw e.InnerException;
        }
    }

    [Fact]
    public void PartsOfASettingsFileAreSavedAndOpenedAlone()
    {
        // A unique temporary file per run, deleted once the UI thread has finished.
        var file = Path.Combine(Path.GetTempPath(), "surface-" + Guid.NewGuid() + ".xml");
        OnUiThread(f =>
        {
            Click("btnGetModel");
            Click("btnInit");
            SetFile(file);
            Click("mitemFileSave");
            var joints = Control<JointControl>("sideJointControl");
            joints.SpringConst_Rotate = new V3(1f, 2f, 3f);
            // The side joint part must be saved here with the new spring, since opening it later
            // brings Y = 2 back.
            Click("mitemFPSSideJoint");
            Control<NumericUpDown>("nudSplitC").Value = 3;

            Click("mitemEditClearNotMain");
            Assert.Equal(0f, joints.SpringConst_Rotate.Y);
            Open("SideJoint", file);
            Assert.Equal(2f, joints.SpringConst_Rotate.Y);
            // Opening just the side joint part leaves the column count at 3.
            Assert.Equal(3, Control<NumericUpDown>("nudSplitC").Value);

            // Anchors saved for a closed ellipse do not fit an open one.
            Control<RadioButton>("radioSurfaceOpen").Checked = true;
            // ThrowsAny accepts any exception type; the message must be
            // AMPFileAdapter.INVALID_DATA_RELATION.
            Assert.Equal(AMPFileAdapter.INVALID_DATA_RELATION, Assert.ThrowsAny<Exception>(() => Open("Anchor", file)).Message);
        });
        File.Delete(file);
    }

    [Fact]
    public void SavingThenOpeningASettingsFileBringsTheSettingsBack()
    {
        var file = Path.Combine(Path.GetTempPath(), "surface-" + Guid.NewGuid() + ".xml");
        OnUiThread(f =>
        {
            Click("btnGetModel");
            Control<NumericUpDown>("nudSplitC").Value = 5;
            Control<TextBox>("textBoxHBone").Text = "裾";
            Control<JointControl>("jointControl").EnableAngleX = true;
            Control<JointControl>("jointControl").Limit_AngleLow_Ln = new V3(-60f, 0f, 0f);
            Click("btnInit");
            SetFile(file);
            Click("mitemFileSave");
            Assert.True(File.Exists(file));

            Click("mitemEditClearAll");
            // Clearing everything restores the defaults: 8 columns and the X angle off.
            Assert.Equal(8, Control<NumericUpDown>("nudSplitC").Value);
            Assert.False(Control<JointControl>("jointControl").EnableAngleX);

            Open("All", file);
            Assert.Equal(5, Control<NumericUpDown>("nudSplitC").Value);
            Assert.Equal("裾", Control<TextBox>("textBoxHBone").Text);
            Assert.True(Control<JointControl>("jointControl").EnableAngleX);
            Assert.Equal(-60f, Control<JointControl>("jointControl").Limit_AngleLow_Ln.X);
            // The editor's PMD model holds the surface bones named from the text box, 5 columns of
            // them.
            Assert.Equal("裾_0_0", editor.CurrentPmd.Bone[2].Name);
            Assert.Equal(2 + 4 * 5, editor.CurrentPmd.Bone.Count);
        });
        File.Delete(file);
    }
}
