/*
 * Main window of the surface editing plugin. It takes the current PMD or PMX model from the host,
 * holds the editor settings in its controls, and passes them to the main controller and an anchor
 * controller, which build and update the generated model. The InitializeProperties,
 * UpdateProperties and RetryProperties properties turn the controls into settings objects and
 * back. File menu handlers load or save those objects whole or in parts through AMPFileAdapter.
 * SetEditorState enables only the buttons and menus that suit the current step. The usual order
 * is: get the model, apply the basic settings, then edit anchors or parameters; a separate retry
 * path removes index ranges from an edited model before starting again.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using PEPlugin;
using PEPlugin.Pmd;
using PEPlugin.Pmx;
using PEPlugin.View;
using System.Diagnostics;

namespace PMDESurfaceEditor.GUI
{
    public partial class MainForm : Form
    {
        /// <summary>
        /// Action run on the path chosen in a file dialog. proceedDialog and proceedExistDialog
        /// take one of these, so each open or save helper below has this signature.
        /// </summary>
        delegate void ProceedFile(string file);

        /// <summary>
        /// Message thrown by the partial loaders when the file lacks the section they need.
        /// proceedDialog catches it and shows it in a message box.
        /// </summary>
        const string FILE_MISSING_DATA = "指定したデータはファイルに含まれません。";
        /// <summary>
        /// Caption of btnAnchor while anchors are being edited. SetEditorState uses it only for
        /// EditingAnchors and uses the other caption for every other state.
        /// </summary>
        const string BTNTXT_ANCHOR_SETTING = "制御点編集完了";
        const string BTNTXT_ANCHOR_NOT_SETTING = "制御点編集開始";

        IPEPluginHost host;
        IPEBuilder builder;
        IPEShortBuilder bd;
        IPXPmxBuilder bdx;
        /// <summary>
        /// Source of the model snapshots taken through its Pmd and Pmx members. It is also handed
        /// to every anchor controller this form creates.
        /// </summary>
        IPEConnector connect;
        /// <summary>
        /// PMDView link, used only to read and to set the vertex selection.
        /// </summary>
        IPEPMDViewConnector view;

        /// <summary>
        /// Current step of the editor. It is written only by SetEditorState and read by SaveAll,
        /// ProceedError, btnAnchor_Click and the range label handlers.
        /// </summary>
        EditorState nowState;
        /// <summary>
        /// Created once in the constructor and never replaced. By contrast, ancController is
        /// replaced each time a model is fetched, rebuilt or recovered after an error.
        /// </summary>
        IMainController mainController;
        AnchorController ancController;
        /// <summary>
        /// Backing field of SelectedVertices; assign through the property so the status bar count
        /// stays current.
        /// </summary>
        int[] selectedVertices;
        /// <summary>
        /// Set only by btnGetModel_Click and btnRetryBegin_Click. It chooses the PMD or PMX branch
        /// everywhere else, so both handlers must run before any code that depends on it.
        /// </summary>
        bool isPmx;      // モデルの種類、初期化後使用
        AMPInitialize init;   // Update中に初期化設定を補い、取得できるように
        AMPUpdate update;     // Update中に初期化設定を補い、取得できるように
        /// <summary>
        /// Defaults computed from the current model when it is fetched or rebuilt. The Clear menu
        /// handlers copy from these, and btnRetryEnd_Click loads them into the controls.
        /// </summary>
        AMPInitialize defaultInit;
        AMPUpdate defaultUpdate;
        /// <summary>
        /// Model snapshot taken when a retry starts. The range label handlers read bone, body and
        /// joint names from it, and btnRetryEnd_Click passes it to RetryModel; retryPmx plays the
        /// same role for PMX.
        /// </summary>
        IPEXPmd retryPmd;
        IPXPmx retryPmx;

        /// <summary>
        /// Path of the last file opened or saved. Once set, "上書き保存" and the partial overwrite items
        /// write to it without showing a dialog.
        /// </summary>
        private string ExistFilepath
        {
            get { return existFilepath; }
            set
            {
                existFilepath = value;
                tslbFileName.Text = "ファイル名:" + (value.Length > 0 ? Path.GetFileName(value) : "");
            }
        }
        private string existFilepath;
        private string currentDir;

        /// <summary>
        /// Shows the dialog and runs func on the chosen path. Any exception from the dialog or from
        /// func is caught here and shown as a message, so callers never see it.
        /// </summary>
        private void proceedDialog(FileDialog dialog, ProceedFile func)
        {
            dialog.InitialDirectory = currentDir ?? Directory.GetCurrentDirectory();
            // With no remembered path, the dialog starts with ".xml" as the file name.
            dialog.FileName = ExistFilepath ?? ".xml";
            dialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
            try
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                {
                    // func runs before the path is recorded, so a load or save that throws leaves
                    // ExistFilepath and currentDir unchanged.
                    func(dialog.FileName);
                    ExistFilepath = dialog.FileName;
                    currentDir = Path.GetDirectoryName(ExistFilepath);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー");
            }
        }
        /// <summary>
        /// Overwrite variant. If a path is remembered, func runs on it directly; otherwise this
        /// behaves like proceedDialog. Errors are caught and shown the same way.
        /// </summary>
        private void proceedExistDialog(FileDialog dialog, ProceedFile func)
        {
            try
            {
                if (ExistFilepath != null)
                {
                    func(ExistFilepath);
                }
                else
                {
                    // Reached only when ExistFilepath is null, so the file name always defaults to
                    // ".xml" here.
                    dialog.InitialDirectory = currentDir ?? Directory.GetCurrentDirectory();
                    dialog.FileName = ExistFilepath ?? ".xml";
                    dialog.Filter = "xml files (*.xml)|*.xml|All files (*.*)|*.*";
                    if (dialog.ShowDialog(this) == DialogResult.OK)
                    {
                        func(dialog.FileName);
                        ExistFilepath = dialog.FileName;
                        currentDir = Path.GetDirectoryName(ExistFilepath);
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "エラー");
            }
        }
        /// <summary>
        /// Loads every section of a file. The basic and parameter settings go into the controls and
        /// the cached fields, anchors go to the anchor controller, and then the model is rebuilt.
        /// The current vertex selection is kept rather than read from the file.
        /// </summary>
        private void OpenAll(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            // The chained assignment stores the same object in init that was pushed into the
            // controls.
            this.InitializeProperties = init = ampFile.GetAmpInitialize();
            this.UpdateProperties = update = ampFile.GetAMPUpdate();
            init.SelectedVertices = SelectedVertices;
            // The anchor shape is set from the file's curve and open settings before the anchors
            // are assigned. Every path that assigns anchors in this form uses this same order.
            this.ancController.SetAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen);
            this.ancController.Anchors = ampFile.GetAnchors();
            this.mainController.InitializeModel(init, this.ancController.Anchors, update);
        }
        /// <summary>
        /// Replaces only the basic settings in the controls. The current control values are read
        /// first, so bone position and frame bone, which are not copied here, keep their on-screen
        /// values.
        /// </summary>
        private void OpenMain(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.init == null) { throw new Exception(FILE_MISSING_DATA); }
            // プロパティ読み込み
            this.init = this.InitializeProperties;
            init.NumberRow = ampFile.init.NumberRow;
            init.NumberColumn = ampFile.init.NumberColumn;
            init.JointedBoneIndex = ampFile.init.JointedBoneIndex;
            init.JointedBodyIndex = ampFile.init.JointedBodyIndex;
            init.EnableJointedWeight = ampFile.init.EnableJointedWeight;
            // 剛性Joint設定
            init.HeaderBone = ampFile.init.HeaderBone;
            init.HeaderBody = ampFile.init.HeaderBody;
            init.HeaderJoint = ampFile.init.HeaderJoint;
            init.HeaderSideJoint = ampFile.init.HeaderSideJoint;
            // エッジ剛性Joint名
            init.HeaderEBone = ampFile.init.HeaderEBone;
            init.HeaderEBody = ampFile.init.HeaderEBody;
            init.HeaderEJoint = ampFile.init.HeaderEJoint;
            init.HeaderESideJoint = ampFile.init.HeaderESideJoint;
            // 横Joint制御
            init.EnableSideJoint = ampFile.init.EnableSideJoint;
            // 形状設定
            init.IsOpen = ampFile.init.IsOpen;
            init.CurveBuilderRow = ampFile.init.CurveBuilderRow.Origin();
            init.CurveBuilderColumn = ampFile.init.CurveBuilderColumn.Origin();

            // プロパティ書き込み
            this.InitializeProperties = init;
        }
        /// <summary>
        /// Loads only anchor positions. It first checks them against the basic settings now on
        /// screen and applies them to the generated model with the parameters now on screen.
        /// </summary>
        private void OpenAnchor(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (AMPFileAdapter.InvalidDataRelation(this.InitializeProperties, ampFile))
            {
                throw new Exception("データの整合性がありません。制御点と曲面の設定を見直してください。");
            }

            // Parameters are taken from the controls, not from the file, so only the anchors
            // change.
            this.update = this.UpdateProperties;
            // プロパティ
            this.ancController.Anchors = ampFile.GetAnchors();

            this.mainController.SetAnchors(this.ancController.Anchors, update);
        }
        /// <summary>
        /// Takes bone position and frame bone from the file's basic section and replaces every
        /// parameter with the file's values. The other basic settings stay as on screen.
        /// </summary>
        private void OpenPrm(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.init == null || ampFile.update == null) { throw new Exception(FILE_MISSING_DATA); }

            // 再取得用Property取得
            this.init = this.InitializeProperties;
            init.BonePos = ampFile.init.BonePos;
            init.FrameBoneIndex = ampFile.init.FrameBoneIndex;
            // プロパティ書き込み
            this.InitializeProperties = init;
            this.UpdateProperties = ampFile.GetAMPUpdate();
        }
        /// <summary>
        /// Copies the bone-related values from both sections: bone position and frame bone from the
        /// basic settings, and weight rate and weight type from the parameters.
        /// </summary>
        private void OpenBone(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.init == null || ampFile.update == null) { throw new Exception(FILE_MISSING_DATA); }

            // 再取得用Property取得
            this.init = this.InitializeProperties;
            init.BonePos = ampFile.init.BonePos;
            init.FrameBoneIndex = ampFile.init.FrameBoneIndex;
            // 剛体用制度付与率とか
            this.update = this.UpdateProperties;
            update.WeightRate = ampFile.update.WeightRate;
            update.WeightType = ampFile.update.WeightType;

            // プロパティ書き込み
            this.InitializeProperties = init;
            this.UpdateProperties = update;
        }
        /// <summary>
        /// Copies the five rigid body values from the file's parameters and leaves every other
        /// control as it is.
        /// </summary>
        private void OpenBody(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.update == null) { throw new Exception(FILE_MISSING_DATA); }

            this.update = this.UpdateProperties;
            update.BaseBody = ampFile.update.BaseBody;
            update.BaseLnBody = ampFile.update.BaseLnBody;
            update.BodyLerp = ampFile.update.BodyLerp;
            update.BodyMultPlusX = ampFile.update.BodyMultPlusX;
            update.BodyMultPlusY = ampFile.update.BodyMultPlusY;
            this.UpdateProperties = update;
        }
        /// <summary>
        /// Copies the base joint, its Ln counterpart and the lerp setting for the vertical joints.
        /// </summary>
        private void OpenJoint(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.update == null) { throw new Exception(FILE_MISSING_DATA); }

            this.update = this.UpdateProperties;
            update.BaseJoint = ampFile.update.BaseJoint;
            update.BaseLnJoint = ampFile.update.BaseLnJoint;
            update.JointLerp = ampFile.update.JointLerp;
            this.UpdateProperties = update;
        }
        /// <summary>
        /// Same as OpenJoint, but for the side joint values.
        /// </summary>
        private void OpenSideJoint(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.update == null) { throw new Exception(FILE_MISSING_DATA); }

            this.update = this.UpdateProperties;
            update.BaseSideJoint = ampFile.update.BaseSideJoint;
            update.BaseLnSideJoint = ampFile.update.BaseLnSideJoint;
            update.SideJointLerp = ampFile.update.SideJointLerp;
            this.UpdateProperties = update;
        }
        /// <summary>
        /// Fills the four removal range controls from the file's retry section. Offsets and counts
        /// become From and To through the RetryProperties setter.
        /// </summary>
        private void OpenRetryIndex(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.retry == null) { throw new Exception(FILE_MISSING_DATA); }
            // プロパティ読み込み
            this.RetryProperties = ampFile.GetAMPRetry();
        }
        /// <summary>
        /// Pushes the file's vertex selection into PMDView only. The form's own SelectedVertices
        /// list is not changed here; btnSelVertices_Click reads it back from the view.
        /// </summary>
        private void OpenSelVertices(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            if (ampFile.selectedVertices == null) { throw new Exception(FILE_MISSING_DATA); }

            this.view.SetSelectedVertexIndices(ampFile.selectedVertices);
        }
        /// <summary>
        /// Rebuilds from a complete file. It removes the file's index ranges from the current
        /// model, refreshes the lists from the snapshot, creates a new anchor controller, then
        /// loads every setting, the selection and the anchors from the file and rebuilds the model.
        /// </summary>
        private void OpenRetry(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(file);
            // All four sections are needed, because the retry ranges, both settings objects and
            // the selection are all used below.
            if (ampFile.init == null || ampFile.update == null || ampFile.selectedVertices == null
                || ampFile.retry == null) { throw new Exception(FILE_MISSING_DATA); }

            if (isPmx){
                // 再取得処理
                this.retryPmx = this.connect.Pmx.GetCurrentState();
                this.mainController.RetryModel(this.retryPmx, ampFile.GetAMPRetry());
                // 削除後データ取得
                this.UpdateControl(this.retryPmx);
                this.defaultInit = MainController.GetDefaultInitProp(this.retryPmx);
                // A new controller is created here, so the anchors must be set again below before
                // InitializeModel can use them.
                this.ancController = new PmxAnchorController(this.connect, this.host);
            }else{
                // 再取得処理
                this.retryPmd = this.connect.Pmd.GetCurrentStateEx();
                this.mainController.RetryModel(this.retryPmd, ampFile.GetAMPRetry());
                // 削除後データ取得
                this.UpdateControl(this.retryPmd);
                this.defaultInit = MainController.GetDefaultInitProp(this.retryPmd);
                this.ancController = new PmdAnchorController(this.connect, this.host);
            }

            // プロパティ読み込み
            this.InitializeProperties = this.init = ampFile.GetAmpInitialize();
            this.defaultUpdate = MainController.GetDefaultUpdateProp();
            this.UpdateProperties = this.update = ampFile.GetAMPUpdate();
            // The file's selection becomes both the form's selection and the one used for
            // initializing.
            this.init.SelectedVertices = this.SelectedVertices = ampFile.selectedVertices;

            this.ancController.SetAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen);
            this.ancController.Anchors = ampFile.GetAnchors();
            this.mainController.InitializeModel(init, this.ancController.Anchors, update);

            this.SetEditorState(EditorState.AfterInitializing);
        }
        /// <summary>
        /// Writes every section to one file. In AfterInitializing, the retry ranges come from the
        /// main controller, describing the generated model. In any other state they come from the
        /// range controls on the retry tab.
        /// </summary>
        private void SaveAll(string file)
        {
            AMPFileAdapter ampFile;
            if (this.nowState == EditorState.AfterInitializing)
            {
                ampFile = new AMPFileAdapter(
                            this.InitializeProperties,
                            this.UpdateProperties,
                            this.ancController.Anchors,
                            this.mainController.RetryProperties,
                            this.SelectedVertices);
            }
            else
            {
                ampFile = new AMPFileAdapter(
                            this.InitializeProperties,
                            this.UpdateProperties,
                            this.ancController.Anchors,
                            this.RetryProperties,
                            this.SelectedVertices);
            }
            ampFile.Save(file);
        }
        /// <summary>
        /// Each partial save below builds an adapter from the full current state and lets the
        /// adapter's part-specific method choose what to write.
        /// </summary>
        private void SaveMain(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartMain(file);
        }
        private void SaveAnchor(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartAnchor(file);
        }
        private void SavePrm(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartPrm(file);
        }
        private void SaveBone(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartBone(file);
        }
        private void SaveBody(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartBody(file);
        }
        private void SaveJoint(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartJoint(file);
        }
        private void SaveSideJoint(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                        this.InitializeProperties, this.UpdateProperties, this.ancController.Anchors);
            ampFile.SavePartSideJoint(file);
        }
        /// <summary>
        /// Uses the main controller's ranges and the raw selection field rather than the range
        /// controls. Its overwrite menu item is enabled only in AfterInitializing.
        /// </summary>
        private void SaveRetryIndex(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                                        this.mainController.RetryProperties, this.selectedVertices);
            ampFile.SavePartRetryIndex(file);
        }
        private void SaveSelVertices(string file)
        {
            AMPFileAdapter ampFile = new AMPFileAdapter(
                                        this.mainController.RetryProperties, this.selectedVertices);
            ampFile.SavePartSelectedVertices(file);
        }
        /// <summary>
        /// Opening a whole file goes through OpenAll.
        /// </summary>
        private void mitemFileOpen_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenAll));
        }
        /// <summary>
        /// Overwrites the remembered file, or asks for a path when there is none.
        /// </summary>
        private void mitemFileSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveAll));
        }
        /// <summary>
        /// Always asks for a path, then remembers it.
        /// </summary>
        private void mitemFileNewSave_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveAll));
        }
        private void mitemRetrySelVertices_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenSelVertices));
        }

        /// <summary>
        /// Loads a complete file and rebuilds the model through OpenRetry.
        /// </summary>
        private void mitemRetryFile_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenRetry));
        }

        /// <summary>
        /// Rebuilds from the model now in the editor without using a file. It removes the generated
        /// model's own index ranges, then initializes again with the current settings, selection
        /// and anchors.
        /// </summary>
        private void mitemRetryNow_Click(object sender, EventArgs e)
        {
            // モデルとして保存
            PEPlugin.Pmd.IPEVector3[,] myAncs = this.ancController.Anchors;
            AMPRetry myRetry = mainController.RetryProperties;

            if (isPmx)
            {
                this.retryPmx = connect.Pmx.GetCurrentState();
                this.mainController.RetryModel(this.retryPmx, myRetry);
                this.UpdateControl(this.retryPmx);
                this.defaultInit = MainController.GetDefaultInitProp(this.retryPmx);
                this.ancController = new PmxAnchorController(this.connect, this.host);
            }else{
                this.retryPmd = connect.Pmd.GetCurrentStateEx();
                this.mainController.RetryModel(this.retryPmd, myRetry);
                this.UpdateControl(this.retryPmd);
                this.defaultInit = MainController.GetDefaultInitProp(this.retryPmd);
                this.ancController = new PmdAnchorController(this.connect, this.host);
            }

            // プロパティ読み込み
            this.defaultUpdate = MainController.GetDefaultUpdateProp();
            this.init = this.InitializeProperties;
            this.update = this.UpdateProperties;
            init.SelectedVertices = this.SelectedVertices;
            this.ancController.SetAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen);
            this.ancController.Anchors = myAncs;
            this.mainController.InitializeModel(init, this.ancController.Anchors, update);

            this.SetEditorState(EditorState.AfterInitializing);
        }
        /// <summary>
        /// The "一部のみ開く" handlers below each run one partial loader through proceedDialog.
        /// </summary>
        private void mitemFPOMain_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenMain));
        }
        private void mitemFPOAnchor_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenAnchor));
        }
        private void mitemFPOPrm_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenPrm));
        }
        private void mitemFPOBone_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenBone));
        }
        private void mitemFPOBody_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenBody));
        }
        private void mitemFPOJoint_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenJoint));
        }
        private void mitemFPOSideJoint_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenSideJoint));
        }
        private void mitemFPOSelVertices_Click(object sender, EventArgs e)
        {
            OpenFileDialog dialog = new OpenFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.OpenSelVertices));
        }

        /// <summary>
        /// The "一部のみ上書き保存" handlers write to the remembered path when there is one and fall back to
        /// a dialog otherwise.
        /// </summary>
        private void mitemFPSMain_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveMain));
        }
        private void mitemFPSAnchor_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveAnchor));
        }
        private void mitemFPSPrm_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SavePrm));
        }
        private void mitemFPSBone_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveBone));
        }
        private void mitemFPSBody_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveBody));
        }
        private void mitemFPSJoint_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveJoint));
        }
        private void mitemFPSSideJoint_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveSideJoint));
        }
        private void mitemFPSIndex_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveRetryIndex));
        }
        private void mitemFPSSelVertices_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedExistDialog(dialog, new ProceedFile(this.SaveSelVertices));
        }

        /// <summary>
        /// The "一部のみ既存ファイルに保存" handlers always show a dialog and then remember the chosen path.
        /// </summary>
        private void mitemFPNSMain_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveMain));
        }
        private void mitemFPNSAnchor_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveAnchor));
        }
        private void mitemFPNSPrm_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SavePrm));
        }
        private void mitemFPNSBone_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveBone));
        }
        private void mitemFPNSBody_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveBody));
        }
        private void mitemFPNSJoint_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveJoint));
        }
        private void mitemFPNSSideJoint_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveSideJoint));
        }
        private void mitemFPNSIndex_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveRetryIndex));
        }
        private void mitemFPNSSelVertices_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();
            this.proceedDialog(dialog, new ProceedFile(this.SaveSelVertices));
        }

        /// <summary>
        /// Vertex indices used for initializing. The setter also updates the status bar count and
        /// shows an empty count for null.
        /// </summary>
        private int[] SelectedVertices
        {
            get { return selectedVertices; }
            set
            {
                selectedVertices = value;
                tslblNumSelVertices.Text = "選択頂点数:" + (value != null ? value.Length.ToString() : "");
            }
        }

        /// <summary>
        /// Reads the host's services, fills the curve lists and starts in BeforeGettingModel, where
        /// only model fetching and retry can be used.
        /// </summary>
        public MainForm(IPERunArgs args)
        {
            InitializeComponent();
            this.host = args.Host;
            this.builder = this.host.Builder;
            this.bd = this.host.Builder.SC;
            this.bdx = this.host.Builder.Pmx;
            this.connect = this.host.Connector;
            this.view = this.host.Connector.View.PMDView;
            this.SelectedVertices = new int[0];

            this.nudSplitH.Minimum = 2;
            // This lowers the designer's minimum of 4 for the circumference split to 1. The height
            // split keeps its minimum of 2.
            this.nudSplitC.Minimum = 1;
            // The order of these entries must match the index switch in CBRow; the height list
            // must match CBColumn in the same way.
            this.cbCurveCircle.Items.AddRange(new string[] {
                "楕円曲線",
                "ベジェ曲線(制御点4個)",
                "スプライン曲線(制御点4個)",
                "スプライン曲線(制御点5個)",
                "線の両端が滑らかなスプライン曲線(制御点4個)",
                "線の両端が滑らかなスプライン曲線(制御点5個)" });
            this.cbCurveHeight.Items.AddRange(new string[] {
                "ベジェ曲線(制御点4個)",
                "スプライン曲線(制御点4個)",
                "スプライン曲線(制御点5個)" });

            this.mainController = new MainController(this.connect, this.host);
            this.SetEditorState(EditorState.BeforeGettingModel);
        }

        /// <summary>
        /// Maps the circumference list index to a new curve builder; with nothing selected (-1) the
        /// getter returns null. The setter maps null to the first entry and leaves the selection
        /// unchanged for a builder type not listed.
        /// </summary>
        private CurveBuilder CBRow
        {
            get
            {
                switch (cbCurveCircle.SelectedIndex)
                {
                    case 0: return new EC5Builder();
                    case 1: return new BC4Builder();
                    case 2: return new SC4Builder();
                    case 3: return new SC5Builder();
                    case 4: return new SSC4Builder();
                    case 5: return new SSC5Builder();
                    default: return null;
                }
            }
            set
            {
                if (value == null) { cbCurveCircle.SelectedIndex = 0; }
                else if (value is EC5Builder) { cbCurveCircle.SelectedIndex = 0; }
                else if (value is BC4Builder) { cbCurveCircle.SelectedIndex = 1; }
                else if (value is SC4Builder) { cbCurveCircle.SelectedIndex = 2; }
                else if (value is SC5Builder) { cbCurveCircle.SelectedIndex = 3; }
                else if (value is SSC4Builder) { cbCurveCircle.SelectedIndex = 4; }
                else if (value is SSC5Builder) { cbCurveCircle.SelectedIndex = 5; }
            }
        }
        /// <summary>
        /// Same mapping for the height list, which offers only the three non-elliptic builders.
        /// </summary>
        private CurveBuilder CBColumn
        {
            get
            {
                switch (cbCurveHeight.SelectedIndex)
                {
                    case 0: return new BC4Builder();
                    case 1: return new SC4Builder();
                    case 2: return new SC5Builder();
                    default: return null;
                }
            }
            set
            {
                if (value == null) { cbCurveHeight.SelectedIndex = 0; }
                else if (value is BC4Builder) { cbCurveHeight.SelectedIndex = 0; }
                else if (value is SC4Builder) { cbCurveHeight.SelectedIndex = 1; }
                else if (value is SC5Builder) { cbCurveHeight.SelectedIndex = 2; }
            }
        }

        /// <summary>
        /// The getter builds a new settings object from the controls on every call, so changes to
        /// the result do not reach the screen until it is assigned back.
        /// </summary>
        private AMPInitialize InitializeProperties
        {
            get
            {
                AMPInitialize prop = new AMPInitialize()
                {
                    CurveBuilderRow = this.CBRow,
                    CurveBuilderColumn = this.CBColumn,
                    NumberRow = (int)nudSplitH.Value,
                    NumberColumn = (int)nudSplitC.Value,
                    JointedBoneIndex = comboBoxJBone.SelectedIndex,
                    JointedBodyIndex = comboBoxJBody.SelectedIndex,
                    EnableJointedWeight = checkJointedWeight.Checked,
                    HeaderBone = textBoxHBone.Text,
                    HeaderBody = textBoxHBody.Text,
                    HeaderJoint = textBoxHJoint.Text,
                    HeaderSideJoint = textBoxHSideJoint.Text,
                    HeaderEBone = "Skirt",
                    HeaderEBody = "Skirt",
                    HeaderEJoint = "Skirt",
                    HeaderESideJoint = "SkirtSide",
                    EnableSideJoint = new bool[(int)nudSplitH.Value - 1],
                    IsOpen = radioSurfaceOpen.Checked,
                    BonePos = boneControl.BonePos,
                    FrameBoneIndex = boneControl.FrameBoneIndex
                };
                for (int i = 0; i < prop.NumberRow - 1; i++)
                {
                    prop.EnableSideJoint[i] = listEnableSideJoint.GetItemChecked(i);
                }
                return prop;
            }
            set
            {
                this.CBRow = value.CurveBuilderRow;
                this.CBColumn = value.CurveBuilderColumn;
                // Setting the height split fires nudSplitH_ValueChanged, which rebuilds the side
                // joint list with every item checked. The list is rebuilt again below from the
                // stored flags, so the stored flags win. A value outside the control's minimum and
                // maximum throws.
                nudSplitH.Value = value.NumberRow;
                nudSplitC.Value = value.NumberColumn;
                // Indices at or above the item count become -1, meaning no selection. This is why
                // UpdateControl must fill the lists before this setter runs.
                comboBoxJBone.SelectedIndex = value.JointedBoneIndex < comboBoxJBone.Items.Count ? value.JointedBoneIndex : -1;
                comboBoxJBody.SelectedIndex = value.JointedBodyIndex < comboBoxJBody.Items.Count ? value.JointedBodyIndex : -1;
                checkJointedWeight.Checked = value.EnableJointedWeight;
                textBoxHBone.Text = value.HeaderBone;
                textBoxHBody.Text = value.HeaderBody;
                textBoxHJoint.Text = value.HeaderJoint;
                textBoxHSideJoint.Text = value.HeaderSideJoint;
                if (value.IsOpen)
                {
                    radioSurfaceOpen.Checked = true;
                }
                else
                {
                    radioSurfaceClose.Checked = true;
                }
                boneControl.BonePos = value.BonePos;
                boneControl.FrameBoneIndex = value.FrameBoneIndex;
                // 横Joint接続の一覧を作り直す
                listEnableSideJoint.Items.Clear();
                for (int i = 0; i < value.NumberRow - 1; i++)
                {
                    listEnableSideJoint.Items.Add((i + 1).ToString() + "段目");
                    listEnableSideJoint.SetItemChecked(i, value.EnableSideJoint[i]);
                }
            }
        }

        /// <summary>
        /// The getter collects the parameters from the body, joint, side joint and bone controls.
        /// The setter spreads the same values back to those controls.
        /// </summary>
        private AMPUpdate UpdateProperties
        {
            get
            {
                AMPUpdate prop = new AMPUpdate();
                // The body control fills its part of the new object and returns it; the joint and
                // bone values are then added.
                prop = bodyControl.GetAppliedUpdateProperties(prop);
                prop.BaseJoint = jointControl.GetJoint();
                prop.BaseLnJoint = jointControl.GetJointLn();
                prop.JointLerp = jointControl.JointLerp;
                prop.BaseSideJoint = sideJointControl.GetJoint();
                prop.BaseLnSideJoint = sideJointControl.GetJointLn();
                prop.SideJointLerp = sideJointControl.JointLerp;
                prop.WeightRate = boneControl.WeightRate;
                prop.WeightType = boneControl.WeightType;
                return prop;
            }
            set
            {
                bodyControl.SetUpdateProperties(value);
                jointControl.SetJoint(value.BaseJoint);
                jointControl.SetJointLn(value.BaseLnJoint);
                jointControl.JointLerp = value.JointLerp;
                sideJointControl.SetJoint(value.BaseSideJoint);
                sideJointControl.SetJointLn(value.BaseLnSideJoint);
                sideJointControl.JointLerp = value.SideJointLerp;
                boneControl.WeightRate = value.WeightRate;
                boneControl.WeightType = value.WeightType;
            }
        }

        /// <summary>
        /// Converts between the inclusive From..To ranges on screen and offset plus count. For
        /// example, From 3 and To 7 give offset 3 and count 5, and the setter turns offset 3 and
        /// count 5 back into To 7. To -1 gives count 0, whatever From is.
        /// </summary>
        private AMPRetry RetryProperties
        {
            get
            {
                return new AMPRetry()
                {
                    RmBoneOffset = nswtBone.From,
                    RmBoneCount = nswtBone.To < 0 ? 0 : nswtBone.To - nswtBone.From + 1,
                    RmBodyOffset = nswtBody.From,
                    RmBodyCount = nswtBody.To < 0 ? 0 : nswtBody.To - nswtBody.From + 1,
                    RmJointOffset = nswtJoint.From,
                    RmJointCount = nswtJoint.To < 0 ? 0 : nswtJoint.To - nswtJoint.From + 1,
                    RmSideJointOffset = nswtSideJoint.From,
                    RmSideJointCount = nswtSideJoint.To < 0 ? 0 : nswtSideJoint.To - nswtSideJoint.From + 1
                };
            }
            set
            {
                nswtBone.From = value.RmBoneOffset;
                // A negative offset gives To -1, so the getter reads back a count of 0. Offset 3
                // with count 0 gives To 2, which also reads back as 3 - 3 + 0 = 0.
                nswtBone.To = value.RmBoneOffset < 0 ? -1 : value.RmBoneOffset + value.RmBoneCount - 1;
                nswtBody.From = value.RmBodyOffset;
                nswtBody.To = value.RmBodyOffset < 0 ? -1 : value.RmBodyOffset + value.RmBodyCount - 1;
                nswtJoint.From = value.RmJointOffset;
                nswtJoint.To = value.RmJointOffset < 0 ? -1 : value.RmJointOffset + value.RmJointCount - 1;
                nswtSideJoint.From = value.RmSideJointOffset;
                nswtSideJoint.To = value.RmSideJointOffset < 0 ? -1 : value.RmSideJointOffset + value.RmSideJointCount - 1;
            }
        }

        /// <summary>
        /// Single place that enables and disables the buttons and menus for each step. Each case
        /// sets the same full list of controls, so a new control has to be added to every case.
        /// </summary>
        private void SetEditorState(EditorState state)
        {
            this.nowState = state;
            switch (state)
            {
                case EditorState.BeforeGettingModel:
                    btnAnchor.Text = BTNTXT_ANCHOR_NOT_SETTING;
                    btnGetModel.Enabled = true;
                    btnInit.Enabled = false;
                    btnAnchor.Enabled = false;
                    btnParameter.Enabled = false;
                    btnRetryBegin.Enabled = true;
                    btnRetryEnd.Enabled = false;
                    btnRetryIndexModel.Enabled = false;
                    btnRetryIndexFile.Enabled = false;
                    btnSelVertices.Enabled = false;
                    menuFile.Enabled = false;
                    mitemFPSIndex.Enabled = false;
                    menuEdit.Enabled = false;
                    menuAnchor.Enabled = false;
                    break;
                case EditorState.BeforeInitializing:
                    btnAnchor.Text = BTNTXT_ANCHOR_NOT_SETTING;
                    btnGetModel.Enabled = true;
                    btnInit.Enabled = true;
                    btnAnchor.Enabled = false;
                    btnParameter.Enabled = false;
                    btnRetryBegin.Enabled = true;
                    btnRetryEnd.Enabled = false;
                    btnRetryIndexModel.Enabled = false;
                    btnRetryIndexFile.Enabled = false;
                    btnSelVertices.Enabled = false;
                    menuFile.Enabled = true;
                    mitemFPSIndex.Enabled = false;
                    menuEdit.Enabled = true;
                    menuAnchor.Enabled = false;
                    break;
                case EditorState.AfterInitializing:
                    btnAnchor.Text = BTNTXT_ANCHOR_NOT_SETTING;
                    btnGetModel.Enabled = true;
                    btnInit.Enabled = true;
                    btnAnchor.Enabled = true;
                    btnParameter.Enabled = true;
                    btnRetryBegin.Enabled = true;
                    btnRetryEnd.Enabled = false;
                    btnRetryIndexModel.Enabled = false;
                    btnRetryIndexFile.Enabled = false;
                    btnSelVertices.Enabled = false;
                    menuFile.Enabled = true;
                    mitemFPSIndex.Enabled = true;
                    menuEdit.Enabled = true;
                    menuAnchor.Enabled = false;
                    break;
                case EditorState.EditingAnchors:
                    // While anchors are edited, only the finish button and the anchor menu are
                    // usable. This keeps the model and the settings from changing under the anchor
                    // model.
                    btnAnchor.Text = BTNTXT_ANCHOR_SETTING;
                    btnGetModel.Enabled = false;
                    btnInit.Enabled = false;
                    btnAnchor.Enabled = true;
                    btnParameter.Enabled = false;
                    btnRetryBegin.Enabled = false;
                    btnRetryEnd.Enabled = false;
                    btnRetryIndexModel.Enabled = false;
                    btnRetryIndexFile.Enabled = false;
                    btnSelVertices.Enabled = false;
                    menuFile.Enabled = false;
                    mitemFPSIndex.Enabled = false;
                    menuEdit.Enabled = false;
                    menuAnchor.Enabled = true;
                    break;
                case EditorState.RetryModel:
                    btnAnchor.Text = BTNTXT_ANCHOR_NOT_SETTING;
                    btnGetModel.Enabled = true;
                    btnInit.Enabled = false;
                    btnAnchor.Enabled = false;
                    btnParameter.Enabled = false;
                    btnRetryBegin.Enabled = true;
                    btnRetryEnd.Enabled = true;
                    // Ranges of the generated model can be copied only when the main controller
                    // has them.
                    btnRetryIndexModel.Enabled = this.mainController.RetryProperties != null;
                    btnRetryIndexFile.Enabled = true;
                    btnSelVertices.Enabled = true;
                    menuFile.Enabled = false;
                    mitemFPSIndex.Enabled = false;
                    menuEdit.Enabled = true;
                    menuAnchor.Enabled = false;
                    break;
                // Any value not handled above is rejected rather than leaving the controls in a
                // mixed state.
                default:
                    throw new Exception("不正な編集状態です。");
            }
        }

        /// <summary>
        /// One line per frame in the form "* file : [lineL, colC], method". File, line and column
        /// come from the debug information, when it is present.
        /// </summary>
        private static string FormatStackTrace(Exception ex)
        {
            StackTrace trace = new StackTrace(ex, true);
            string text = "";
            foreach (StackFrame frame in trace.GetFrames())
            {
                text += "* " + frame.GetFileName() + " : [" + frame.GetFileLineNumber() + "L, "
                    + frame.GetFileColumnNumber() + "C], " + frame.GetMethod() + "\n";
            }
            return text;
        }

        /// <summary>
        /// Shows the error, then falls back to a state the user can continue from. After
        /// initialization, this means a new anchor controller and BeforeInitializing; from any
        /// other state it means BeforeGettingModel. If the recovery itself throws, a second message
        /// is shown and the window closes.
        /// </summary>
        private void ProceedError(Exception ex)
        {
            try
            {
                MessageBox.Show(ex.GetType() + "\n" + ex.Message + ":\n" + FormatStackTrace(ex) + ex.Data,
                    "エラー", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                if (this.nowState == EditorState.AfterInitializing)
                {
                    if (isPmx)
                    {
                        this.ancController = new PmxAnchorController(this.connect, this.host);
                    }
                    else
                    {
                        this.ancController = new PmdAnchorController(this.connect, this.host);
                    }
                    // Uses the cached init, so the anchor shape matches the last basic settings
                    // that were applied.
                    this.ancController.SetAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen);
                    this.SetEditorState(EditorState.BeforeInitializing);
                }
                else
                {
                    this.SetEditorState(EditorState.BeforeGettingModel);
                }
            }
            catch (Exception fatal)
            {
                MessageBox.Show(fatal.GetType() + "\n" + fatal.Message + ":\n" + FormatStackTrace(fatal) + fatal.Data,
                    "続行不能エラー", MessageBoxButtons.OK, MessageBoxIcon.Hand);
                this.Close();
            }
        }

        /// <summary>
        /// Takes the current model of the chosen kind. It computes the defaults twice: one copy to
        /// edit and one kept for the Clear menu. It then fills the lists, loads the defaults into
        /// the controls, reads the PMDView selection and moves to BeforeInitializing.
        /// </summary>
        private void btnGetModel_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioPMDModel.Checked)
                {
                    this.isPmx = false;
                    IPEXPmd pmd = this.connect.Pmd.GetCurrentStateEx();
                    this.mainController.GetModel(isPmx);
                    this.init = MainController.GetDefaultInitProp(pmd);
                    this.update = MainController.GetDefaultUpdateProp();
                    this.defaultInit = MainController.GetDefaultInitProp(pmd);
                    this.defaultUpdate = MainController.GetDefaultUpdateProp();
                    this.ancController = new PmdAnchorController(this.connect, this.host);
                    // The bone and body lists are filled here, before the InitializeProperties
                    // setter further down picks indices from them.
                    this.UpdateControl(pmd);
                }
                else
                {
                    this.isPmx = true;
                    IPXPmx pmx = this.connect.Pmx.GetCurrentState();
                    this.mainController.GetModel(isPmx);
                    this.init = MainController.GetDefaultInitProp(pmx);
                    this.update = MainController.GetDefaultUpdateProp();
                    this.defaultInit = MainController.GetDefaultInitProp(pmx);
                    this.defaultUpdate = MainController.GetDefaultUpdateProp();
                    this.ancController = new PmxAnchorController(this.connect, this.host);
                    this.UpdateControl(pmx);
                }
                // A null selection from the view is stored as an empty array.
                this.SelectedVertices = this.view.GetSelectedVertexIndices() ?? new int[0];
                this.InitializeProperties = init;
                this.UpdateProperties = update;
                this.ancController.SetAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen);
                this.SetEditorState(EditorState.BeforeInitializing);
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Applies the on-screen basic settings and parameters. The current selection is attached,
        /// and the model is built from the anchors the anchor controller holds.
        /// </summary>
        private void btnInit_Click(object sender, EventArgs e)
        {
            try
            {
                this.init = this.InitializeProperties;
                this.update = this.UpdateProperties;
                init.SelectedVertices = this.SelectedVertices;
                // The anchor shape is reset only when the curve or open settings changed, so
                // edited anchors survive a rebuild with the same shape.
                if (!this.ancController.EqualAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen))
                {
                    this.ancController.SetAnchorProperties(init.CurveBuilderRow, init.CurveBuilderColumn, init.IsOpen);
                }
                this.mainController.InitializeModel(init, this.ancController.Anchors, update);
                this.SetEditorState(EditorState.AfterInitializing);
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Toggles anchor editing. The first click shows the anchor model; the second reads the
        /// moved anchors back from that model and applies them with the current parameters. In any
        /// other state, a click does nothing.
        /// </summary>
        private void btnAnchor_Click(object sender, EventArgs e)
        {
            try
            {
                if (this.nowState == EditorState.AfterInitializing)
                {
                    this.ancController.ShowAnchorModel();
                    this.SetEditorState(EditorState.EditingAnchors);
                }
                else if (this.nowState == EditorState.EditingAnchors)
                {
                    this.update = this.UpdateProperties;
                    this.ancController.UpdateAnchorsByModel();
                    this.mainController.SetAnchors(this.ancController.Anchors, update);
                    this.SetEditorState(EditorState.AfterInitializing);
                }
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Applies only the parameters from the controls; the basic settings and the anchors are
        /// left as they are.
        /// </summary>
        private void btnParameter_Click(object sender, EventArgs e)
        {
            try
            {
                this.update = this.UpdateProperties;
                this.mainController.UpdateParameters(update);
                this.SetEditorState(EditorState.AfterInitializing);
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Starts the retry step. It records the model kind from the retry tab, takes a snapshot,
        /// fills the lists and clears every removal range.
        /// </summary>
        private void btnRetryBegin_Click(object sender, EventArgs e)
        {
            try
            {
                this.isPmx = radioRPmx.Checked;
                if (isPmx)
                {
                    this.retryPmx = this.connect.Pmx.GetCurrentState();
                    this.UpdateControl(this.retryPmx);
                }
                else
                {
                    this.retryPmd = this.connect.Pmd.GetCurrentStateEx();
                    this.UpdateControl(this.retryPmd);
                }
                // To -1 means a count of 0 in RetryProperties, so nothing is removed unless the
                // user sets a range.
                nswtBone.To = -1;
                nswtBody.To = -1;
                nswtJoint.To = -1;
                nswtSideJoint.To = -1;
                this.SetEditorState(EditorState.RetryModel);
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Removes the on-screen ranges from the retry snapshot. It then takes a new snapshot of
        /// the result, refreshes the lists, and loads defaults computed from that result into the
        /// controls before BeforeInitializing.
        /// </summary>
        private void btnRetryEnd_Click(object sender, EventArgs e)
        {
            try
            {
                if (isPmx)
                {
                    this.mainController.RetryModel(this.retryPmx, this.RetryProperties);
                    this.retryPmx = this.connect.Pmx.GetCurrentState();
                    this.UpdateControl(this.retryPmx);
                    this.defaultInit = MainController.GetDefaultInitProp(this.retryPmx);
                    this.ancController = new PmxAnchorController(this.connect, this.host);
                }
                else
                {
                    this.mainController.RetryModel(this.retryPmd, this.RetryProperties);
                    this.retryPmd = this.connect.Pmd.GetCurrentStateEx();
                    this.UpdateControl(this.retryPmd);
                    this.defaultInit = MainController.GetDefaultInitProp(this.retryPmd);
                    this.ancController = new PmdAnchorController(this.connect, this.host);
                }
                // Both settings objects start over from defaults here; the previous settings are
                // not kept.
                this.InitializeProperties = this.defaultInit;
                this.UpdateProperties = this.defaultUpdate = MainController.GetDefaultUpdateProp();
                this.ancController.SetAnchorProperties(defaultInit.CurveBuilderRow, defaultInit.CurveBuilderColumn, defaultInit.IsOpen);
                this.SetEditorState(EditorState.BeforeInitializing);
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Carries out the selection mode chosen by the radio buttons: show the form's selection in
        /// PMDView, read PMDView's selection, or load a file into PMDView and read it back.
        /// </summary>
        private void btnSelVertices_Click(object sender, EventArgs e)
        {
            try
            {
                if (radioSVShowView.Checked)
                {
                    this.view.SetSelectedVertexIndices(this.SelectedVertices);
                }
                else if (radioSVGetView.Checked)
                {
                    this.SelectedVertices = this.view.GetSelectedVertexIndices();
                }
                else if (radioSVGetFile.Checked)
                {
                    OpenFileDialog dialog = new OpenFileDialog();
                    this.proceedDialog(dialog, new ProceedFile(this.OpenSelVertices));
                    // This line runs even when the dialog was cancelled or the load failed, and
                    // then takes whatever PMDView has selected.
                    this.SelectedVertices = this.view.GetSelectedVertexIndices();
                }
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        private void btnRetryIndexModel_Click(object sender, EventArgs e)
        {
            try
            {
                // Copies the ranges of the generated model into the range controls. The button is
                // enabled only when those ranges exist.
                this.RetryProperties = this.mainController.RetryProperties;
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        private void btnRetryIndexFile_Click(object sender, EventArgs e)
        {
            try
            {
                OpenFileDialog dialog = new OpenFileDialog();
                // proceedDialog catches errors from OpenRetryIndex itself, so the catch here does
                // not see them.
                this.proceedDialog(dialog, new ProceedFile(this.OpenRetryIndex));
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Rebuilds the side joint list with one checked item for each gap between rows. For
        /// example, a value of 4 gives "1段目" to "3段目". Any earlier checks are lost.
        /// </summary>
        private void nudSplitH_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                listEnableSideJoint.Items.Clear();
                int rows = (int)nudSplitH.Value;
                for (int i = 0; i < rows - 1; i++)
                {
                    listEnableSideJoint.Items.Add((i + 1).ToString() + "段目");
                    listEnableSideJoint.SetItemChecked(i, true);
                }
            }
            catch (Exception ex)
            {
                this.ProceedError(ex);
            }
        }

        /// <summary>
        /// Fills the bone and body lists in model order, so a list index equals the model index. It
        /// also passes the frame names to the bone control and sets each range maximum to the count
        /// minus one; 10 bones allow 0 to 9, and an empty list gives -1.
        /// </summary>
        private void UpdateControl(IPEXPmd pmd)
        {
            comboBoxJBone.Items.Clear();
            comboBoxJBody.Items.Clear();
            foreach (IPEXBone bone in pmd.Bone)
            {
                comboBoxJBone.Items.Add(bone.Name);
            }
            foreach (IPEXBody body in pmd.Body)
            {
                comboBoxJBody.Items.Add(body.Name);
            }

            int frameCount = pmd.FrameBone.Count();
            if (frameCount > 0)
            {
                string[] frameNames = new string[frameCount];
                for (int i = 0; i < frameCount; i++)
                {
                    frameNames[i] = pmd.FrameBone[i].Name;
                }
                boneControl.UpdateFrameBone(frameNames);
            }
            else
            {
                // With no frames, the bone control is given null instead of an empty array.
                boneControl.UpdateFrameBone(null);
            }
            nswtBone.Max = pmd.Bone.Count() - 1;
            nswtBody.Max = pmd.Body.Count() - 1;
            nswtJoint.Max = pmd.Joint.Count() - 1;
            // Side joint ranges are bounded by the same joint list as vertical joints.
            nswtSideJoint.Max = pmd.Joint.Count() - 1;
            tslblNumVertices.Text = "頂点数:" + pmd.Vertex.Count;
        }

        /// <summary>
        /// PMX counterpart of the method above, using the node list in place of frame bones.
        /// </summary>
        private void UpdateControl(IPXPmx pmx)
        {
            comboBoxJBone.Items.Clear();
            comboBoxJBody.Items.Clear();
            foreach (IPXBone bone in pmx.Bone)
            {
                comboBoxJBone.Items.Add(bone.Name);
            }
            foreach (IPXBody body in pmx.Body)
            {
                comboBoxJBody.Items.Add(body.Name);
            }

            int nodeCount = pmx.Node.Count();
            if (nodeCount > 0)
            {
                string[] nodeNames = new string[nodeCount];
                for (int i = 0; i < nodeCount; i++)
                {
                    nodeNames[i] = pmx.Node[i].Name;
                }
                boneControl.UpdateFrameBone(nodeNames);
            }
            else
            {
                boneControl.UpdateFrameBone(null);
            }
            nswtBone.Max = pmx.Bone.Count() - 1;
            nswtBody.Max = pmx.Body.Count() - 1;
            nswtJoint.Max = pmx.Joint.Count() - 1;
            nswtSideJoint.Max = pmx.Joint.Count() - 1;
            tslblNumVertices.Text = "頂点数:" + pmx.Vertex.Count;
        }

        /// <summary>
        /// The anchor menu is enabled only in EditingAnchors. These handlers act on the anchor
        /// model that btnAnchor_Click showed.
        /// </summary>
        private void mitemAnchorInitPlate_Click(object sender, EventArgs e)
        {
            this.ancController.InitAnchorOpen();
        }
        private void mitemAnchorInitCircle_Click(object sender, EventArgs e)
        {
            this.ancController.InitAnchorClose();
        }
        private void mitemAnchorRealign_Click(object sender, EventArgs e)
        {
            this.ancController.RealignAnchor();
        }
        private void mitemAnchorMirrorF2B_Click(object sender, EventArgs e)
        {
            this.ancController.MirrorAnchorF2B();
        }
        private void mitemAnchorMirrorB2F_Click(object sender, EventArgs e)
        {
            this.ancController.MirrorAnchorB2F();
        }
        private void mitemAnchorMirrorL2R_Click(object sender, EventArgs e)
        {
            this.ancController.MirrorAnchorL2R();
        }
        private void mitemAnchorMirrorR2L_Click(object sender, EventArgs e)
        {
            this.ancController.MirrorAnchorR2L();
        }

        /// <summary>
        /// Shows the names of the first and last bones in the range, read from the retry snapshot.
        /// The handler does nothing outside RetryModel, since the snapshot is taken only when a
        /// retry starts. Any range without a valid end shows "-".
        /// </summary>
        private void nswtBone_ValueChanged(object sender, EventArgs e)
        {
            if (this.nowState != EditorState.RetryModel) { return; }
            if (isPmx)
            {
                if (nswtBone.From >= 0 && nswtBone.To >= 0 && nswtBone.To < retryPmx.Bone.Count)
                    nswtBone.UText = retryPmx.Bone[nswtBone.From].Name + " - " + retryPmx.Bone[nswtBone.To].Name;
                else
                    nswtBone.UText = "-";
            }
            else
            {
                if (nswtBone.From >= 0 && nswtBone.To >= 0 && nswtBone.To < retryPmd.Bone.Count)
                    nswtBone.UText = retryPmd.Bone[nswtBone.From].Name + " - " + retryPmd.Bone[nswtBone.To].Name;
                else
                    nswtBone.UText = "-";
            }
        }
        /// <summary>
        /// Same as nswtBone_ValueChanged, for the rigid body range.
        /// </summary>
        private void nswtBody_ValueChanged(object sender, EventArgs e)
        {
            if (this.nowState != EditorState.RetryModel) { return; }
            if (isPmx)
            {
                if (nswtBody.From >= 0 && nswtBody.To >= 0 && nswtBody.To < retryPmx.Body.Count)
                    nswtBody.UText = retryPmx.Body[nswtBody.From].Name + " - " + retryPmx.Body[nswtBody.To].Name;
                else
                    nswtBody.UText = "-";
            }
            else
            {
                if (nswtBody.From >= 0 && nswtBody.To >= 0 && nswtBody.To < retryPmd.Body.Count)
                    nswtBody.UText = retryPmd.Body[nswtBody.From].Name + " - " + retryPmd.Body[nswtBody.To].Name;
                else
                    nswtBody.UText = "-";
            }
        }
        /// <summary>
        /// Same as nswtBone_ValueChanged, for the vertical joint range, using the joint list.
        /// </summary>
        private void nswtJoint_ValueChanged(object sender, EventArgs e)
        {
            if (this.nowState != EditorState.RetryModel) { return; }
            if (isPmx)
            {
                if (nswtJoint.From >= 0 && nswtJoint.To >= 0 && nswtJoint.To < retryPmx.Joint.Count)
                    nswtJoint.UText = retryPmx.Joint[nswtJoint.From].Name + " - " + retryPmx.Joint[nswtJoint.To].Name;
                else
                    nswtJoint.UText = "-";
            }
            else
            {
                if (nswtJoint.From >= 0 && nswtJoint.To >= 0 && nswtJoint.To < retryPmd.Joint.Count)
                    nswtJoint.UText = retryPmd.Joint[nswtJoint.From].Name + " - " + retryPmd.Joint[nswtJoint.To].Name;
                else
                    nswtJoint.UText = "-";
            }
        }
        /// <summary>
        /// Uses the same joint list as the vertical joint range.
        /// </summary>
        private void nswtSideJoint_ValueChanged(object sender, EventArgs e)
        {
            if (this.nowState != EditorState.RetryModel) { return; }
            if (isPmx)
            {
                if (nswtSideJoint.From >= 0 && nswtSideJoint.To >= 0 && nswtSideJoint.To < retryPmx.Joint.Count)
                    nswtSideJoint.UText = retryPmx.Joint[nswtSideJoint.From].Name + " - " + retryPmx.Joint[nswtSideJoint.To].Name;
                else
                    nswtSideJoint.UText = "-";
            }
            else
            {
                if (nswtSideJoint.From >= 0 && nswtSideJoint.To >= 0 && nswtSideJoint.To < retryPmd.Joint.Count)
                    nswtSideJoint.UText = retryPmd.Joint[nswtSideJoint.From].Name + " - " + retryPmd.Joint[nswtSideJoint.To].Name;
                else
                    nswtSideJoint.UText = "-";
            }
        }

        /// <summary>
        /// Resets every setting to the defaults of the current model. The chained assignment makes
        /// init and defaultInit hold the same object; the same goes for update and defaultUpdate.
        /// </summary>
        private void mitemEditClearAll_Click(object sender, EventArgs e)
        {
            this.init = this.InitializeProperties = this.defaultInit;
            this.update = this.UpdateProperties = this.defaultUpdate;
        }
        /// <summary>
        /// Resets the whole basic settings object, including bone position and frame bone, which
        /// are shown on the bone tab.
        /// </summary>
        private void mitemEditClearMain_Click(object sender, EventArgs e)
        {
            this.init = this.InitializeProperties = this.defaultInit;
        }
        private void mitemEditClearNotMain_Click(object sender, EventArgs e)
        {
            this.update = this.UpdateProperties = this.defaultUpdate;
        }
        /// <summary>
        /// Resets bone position and frame bone in the basic settings, and weight rate and weight
        /// type in the parameters; everything else stays as on screen.
        /// </summary>
        private void mitemEditClearBone_Click(object sender, EventArgs e)
        {
            this.init = this.InitializeProperties;
            init.BonePos = defaultInit.BonePos;
            init.FrameBoneIndex = defaultInit.FrameBoneIndex;
            this.update = this.UpdateProperties;
            update.WeightRate = defaultUpdate.WeightRate;
            update.WeightType = defaultUpdate.WeightType;
            this.InitializeProperties = init;
            this.UpdateProperties = update;
        }
        private void mitemEditClearBody_Click(object sender, EventArgs e)
        {
            this.update = this.UpdateProperties;
            update.BaseBody = defaultUpdate.BaseBody;
            update.BaseLnBody = defaultUpdate.BaseLnBody;
            update.BodyLerp = defaultUpdate.BodyLerp;
            update.BodyMultPlusX = defaultUpdate.BodyMultPlusX;
            update.BodyMultPlusY = defaultUpdate.BodyMultPlusY;
            this.UpdateProperties = update;
        }
        /// <summary>
        /// Only the base joint is reset; the Ln joint and the lerp setting keep their values.
        /// </summary>
        private void mitemEditClearJoint_Click(object sender, EventArgs e)
        {
            this.update = this.UpdateProperties;
            update.BaseJoint = defaultUpdate.BaseJoint;
            this.UpdateProperties = update;
        }
        private void mitemEditClearSideJoint_Click(object sender, EventArgs e)
        {
            this.update = this.UpdateProperties;
            update.BaseSideJoint = defaultUpdate.BaseSideJoint;
            this.UpdateProperties = update;
        }

        /// <summary>
        /// These four handlers keep the model kind choice on the basic tab and on the retry tab in
        /// step. The Checked test stops the partner's handler from setting the value again, so the
        /// pair does not loop.
        /// </summary>
        private void radioPMDModel_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPMDModel.Checked && !radioRPmd.Checked) { radioRPmd.Checked = true; }
        }
        private void radioPMXModel_CheckedChanged(object sender, EventArgs e)
        {
            if (radioPMXModel.Checked && !radioRPmx.Checked) { radioRPmx.Checked = true; }
        }
        private void radioRPmd_CheckedChanged(object sender, EventArgs e)
        {
            if (radioRPmd.Checked && !radioPMDModel.Checked) { radioPMDModel.Checked = true; }
        }
        private void radioRPmx_CheckedChanged(object sender, EventArgs e)
        {
            if (radioRPmx.Checked && !radioPMXModel.Checked) { radioPMXModel.Checked = true; }
        }

    }
}
