namespace PMDESurfaceEditor.GUI
{
    partial class MainForm
    {
        /// <summary>
        /// 必要なデザイナ変数です。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 使用中のリソースをすべてクリーンアップします。
        /// </summary>
        /// <param name="disposing">マネージ リソースを破棄する場合は true を指定し、その他の場合は false を指定します。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows フォーム デザイナで生成されたコード

        /// <summary>
        /// デザイナ サポートに必要なメソッドです。
        /// このメソッドの内容をコード エディタで変更しないでください。
        /// </summary>
        private void InitializeComponent()
        {
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.menuFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFileOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFileSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFileNewSave = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator3 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFilePartOpen = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPOMain = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPOAnchor = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPOPrm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator4 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFPOBone = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPOBody = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPOJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPOSideJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator7 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFPOSelVertices = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFilePartSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSMain = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSAnchor = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSPrm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator5 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFPSBone = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSBody = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSSideJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator8 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFPSIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPSSelVertices = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFilePartNewSave = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSMain = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSAnchor = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSPrm = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator6 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFPNSBone = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSBody = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSSideJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator9 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemFPNSIndex = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemFPNSSelVertices = new System.Windows.Forms.ToolStripMenuItem();
            this.menuEdit = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClear = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClearAll = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClearMain = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClearNotMain = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemEditClearBone = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClearBody = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClearJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemEditClearSideJoint = new System.Windows.Forms.ToolStripMenuItem();
            this.menuAnchor = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorInitPlate = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorInitCircle = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.mitemAnchorRealign = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorMirror = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorMirrorF2B = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorMirrorB2F = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorMirrorL2R = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemAnchorMirrorR2L = new System.Windows.Forms.ToolStripMenuItem();
            this.menuRetry = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemRetrySelVertices = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemRetryFile = new System.Windows.Forms.ToolStripMenuItem();
            this.mitemRetryNow = new System.Windows.Forms.ToolStripMenuItem();
            this.statusStrip1 = new System.Windows.Forms.StatusStrip();
            this.tslblNumVertices = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslblNumSelVertices = new System.Windows.Forms.ToolStripStatusLabel();
            this.tslbFileName = new System.Windows.Forms.ToolStripStatusLabel();
            this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
            this.btnInit = new System.Windows.Forms.Button();
            this.btnAnchor = new System.Windows.Forms.Button();
            this.btnParameter = new System.Windows.Forms.Button();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel8 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanelBase = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel18 = new System.Windows.Forms.TableLayoutPanel();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxHSideJoint = new System.Windows.Forms.TextBox();
            this.label50 = new System.Windows.Forms.Label();
            this.textBoxHBody = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label48 = new System.Windows.Forms.Label();
            this.textBoxHBone = new System.Windows.Forms.TextBox();
            this.textBoxHJoint = new System.Windows.Forms.TextBox();
            this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel17 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel20 = new System.Windows.Forms.TableLayoutPanel();
            this.label46 = new System.Windows.Forms.Label();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxJBone = new System.Windows.Forms.ComboBox();
            this.comboBoxJBody = new System.Windows.Forms.ComboBox();
            this.checkJointedWeight = new System.Windows.Forms.CheckBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel16 = new System.Windows.Forms.TableLayoutPanel();
            this.nudSplitH = new System.Windows.Forms.NumericUpDown();
            this.label45 = new System.Windows.Forms.Label();
            this.label44 = new System.Windows.Forms.Label();
            this.nudSplitC = new System.Windows.Forms.NumericUpDown();
            this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel9 = new System.Windows.Forms.TableLayoutPanel();
            this.radioPMDModel = new System.Windows.Forms.RadioButton();
            this.radioPMXModel = new System.Windows.Forms.RadioButton();
            this.btnGetModel = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
            this.radioSurfaceOpen = new System.Windows.Forms.RadioButton();
            this.radioSurfaceClose = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
            this.label2 = new System.Windows.Forms.Label();
            this.cbCurveCircle = new System.Windows.Forms.ComboBox();
            this.cbCurveHeight = new System.Windows.Forms.ComboBox();
            this.label1 = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.listEnableSideJoint = new System.Windows.Forms.CheckedListBox();
            this.tabPage6 = new System.Windows.Forms.TabPage();
            this.boneControl = new PMDESurfaceEditor.GUI.BoneControl();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.panel1 = new System.Windows.Forms.Panel();
            this.bodyControl = new PMDESurfaceEditor.GUI.BodyControl();
            this.tabPage4 = new System.Windows.Forms.TabPage();
            this.jointControl = new PMDESurfaceEditor.GUI.JointControl();
            this.tabPage5 = new System.Windows.Forms.TabPage();
            this.sideJointControl = new PMDESurfaceEditor.GUI.JointControl();
            this.tabPage7 = new System.Windows.Forms.TabPage();
            this.tableLayoutPanel11 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel15 = new System.Windows.Forms.TableLayoutPanel();
            this.btnSelVertices = new System.Windows.Forms.Button();
            this.tableLayoutPanel14 = new System.Windows.Forms.TableLayoutPanel();
            this.radioSVShowView = new System.Windows.Forms.RadioButton();
            this.radioSVGetFile = new System.Windows.Forms.RadioButton();
            this.radioSVGetView = new System.Windows.Forms.RadioButton();
            this.tableLayoutPanel13 = new System.Windows.Forms.TableLayoutPanel();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel12 = new System.Windows.Forms.TableLayoutPanel();
            this.radioRPmd = new System.Windows.Forms.RadioButton();
            this.radioRPmx = new System.Windows.Forms.RadioButton();
            this.btnRetryBegin = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tableLayoutPanel10 = new System.Windows.Forms.TableLayoutPanel();
            this.tableLayoutPanel19 = new System.Windows.Forms.TableLayoutPanel();
            this.btnRetryIndexModel = new System.Windows.Forms.Button();
            this.btnRetryIndexFile = new System.Windows.Forms.Button();
            this.nswtBone = new PMDESurfaceEditor.GUI.NudSetWithText();
            this.nswtBody = new PMDESurfaceEditor.GUI.NudSetWithText();
            this.nswtJoint = new PMDESurfaceEditor.GUI.NudSetWithText();
            this.nswtSideJoint = new PMDESurfaceEditor.GUI.NudSetWithText();
            this.btnRetryEnd = new System.Windows.Forms.Button();
            this.menuStrip1.SuspendLayout();
            this.statusStrip1.SuspendLayout();
            this.tableLayoutPanel6.SuspendLayout();
            this.tableLayoutPanel7.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tableLayoutPanel8.SuspendLayout();
            this.tableLayoutPanelBase.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.tableLayoutPanel18.SuspendLayout();
            this.tableLayoutPanel5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.tableLayoutPanel17.SuspendLayout();
            this.tableLayoutPanel20.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.tableLayoutPanel16.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSplitC)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSplitH)).BeginInit();
            this.tableLayoutPanel4.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.tableLayoutPanel9.SuspendLayout();
            this.tabPage2.SuspendLayout();
            this.tableLayoutPanel1.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.tableLayoutPanel3.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.tableLayoutPanel2.SuspendLayout();
            this.groupBox16.SuspendLayout();
            this.tabPage6.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.tabPage4.SuspendLayout();
            this.tabPage5.SuspendLayout();
            this.tabPage7.SuspendLayout();
            this.tableLayoutPanel11.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.tableLayoutPanel15.SuspendLayout();
            this.tableLayoutPanel14.SuspendLayout();
            this.tableLayoutPanel13.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.tableLayoutPanel12.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tableLayoutPanel10.SuspendLayout();
            this.tableLayoutPanel19.SuspendLayout();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuFile,
            this.menuEdit,
            this.menuAnchor,
            this.menuRetry});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(424, 26);
            this.menuStrip1.TabIndex = 6;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // menuFile
            // 
            this.menuFile.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemFileOpen,
            this.mitemFileSave,
            this.mitemFileNewSave,
            this.toolStripSeparator3,
            this.mitemFilePartOpen,
            this.mitemFilePartSave,
            this.mitemFilePartNewSave});
            this.menuFile.Name = "menuFile";
            this.menuFile.Size = new System.Drawing.Size(68, 22);
            this.menuFile.Text = "ファイル";
            // 
            // mitemFileOpen
            // 
            this.mitemFileOpen.Name = "mitemFileOpen";
            this.mitemFileOpen.Size = new System.Drawing.Size(232, 22);
            this.mitemFileOpen.Text = "開く";
            this.mitemFileOpen.Click += new System.EventHandler(this.mitemFileOpen_Click);
            // 
            // mitemFileSave
            // 
            this.mitemFileSave.Name = "mitemFileSave";
            this.mitemFileSave.Size = new System.Drawing.Size(232, 22);
            this.mitemFileSave.Text = "上書き保存";
            this.mitemFileSave.Click += new System.EventHandler(this.mitemFileSave_Click);
            // 
            // mitemFileNewSave
            // 
            this.mitemFileNewSave.Name = "mitemFileNewSave";
            this.mitemFileNewSave.Size = new System.Drawing.Size(232, 22);
            this.mitemFileNewSave.Text = "名前をつけて保存";
            this.mitemFileNewSave.Click += new System.EventHandler(this.mitemFileNewSave_Click);
            // 
            // toolStripSeparator3
            // 
            this.toolStripSeparator3.Name = "toolStripSeparator3";
            this.toolStripSeparator3.Size = new System.Drawing.Size(229, 6);
            // 
            // mitemFilePartOpen
            // 
            this.mitemFilePartOpen.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemFPOMain,
            this.mitemFPOAnchor,
            this.mitemFPOPrm,
            this.toolStripSeparator4,
            this.mitemFPOBone,
            this.mitemFPOBody,
            this.mitemFPOJoint,
            this.mitemFPOSideJoint,
            this.toolStripSeparator7,
            this.mitemFPOSelVertices});
            this.mitemFilePartOpen.Name = "mitemFilePartOpen";
            this.mitemFilePartOpen.Size = new System.Drawing.Size(232, 22);
            this.mitemFilePartOpen.Text = "一部のみ開く";
            // 
            // mitemFPOMain
            // 
            this.mitemFPOMain.Name = "mitemFPOMain";
            this.mitemFPOMain.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOMain.Text = "基本・詳細設定";
            this.mitemFPOMain.Click += new System.EventHandler(this.mitemFPOMain_Click);
            // 
            // mitemFPOAnchor
            // 
            this.mitemFPOAnchor.Name = "mitemFPOAnchor";
            this.mitemFPOAnchor.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOAnchor.Text = "制御点位置";
            this.mitemFPOAnchor.Click += new System.EventHandler(this.mitemFPOAnchor_Click);
            // 
            // mitemFPOPrm
            // 
            this.mitemFPOPrm.Name = "mitemFPOPrm";
            this.mitemFPOPrm.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOPrm.Text = "パラメータ設定";
            this.mitemFPOPrm.Click += new System.EventHandler(this.mitemFPOPrm_Click);
            // 
            // toolStripSeparator4
            // 
            this.toolStripSeparator4.Name = "toolStripSeparator4";
            this.toolStripSeparator4.Size = new System.Drawing.Size(223, 6);
            // 
            // mitemFPOBone
            // 
            this.mitemFPOBone.Name = "mitemFPOBone";
            this.mitemFPOBone.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOBone.Text = "ボーン";
            this.mitemFPOBone.Click += new System.EventHandler(this.mitemFPOBone_Click);
            // 
            // mitemFPOBody
            // 
            this.mitemFPOBody.Name = "mitemFPOBody";
            this.mitemFPOBody.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOBody.Text = "剛体";
            this.mitemFPOBody.Click += new System.EventHandler(this.mitemFPOBody_Click);
            // 
            // mitemFPOJoint
            // 
            this.mitemFPOJoint.Name = "mitemFPOJoint";
            this.mitemFPOJoint.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOJoint.Text = "縦Joint";
            this.mitemFPOJoint.Click += new System.EventHandler(this.mitemFPOJoint_Click);
            // 
            // mitemFPOSideJoint
            // 
            this.mitemFPOSideJoint.Name = "mitemFPOSideJoint";
            this.mitemFPOSideJoint.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOSideJoint.Text = "横Joint";
            this.mitemFPOSideJoint.Click += new System.EventHandler(this.mitemFPOSideJoint_Click);
            // 
            // toolStripSeparator7
            // 
            this.toolStripSeparator7.Name = "toolStripSeparator7";
            this.toolStripSeparator7.Size = new System.Drawing.Size(223, 6);
            // 
            // mitemFPOSelVertices
            // 
            this.mitemFPOSelVertices.Name = "mitemFPOSelVertices";
            this.mitemFPOSelVertices.Size = new System.Drawing.Size(226, 22);
            this.mitemFPOSelVertices.Text = "選択頂点をPMDViewに反映";
            this.mitemFPOSelVertices.Click += new System.EventHandler(this.mitemFPOSelVertices_Click);
            // 
            // mitemFilePartSave
            // 
            this.mitemFilePartSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemFPSMain,
            this.mitemFPSAnchor,
            this.mitemFPSPrm,
            this.toolStripSeparator5,
            this.mitemFPSBone,
            this.mitemFPSBody,
            this.mitemFPSJoint,
            this.mitemFPSSideJoint,
            this.toolStripSeparator8,
            this.mitemFPSIndex,
            this.mitemFPSSelVertices});
            this.mitemFilePartSave.Name = "mitemFilePartSave";
            this.mitemFilePartSave.Size = new System.Drawing.Size(232, 22);
            this.mitemFilePartSave.Text = "一部のみ上書き保存";
            // 
            // mitemFPSMain
            // 
            this.mitemFPSMain.Name = "mitemFPSMain";
            this.mitemFPSMain.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSMain.Text = "基本・詳細設定";
            this.mitemFPSMain.Click += new System.EventHandler(this.mitemFPSMain_Click);
            // 
            // mitemFPSAnchor
            // 
            this.mitemFPSAnchor.Name = "mitemFPSAnchor";
            this.mitemFPSAnchor.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSAnchor.Text = "制御点位置";
            this.mitemFPSAnchor.Click += new System.EventHandler(this.mitemFPSAnchor_Click);
            // 
            // mitemFPSPrm
            // 
            this.mitemFPSPrm.Name = "mitemFPSPrm";
            this.mitemFPSPrm.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSPrm.Text = "パラメータ設定";
            this.mitemFPSPrm.Click += new System.EventHandler(this.mitemFPSPrm_Click);
            // 
            // toolStripSeparator5
            // 
            this.toolStripSeparator5.Name = "toolStripSeparator5";
            this.toolStripSeparator5.Size = new System.Drawing.Size(169, 6);
            // 
            // mitemFPSBone
            // 
            this.mitemFPSBone.Name = "mitemFPSBone";
            this.mitemFPSBone.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSBone.Text = "ボーン";
            this.mitemFPSBone.Click += new System.EventHandler(this.mitemFPSBone_Click);
            // 
            // mitemFPSBody
            // 
            this.mitemFPSBody.Name = "mitemFPSBody";
            this.mitemFPSBody.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSBody.Text = "剛体";
            this.mitemFPSBody.Click += new System.EventHandler(this.mitemFPSBody_Click);
            // 
            // mitemFPSJoint
            // 
            this.mitemFPSJoint.Name = "mitemFPSJoint";
            this.mitemFPSJoint.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSJoint.Text = "縦Joint";
            this.mitemFPSJoint.Click += new System.EventHandler(this.mitemFPSJoint_Click);
            // 
            // mitemFPSSideJoint
            // 
            this.mitemFPSSideJoint.Name = "mitemFPSSideJoint";
            this.mitemFPSSideJoint.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSSideJoint.Text = "横Joint";
            this.mitemFPSSideJoint.Click += new System.EventHandler(this.mitemFPSSideJoint_Click);
            // 
            // toolStripSeparator8
            // 
            this.toolStripSeparator8.Name = "toolStripSeparator8";
            this.toolStripSeparator8.Size = new System.Drawing.Size(169, 6);
            // 
            // mitemFPSIndex
            // 
            this.mitemFPSIndex.Name = "mitemFPSIndex";
            this.mitemFPSIndex.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSIndex.Text = "インデックス番号";
            this.mitemFPSIndex.Click += new System.EventHandler(this.mitemFPSIndex_Click);
            // 
            // mitemFPSSelVertices
            // 
            this.mitemFPSSelVertices.Name = "mitemFPSSelVertices";
            this.mitemFPSSelVertices.Size = new System.Drawing.Size(172, 22);
            this.mitemFPSSelVertices.Text = "選択頂点";
            this.mitemFPSSelVertices.Click += new System.EventHandler(this.mitemFPSSelVertices_Click);
            // 
            // mitemFilePartNewSave
            // 
            this.mitemFilePartNewSave.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemFPNSMain,
            this.mitemFPNSAnchor,
            this.mitemFPNSPrm,
            this.toolStripSeparator6,
            this.mitemFPNSBone,
            this.mitemFPNSBody,
            this.mitemFPNSJoint,
            this.mitemFPNSSideJoint,
            this.toolStripSeparator9,
            this.mitemFPNSIndex,
            this.mitemFPNSSelVertices});
            this.mitemFilePartNewSave.Name = "mitemFilePartNewSave";
            this.mitemFilePartNewSave.Size = new System.Drawing.Size(232, 22);
            this.mitemFilePartNewSave.Text = "一部のみ既存ファイルに保存";
            // 
            // mitemFPNSMain
            // 
            this.mitemFPNSMain.Name = "mitemFPNSMain";
            this.mitemFPNSMain.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSMain.Text = "基本・詳細設定";
            this.mitemFPNSMain.Click += new System.EventHandler(this.mitemFPNSMain_Click);
            // 
            // mitemFPNSAnchor
            // 
            this.mitemFPNSAnchor.Name = "mitemFPNSAnchor";
            this.mitemFPNSAnchor.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSAnchor.Text = "制御点位置";
            this.mitemFPNSAnchor.Click += new System.EventHandler(this.mitemFPNSAnchor_Click);
            // 
            // mitemFPNSPrm
            // 
            this.mitemFPNSPrm.Name = "mitemFPNSPrm";
            this.mitemFPNSPrm.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSPrm.Text = "パラメータ設定";
            this.mitemFPNSPrm.Click += new System.EventHandler(this.mitemFPNSPrm_Click);
            // 
            // toolStripSeparator6
            // 
            this.toolStripSeparator6.Name = "toolStripSeparator6";
            this.toolStripSeparator6.Size = new System.Drawing.Size(169, 6);
            // 
            // mitemFPNSBone
            // 
            this.mitemFPNSBone.Name = "mitemFPNSBone";
            this.mitemFPNSBone.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSBone.Text = "ボーン";
            this.mitemFPNSBone.Click += new System.EventHandler(this.mitemFPNSBone_Click);
            // 
            // mitemFPNSBody
            // 
            this.mitemFPNSBody.Name = "mitemFPNSBody";
            this.mitemFPNSBody.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSBody.Text = "剛体";
            this.mitemFPNSBody.Click += new System.EventHandler(this.mitemFPNSBody_Click);
            // 
            // mitemFPNSJoint
            // 
            this.mitemFPNSJoint.Name = "mitemFPNSJoint";
            this.mitemFPNSJoint.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSJoint.Text = "縦Joint";
            this.mitemFPNSJoint.Click += new System.EventHandler(this.mitemFPNSJoint_Click);
            // 
            // mitemFPNSSideJoint
            // 
            this.mitemFPNSSideJoint.Name = "mitemFPNSSideJoint";
            this.mitemFPNSSideJoint.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSSideJoint.Text = "横Joint";
            this.mitemFPNSSideJoint.Click += new System.EventHandler(this.mitemFPNSSideJoint_Click);
            // 
            // toolStripSeparator9
            // 
            this.toolStripSeparator9.Name = "toolStripSeparator9";
            this.toolStripSeparator9.Size = new System.Drawing.Size(169, 6);
            // 
            // mitemFPNSIndex
            // 
            this.mitemFPNSIndex.Name = "mitemFPNSIndex";
            this.mitemFPNSIndex.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSIndex.Text = "インデックス番号";
            this.mitemFPNSIndex.Click += new System.EventHandler(this.mitemFPNSIndex_Click);
            // 
            // mitemFPNSSelVertices
            // 
            this.mitemFPNSSelVertices.Name = "mitemFPNSSelVertices";
            this.mitemFPNSSelVertices.Size = new System.Drawing.Size(172, 22);
            this.mitemFPNSSelVertices.Text = "選択頂点";
            this.mitemFPNSSelVertices.Click += new System.EventHandler(this.mitemFPNSSelVertices_Click);
            // 
            // menuEdit
            // 
            this.menuEdit.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemEditClear});
            this.menuEdit.Name = "menuEdit";
            this.menuEdit.Size = new System.Drawing.Size(44, 22);
            this.menuEdit.Text = "編集";
            // 
            // mitemEditClear
            // 
            this.mitemEditClear.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemEditClearAll,
            this.mitemEditClearMain,
            this.mitemEditClearNotMain,
            this.toolStripSeparator2,
            this.mitemEditClearBone,
            this.mitemEditClearBody,
            this.mitemEditClearJoint,
            this.mitemEditClearSideJoint});
            this.mitemEditClear.Name = "mitemEditClear";
            this.mitemEditClear.Size = new System.Drawing.Size(112, 22);
            this.mitemEditClear.Text = "クリア";
            // 
            // mitemEditClearAll
            // 
            this.mitemEditClearAll.Name = "mitemEditClearAll";
            this.mitemEditClearAll.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearAll.Text = "すべて";
            this.mitemEditClearAll.Click += new System.EventHandler(this.mitemEditClearAll_Click);
            // 
            // mitemEditClearMain
            // 
            this.mitemEditClearMain.Name = "mitemEditClearMain";
            this.mitemEditClearMain.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearMain.Text = "基本・詳細設定";
            this.mitemEditClearMain.Click += new System.EventHandler(this.mitemEditClearMain_Click);
            // 
            // mitemEditClearNotMain
            // 
            this.mitemEditClearNotMain.Name = "mitemEditClearNotMain";
            this.mitemEditClearNotMain.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearNotMain.Text = "パラメータ設定";
            this.mitemEditClearNotMain.Click += new System.EventHandler(this.mitemEditClearNotMain_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(157, 6);
            // 
            // mitemEditClearBone
            // 
            this.mitemEditClearBone.Name = "mitemEditClearBone";
            this.mitemEditClearBone.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearBone.Text = "ボーン";
            this.mitemEditClearBone.Click += new System.EventHandler(this.mitemEditClearBone_Click);
            // 
            // mitemEditClearBody
            // 
            this.mitemEditClearBody.Name = "mitemEditClearBody";
            this.mitemEditClearBody.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearBody.Text = "剛体";
            this.mitemEditClearBody.Click += new System.EventHandler(this.mitemEditClearBody_Click);
            // 
            // mitemEditClearJoint
            // 
            this.mitemEditClearJoint.Name = "mitemEditClearJoint";
            this.mitemEditClearJoint.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearJoint.Text = "縦Joint";
            this.mitemEditClearJoint.Click += new System.EventHandler(this.mitemEditClearJoint_Click);
            // 
            // mitemEditClearSideJoint
            // 
            this.mitemEditClearSideJoint.Name = "mitemEditClearSideJoint";
            this.mitemEditClearSideJoint.Size = new System.Drawing.Size(160, 22);
            this.mitemEditClearSideJoint.Text = "横Joint";
            this.mitemEditClearSideJoint.Click += new System.EventHandler(this.mitemEditClearSideJoint_Click);
            // 
            // menuAnchor
            // 
            this.menuAnchor.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemAnchorInitPlate,
            this.mitemAnchorInitCircle,
            this.toolStripSeparator1,
            this.mitemAnchorRealign,
            this.mitemAnchorMirror});
            this.menuAnchor.Name = "menuAnchor";
            this.menuAnchor.Size = new System.Drawing.Size(80, 22);
            this.menuAnchor.Text = "制御点編集";
            // 
            // mitemAnchorInitPlate
            // 
            this.mitemAnchorInitPlate.Name = "mitemAnchorInitPlate";
            this.mitemAnchorInitPlate.Size = new System.Drawing.Size(184, 22);
            this.mitemAnchorInitPlate.Text = "板状に位置初期化";
            this.mitemAnchorInitPlate.Click += new System.EventHandler(this.mitemAnchorInitPlate_Click);
            // 
            // mitemAnchorInitCircle
            // 
            this.mitemAnchorInitCircle.Name = "mitemAnchorInitCircle";
            this.mitemAnchorInitCircle.Size = new System.Drawing.Size(184, 22);
            this.mitemAnchorInitCircle.Text = "筒状に位置初期化";
            this.mitemAnchorInitCircle.Click += new System.EventHandler(this.mitemAnchorInitCircle_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(181, 6);
            // 
            // mitemAnchorRealign
            // 
            this.mitemAnchorRealign.Name = "mitemAnchorRealign";
            this.mitemAnchorRealign.Size = new System.Drawing.Size(184, 22);
            this.mitemAnchorRealign.Text = "制御点のズレを除去";
            this.mitemAnchorRealign.Click += new System.EventHandler(this.mitemAnchorRealign_Click);
            // 
            // mitemAnchorMirror
            // 
            this.mitemAnchorMirror.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemAnchorMirrorF2B,
            this.mitemAnchorMirrorB2F,
            this.mitemAnchorMirrorL2R,
            this.mitemAnchorMirrorR2L});
            this.mitemAnchorMirror.Name = "mitemAnchorMirror";
            this.mitemAnchorMirror.Size = new System.Drawing.Size(184, 22);
            this.mitemAnchorMirror.Text = "鏡面処理";
            // 
            // mitemAnchorMirrorF2B
            // 
            this.mitemAnchorMirrorF2B.Name = "mitemAnchorMirrorF2B";
            this.mitemAnchorMirrorF2B.Size = new System.Drawing.Size(136, 22);
            this.mitemAnchorMirrorF2B.Text = "前部⇒後部";
            this.mitemAnchorMirrorF2B.Click += new System.EventHandler(this.mitemAnchorMirrorF2B_Click);
            // 
            // mitemAnchorMirrorB2F
            // 
            this.mitemAnchorMirrorB2F.Name = "mitemAnchorMirrorB2F";
            this.mitemAnchorMirrorB2F.Size = new System.Drawing.Size(136, 22);
            this.mitemAnchorMirrorB2F.Text = "後部⇒前部";
            this.mitemAnchorMirrorB2F.Click += new System.EventHandler(this.mitemAnchorMirrorB2F_Click);
            // 
            // mitemAnchorMirrorL2R
            // 
            this.mitemAnchorMirrorL2R.Name = "mitemAnchorMirrorL2R";
            this.mitemAnchorMirrorL2R.Size = new System.Drawing.Size(136, 22);
            this.mitemAnchorMirrorL2R.Text = "左部⇒右部";
            this.mitemAnchorMirrorL2R.Click += new System.EventHandler(this.mitemAnchorMirrorL2R_Click);
            // 
            // mitemAnchorMirrorR2L
            // 
            this.mitemAnchorMirrorR2L.Name = "mitemAnchorMirrorR2L";
            this.mitemAnchorMirrorR2L.Size = new System.Drawing.Size(136, 22);
            this.mitemAnchorMirrorR2L.Text = "右部⇒左部";
            this.mitemAnchorMirrorR2L.Click += new System.EventHandler(this.mitemAnchorMirrorR2L_Click);
            // 
            // menuRetry
            // 
            this.menuRetry.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.mitemRetrySelVertices,
            this.mitemRetryFile,
            this.mitemRetryNow});
            this.menuRetry.Name = "menuRetry";
            this.menuRetry.Size = new System.Drawing.Size(80, 22);
            this.menuRetry.Text = "簡易再取得";
            // 
            // mitemRetrySelVertices
            // 
            this.mitemRetrySelVertices.Name = "mitemRetrySelVertices";
            this.mitemRetrySelVertices.Size = new System.Drawing.Size(362, 22);
            this.mitemRetrySelVertices.Text = "ファイルから選択頂点をPMDViewに表示";
            this.mitemRetrySelVertices.Click += new System.EventHandler(this.mitemRetrySelVertices_Click);
            // 
            // mitemRetryFile
            // 
            this.mitemRetryFile.Name = "mitemRetryFile";
            this.mitemRetryFile.Size = new System.Drawing.Size(362, 22);
            this.mitemRetryFile.Text = "編集済モデルをファイルから再取得(削除対象に注意)";
            this.mitemRetryFile.Click += new System.EventHandler(this.mitemRetryFile_Click);
            // 
            // mitemRetryNow
            // 
            this.mitemRetryNow.Name = "mitemRetryNow";
            this.mitemRetryNow.Size = new System.Drawing.Size(362, 22);
            this.mitemRetryNow.Text = "編集中モデルを再取得((削除対象に注意))";
            this.mitemRetryNow.Click += new System.EventHandler(this.mitemRetryNow_Click);
            // 
            // statusStrip1
            // 
            this.statusStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.tslblNumVertices,
            this.tslblNumSelVertices,
            this.tslbFileName});
            this.statusStrip1.Location = new System.Drawing.Point(0, 529);
            this.statusStrip1.Name = "statusStrip1";
            this.statusStrip1.Size = new System.Drawing.Size(424, 23);
            this.statusStrip1.TabIndex = 7;
            this.statusStrip1.Text = "statusStrip1";
            // 
            // tslblNumVertices
            // 
            this.tslblNumVertices.Name = "tslblNumVertices";
            this.tslblNumVertices.Size = new System.Drawing.Size(56, 18);
            this.tslblNumVertices.Text = "頂点数：";
            // 
            // tslblNumSelVertices
            // 
            this.tslblNumSelVertices.Name = "tslblNumSelVertices";
            this.tslblNumSelVertices.Size = new System.Drawing.Size(80, 18);
            this.tslblNumSelVertices.Text = "選択頂点数：";
            // 
            // tslbFileName
            // 
            this.tslbFileName.Name = "tslbFileName";
            this.tslbFileName.Size = new System.Drawing.Size(80, 18);
            this.tslbFileName.Text = "ファイル名：";
            // 
            // tableLayoutPanel6
            // 
            this.tableLayoutPanel6.ColumnCount = 1;
            this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel7, 0, 1);
            this.tableLayoutPanel6.Controls.Add(this.tabControl1, 0, 0);
            this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel6.Location = new System.Drawing.Point(0, 26);
            this.tableLayoutPanel6.Name = "tableLayoutPanel6";
            this.tableLayoutPanel6.RowCount = 2;
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 89.91032F));
            this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 10.08969F));
            this.tableLayoutPanel6.Size = new System.Drawing.Size(424, 503);
            this.tableLayoutPanel6.TabIndex = 8;
            // 
            // tableLayoutPanel7
            // 
            this.tableLayoutPanel7.ColumnCount = 3;
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 37.14946F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.42532F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 31.42522F));
            this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel7.Controls.Add(this.btnInit, 0, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnAnchor, 1, 0);
            this.tableLayoutPanel7.Controls.Add(this.btnParameter, 2, 0);
            this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 455);
            this.tableLayoutPanel7.Name = "tableLayoutPanel7";
            this.tableLayoutPanel7.RowCount = 1;
            this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel7.Size = new System.Drawing.Size(418, 45);
            this.tableLayoutPanel7.TabIndex = 0;
            // 
            // btnInit
            // 
            this.btnInit.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnInit.Enabled = false;
            this.btnInit.Location = new System.Drawing.Point(3, 3);
            this.btnInit.Name = "btnInit";
            this.btnInit.Size = new System.Drawing.Size(149, 39);
            this.btnInit.TabIndex = 6;
            this.btnInit.Text = "基本・詳細設定適用";
            this.btnInit.UseVisualStyleBackColor = true;
            this.btnInit.Click += new System.EventHandler(this.btnInit_Click);
            // 
            // btnAnchor
            // 
            this.btnAnchor.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnAnchor.Enabled = false;
            this.btnAnchor.Location = new System.Drawing.Point(158, 3);
            this.btnAnchor.Name = "btnAnchor";
            this.btnAnchor.Size = new System.Drawing.Size(125, 39);
            this.btnAnchor.TabIndex = 7;
            this.btnAnchor.Text = "制御点設定開始";
            this.btnAnchor.UseVisualStyleBackColor = true;
            this.btnAnchor.Click += new System.EventHandler(this.btnAnchor_Click);
            // 
            // btnParameter
            // 
            this.btnParameter.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnParameter.Enabled = false;
            this.btnParameter.Location = new System.Drawing.Point(289, 3);
            this.btnParameter.Name = "btnParameter";
            this.btnParameter.Size = new System.Drawing.Size(126, 39);
            this.btnParameter.TabIndex = 8;
            this.btnParameter.Text = "パラメータ設定適用";
            this.btnParameter.UseVisualStyleBackColor = true;
            this.btnParameter.Click += new System.EventHandler(this.btnParameter_Click);
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage6);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Controls.Add(this.tabPage4);
            this.tabControl1.Controls.Add(this.tabPage5);
            this.tabControl1.Controls.Add(this.tabPage7);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(3, 3);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(418, 446);
            this.tabControl1.TabIndex = 3;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.tableLayoutPanel8);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(410, 420);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "基本設定";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel8
            // 
            this.tableLayoutPanel8.ColumnCount = 1;
            this.tableLayoutPanel8.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanelBase, 0, 1);
            this.tableLayoutPanel8.Controls.Add(this.tableLayoutPanel4, 0, 0);
            this.tableLayoutPanel8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel8.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel8.Name = "tableLayoutPanel8";
            this.tableLayoutPanel8.RowCount = 2;
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel8.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel8.Size = new System.Drawing.Size(404, 414);
            this.tableLayoutPanel8.TabIndex = 2;
            // 
            // tableLayoutPanelBase
            // 
            this.tableLayoutPanelBase.AutoSize = true;
            this.tableLayoutPanelBase.ColumnCount = 1;
            this.tableLayoutPanelBase.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBase.Controls.Add(this.groupBox9, 0, 1);
            this.tableLayoutPanelBase.Controls.Add(this.tableLayoutPanel5, 0, 0);
            this.tableLayoutPanelBase.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanelBase.Location = new System.Drawing.Point(3, 63);
            this.tableLayoutPanelBase.Name = "tableLayoutPanelBase";
            this.tableLayoutPanelBase.RowCount = 2;
            this.tableLayoutPanelBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanelBase.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanelBase.Size = new System.Drawing.Size(398, 348);
            this.tableLayoutPanelBase.TabIndex = 1;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.tableLayoutPanel18);
            this.groupBox9.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox9.Location = new System.Drawing.Point(3, 117);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(392, 120);
            this.groupBox9.TabIndex = 4;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "ヘッダー";
            // 
            // tableLayoutPanel18
            // 
            this.tableLayoutPanel18.ColumnCount = 2;
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel18.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel18.Controls.Add(this.label51, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.textBoxHSideJoint, 0, 3);
            this.tableLayoutPanel18.Controls.Add(this.label50, 0, 2);
            this.tableLayoutPanel18.Controls.Add(this.textBoxHBody, 1, 1);
            this.tableLayoutPanel18.Controls.Add(this.label49, 0, 1);
            this.tableLayoutPanel18.Controls.Add(this.label48, 0, 0);
            this.tableLayoutPanel18.Controls.Add(this.textBoxHBone, 1, 0);
            this.tableLayoutPanel18.Controls.Add(this.textBoxHJoint, 1, 2);
            this.tableLayoutPanel18.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel18.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel18.Name = "tableLayoutPanel18";
            this.tableLayoutPanel18.RowCount = 4;
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel18.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel18.Size = new System.Drawing.Size(386, 102);
            this.tableLayoutPanel18.TabIndex = 0;
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label51.Location = new System.Drawing.Point(3, 75);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(64, 27);
            this.label51.TabIndex = 6;
            this.label51.Text = "横Joint:";
            this.label51.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHSideJoint
            // 
            this.textBoxHSideJoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHSideJoint.Location = new System.Drawing.Point(73, 78);
            this.textBoxHSideJoint.Name = "textBoxHSideJoint";
            this.textBoxHSideJoint.Size = new System.Drawing.Size(310, 19);
            this.textBoxHSideJoint.TabIndex = 5;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label50.Location = new System.Drawing.Point(3, 50);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(64, 25);
            this.label50.TabIndex = 4;
            this.label50.Text = "縦Joint:";
            this.label50.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHBody
            // 
            this.textBoxHBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHBody.Location = new System.Drawing.Point(73, 28);
            this.textBoxHBody.Name = "textBoxHBody";
            this.textBoxHBody.Size = new System.Drawing.Size(310, 19);
            this.textBoxHBody.TabIndex = 3;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label49.Location = new System.Drawing.Point(3, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(64, 25);
            this.label49.TabIndex = 2;
            this.label49.Text = "剛体:";
            this.label49.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label48.Location = new System.Drawing.Point(3, 0);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(64, 25);
            this.label48.TabIndex = 0;
            this.label48.Text = "ボーン:";
            this.label48.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // textBoxHBone
            // 
            this.textBoxHBone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHBone.Location = new System.Drawing.Point(73, 3);
            this.textBoxHBone.Name = "textBoxHBone";
            this.textBoxHBone.Size = new System.Drawing.Size(310, 19);
            this.textBoxHBone.TabIndex = 1;
            // 
            // textBoxHJoint
            // 
            this.textBoxHJoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.textBoxHJoint.Location = new System.Drawing.Point(73, 53);
            this.textBoxHJoint.Name = "textBoxHJoint";
            this.textBoxHJoint.Size = new System.Drawing.Size(310, 19);
            this.textBoxHJoint.TabIndex = 3;
            // 
            // tableLayoutPanel5
            // 
            this.tableLayoutPanel5.ColumnCount = 2;
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 170F));
            this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel5.Controls.Add(this.groupBox8, 0, 0);
            this.tableLayoutPanel5.Controls.Add(this.groupBox7, 0, 0);
            this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel5.Name = "tableLayoutPanel5";
            this.tableLayoutPanel5.RowCount = 1;
            this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel5.Size = new System.Drawing.Size(392, 108);
            this.tableLayoutPanel5.TabIndex = 5;
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.tableLayoutPanel17);
            this.groupBox8.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox8.Location = new System.Drawing.Point(173, 3);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(216, 102);
            this.groupBox8.TabIndex = 3;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "スカート接続";
            // 
            // tableLayoutPanel17
            // 
            this.tableLayoutPanel17.ColumnCount = 1;
            this.tableLayoutPanel17.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel17.Controls.Add(this.tableLayoutPanel20, 0, 1);
            this.tableLayoutPanel17.Controls.Add(this.checkJointedWeight, 0, 0);
            this.tableLayoutPanel17.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel17.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel17.Name = "tableLayoutPanel17";
            this.tableLayoutPanel17.RowCount = 2;
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel17.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel17.Size = new System.Drawing.Size(210, 84);
            this.tableLayoutPanel17.TabIndex = 0;
            // 
            // tableLayoutPanel20
            // 
            this.tableLayoutPanel20.ColumnCount = 2;
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel20.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel20.Controls.Add(this.label46, 0, 1);
            this.tableLayoutPanel20.Controls.Add(this.label47, 0, 0);
            this.tableLayoutPanel20.Controls.Add(this.comboBoxJBone, 1, 0);
            this.tableLayoutPanel20.Controls.Add(this.comboBoxJBody, 1, 1);
            this.tableLayoutPanel20.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel20.Location = new System.Drawing.Point(3, 25);
            this.tableLayoutPanel20.Name = "tableLayoutPanel20";
            this.tableLayoutPanel20.RowCount = 2;
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel20.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel20.Size = new System.Drawing.Size(204, 56);
            this.tableLayoutPanel20.TabIndex = 8;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label46.Location = new System.Drawing.Point(3, 26);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(64, 30);
            this.label46.TabIndex = 3;
            this.label46.Text = "接続剛体:";
            this.label46.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label47.Location = new System.Drawing.Point(3, 0);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(64, 26);
            this.label47.TabIndex = 1;
            this.label47.Text = "接続ボーン:";
            this.label47.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // comboBoxJBone
            // 
            this.comboBoxJBone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxJBone.FormattingEnabled = true;
            this.comboBoxJBone.Location = new System.Drawing.Point(73, 3);
            this.comboBoxJBone.Name = "comboBoxJBone";
            this.comboBoxJBone.Size = new System.Drawing.Size(128, 20);
            this.comboBoxJBone.TabIndex = 2;
            // 
            // comboBoxJBody
            // 
            this.comboBoxJBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.comboBoxJBody.FormattingEnabled = true;
            this.comboBoxJBody.Location = new System.Drawing.Point(73, 29);
            this.comboBoxJBody.Name = "comboBoxJBody";
            this.comboBoxJBody.Size = new System.Drawing.Size(128, 20);
            this.comboBoxJBody.TabIndex = 2;
            // 
            // checkJointedWeight
            // 
            this.checkJointedWeight.AutoSize = true;
            this.checkJointedWeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.checkJointedWeight.Location = new System.Drawing.Point(3, 3);
            this.checkJointedWeight.Name = "checkJointedWeight";
            this.checkJointedWeight.Size = new System.Drawing.Size(204, 16);
            this.checkJointedWeight.TabIndex = 0;
            this.checkJointedWeight.Text = "接続ボーンにも頂点を関連付ける";
            this.checkJointedWeight.UseVisualStyleBackColor = true;
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.tableLayoutPanel16);
            this.groupBox7.Dock = System.Windows.Forms.DockStyle.Top;
            this.groupBox7.Location = new System.Drawing.Point(3, 3);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(164, 66);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "分割数";
            // 
            // tableLayoutPanel16
            // 
            this.tableLayoutPanel16.ColumnCount = 2;
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
            this.tableLayoutPanel16.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel16.Controls.Add(this.label45, 0, 1);
            this.tableLayoutPanel16.Controls.Add(this.label44, 0, 0);
            this.tableLayoutPanel16.Controls.Add(this.nudSplitC, 1, 0);
            this.tableLayoutPanel16.Controls.Add(this.nudSplitH, 1, 1);
            this.tableLayoutPanel16.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel16.Name = "tableLayoutPanel16";
            this.tableLayoutPanel16.RowCount = 2;
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel16.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel16.Size = new System.Drawing.Size(155, 51);
            this.tableLayoutPanel16.TabIndex = 6;
            // 
            // nudSplitH
            // 
            this.nudSplitH.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudSplitH.Location = new System.Drawing.Point(73, 28);
            this.nudSplitH.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nudSplitH.Minimum = new decimal(new int[] {
            2,
            0,
            0,
            0});
            this.nudSplitH.Name = "nudSplitH";
            this.nudSplitH.Size = new System.Drawing.Size(79, 19);
            this.nudSplitH.TabIndex = 5;
            this.nudSplitH.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSplitH.Value = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSplitH.ValueChanged += new System.EventHandler(this.nudSplitH_ValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label45.Location = new System.Drawing.Point(3, 25);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(64, 26);
            this.label45.TabIndex = 3;
            this.label45.Text = "高さ方向:";
            this.label45.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Dock = System.Windows.Forms.DockStyle.Fill;
            this.label44.Location = new System.Drawing.Point(3, 0);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(64, 25);
            this.label44.TabIndex = 1;
            this.label44.Text = "円周方向:";
            this.label44.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // nudSplitC
            // 
            this.nudSplitC.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nudSplitC.Location = new System.Drawing.Point(73, 3);
            this.nudSplitC.Maximum = new decimal(new int[] {
            1023,
            0,
            0,
            0});
            this.nudSplitC.Minimum = new decimal(new int[] {
            4,
            0,
            0,
            0});
            this.nudSplitC.Name = "nudSplitC";
            this.nudSplitC.Size = new System.Drawing.Size(79, 19);
            this.nudSplitC.TabIndex = 4;
            this.nudSplitC.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.nudSplitC.Value = new decimal(new int[] {
            8,
            0,
            0,
            0});
            // 
            // tableLayoutPanel4
            // 
            this.tableLayoutPanel4.ColumnCount = 2;
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Controls.Add(this.groupBox4, 0, 0);
            this.tableLayoutPanel4.Controls.Add(this.btnGetModel, 1, 0);
            this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel4.Name = "tableLayoutPanel4";
            this.tableLayoutPanel4.RowCount = 1;
            this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel4.Size = new System.Drawing.Size(398, 54);
            this.tableLayoutPanel4.TabIndex = 3;
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.tableLayoutPanel9);
            this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox4.Location = new System.Drawing.Point(3, 3);
            this.groupBox4.MaximumSize = new System.Drawing.Size(400, 50);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(254, 48);
            this.groupBox4.TabIndex = 2;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "対象モデル";
            // 
            // tableLayoutPanel9
            // 
            this.tableLayoutPanel9.ColumnCount = 2;
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Controls.Add(this.radioPMDModel, 0, 0);
            this.tableLayoutPanel9.Controls.Add(this.radioPMXModel, 1, 0);
            this.tableLayoutPanel9.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel9.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel9.Name = "tableLayoutPanel9";
            this.tableLayoutPanel9.RowCount = 1;
            this.tableLayoutPanel9.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel9.Size = new System.Drawing.Size(248, 30);
            this.tableLayoutPanel9.TabIndex = 0;
            // 
            // radioPMDModel
            // 
            this.radioPMDModel.AutoSize = true;
            this.radioPMDModel.Checked = true;
            this.radioPMDModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioPMDModel.Location = new System.Drawing.Point(3, 3);
            this.radioPMDModel.Name = "radioPMDModel";
            this.radioPMDModel.Size = new System.Drawing.Size(118, 24);
            this.radioPMDModel.TabIndex = 0;
            this.radioPMDModel.TabStop = true;
            this.radioPMDModel.Text = "PMDモデル";
            this.radioPMDModel.UseVisualStyleBackColor = true;
            this.radioPMDModel.CheckedChanged += new System.EventHandler(this.radioPMDModel_CheckedChanged);
            // 
            // radioPMXModel
            // 
            this.radioPMXModel.AutoSize = true;
            this.radioPMXModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioPMXModel.Location = new System.Drawing.Point(127, 3);
            this.radioPMXModel.Name = "radioPMXModel";
            this.radioPMXModel.Size = new System.Drawing.Size(118, 24);
            this.radioPMXModel.TabIndex = 1;
            this.radioPMXModel.Text = "PMXモデル";
            this.radioPMXModel.UseVisualStyleBackColor = true;
            this.radioPMXModel.CheckedChanged += new System.EventHandler(this.radioPMXModel_CheckedChanged);
            // 
            // btnGetModel
            // 
            this.btnGetModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnGetModel.Location = new System.Drawing.Point(263, 3);
            this.btnGetModel.MinimumSize = new System.Drawing.Size(100, 0);
            this.btnGetModel.Name = "btnGetModel";
            this.btnGetModel.Size = new System.Drawing.Size(132, 48);
            this.btnGetModel.TabIndex = 3;
            this.btnGetModel.Text = "選択頂点・モデル取得";
            this.btnGetModel.UseVisualStyleBackColor = true;
            this.btnGetModel.Click += new System.EventHandler(this.btnGetModel_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.tableLayoutPanel1);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(410, 420);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "詳細設定";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel1
            // 
            this.tableLayoutPanel1.ColumnCount = 1;
            this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.Controls.Add(this.groupBox1, 0, 0);
            this.tableLayoutPanel1.Controls.Add(this.groupBox2, 0, 1);
            this.tableLayoutPanel1.Controls.Add(this.groupBox16, 0, 2);
            this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel1.Name = "tableLayoutPanel1";
            this.tableLayoutPanel1.RowCount = 3;
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 50F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 80F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tableLayoutPanel1.Size = new System.Drawing.Size(404, 414);
            this.tableLayoutPanel1.TabIndex = 0;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tableLayoutPanel3);
            this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox1.Location = new System.Drawing.Point(3, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(398, 44);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "制御面の設定";
            // 
            // tableLayoutPanel3
            // 
            this.tableLayoutPanel3.ColumnCount = 2;
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel3.Controls.Add(this.radioSurfaceOpen, 0, 0);
            this.tableLayoutPanel3.Controls.Add(this.radioSurfaceClose, 1, 0);
            this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel3.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel3.Name = "tableLayoutPanel3";
            this.tableLayoutPanel3.RowCount = 1;
            this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel3.Size = new System.Drawing.Size(392, 26);
            this.tableLayoutPanel3.TabIndex = 0;
            // 
            // radioSurfaceOpen
            // 
            this.radioSurfaceOpen.AutoSize = true;
            this.radioSurfaceOpen.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioSurfaceOpen.Location = new System.Drawing.Point(3, 3);
            this.radioSurfaceOpen.Name = "radioSurfaceOpen";
            this.radioSurfaceOpen.Size = new System.Drawing.Size(190, 20);
            this.radioSurfaceOpen.TabIndex = 0;
            this.radioSurfaceOpen.TabStop = true;
            this.radioSurfaceOpen.Text = "曲面を板状に開く";
            this.radioSurfaceOpen.UseVisualStyleBackColor = true;
            // 
            // radioSurfaceClose
            // 
            this.radioSurfaceClose.AutoSize = true;
            this.radioSurfaceClose.Checked = true;
            this.radioSurfaceClose.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioSurfaceClose.Location = new System.Drawing.Point(199, 3);
            this.radioSurfaceClose.Name = "radioSurfaceClose";
            this.radioSurfaceClose.Size = new System.Drawing.Size(190, 20);
            this.radioSurfaceClose.TabIndex = 1;
            this.radioSurfaceClose.TabStop = true;
            this.radioSurfaceClose.Text = "曲面を筒状に閉じる";
            this.radioSurfaceClose.UseVisualStyleBackColor = true;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tableLayoutPanel2);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(3, 53);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(398, 74);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "制御線の設定";
            // 
            // tableLayoutPanel2
            // 
            this.tableLayoutPanel2.ColumnCount = 2;
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel2.Controls.Add(this.label2, 0, 1);
            this.tableLayoutPanel2.Controls.Add(this.cbCurveCircle, 1, 0);
            this.tableLayoutPanel2.Controls.Add(this.cbCurveHeight, 1, 1);
            this.tableLayoutPanel2.Controls.Add(this.label1, 0, 0);
            this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel2.Name = "tableLayoutPanel2";
            this.tableLayoutPanel2.RowCount = 2;
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel2.Size = new System.Drawing.Size(392, 56);
            this.tableLayoutPanel2.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(8, 28);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(49, 28);
            this.label2.TabIndex = 4;
            this.label2.Text = "高さ方向";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbCurveCircle
            // 
            this.cbCurveCircle.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCurveCircle.FormattingEnabled = true;
            this.cbCurveCircle.Location = new System.Drawing.Point(63, 3);
            this.cbCurveCircle.Name = "cbCurveCircle";
            this.cbCurveCircle.Size = new System.Drawing.Size(326, 20);
            this.cbCurveCircle.TabIndex = 1;
            // 
            // cbCurveHeight
            // 
            this.cbCurveHeight.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cbCurveHeight.FormattingEnabled = true;
            this.cbCurveHeight.Location = new System.Drawing.Point(63, 31);
            this.cbCurveHeight.Name = "cbCurveHeight";
            this.cbCurveHeight.Size = new System.Drawing.Size(326, 20);
            this.cbCurveHeight.TabIndex = 2;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(4, 0);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 28);
            this.label1.TabIndex = 3;
            this.label1.Text = "円周方向";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.listEnableSideJoint);
            this.groupBox16.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox16.Location = new System.Drawing.Point(3, 133);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(398, 278);
            this.groupBox16.TabIndex = 4;
            this.groupBox16.TabStop = false;
            this.groupBox16.Text = "横Joint接続";
            // 
            // listEnableSideJoint
            // 
            this.listEnableSideJoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.listEnableSideJoint.FormattingEnabled = true;
            this.listEnableSideJoint.Location = new System.Drawing.Point(3, 15);
            this.listEnableSideJoint.Name = "listEnableSideJoint";
            this.listEnableSideJoint.Size = new System.Drawing.Size(392, 260);
            this.listEnableSideJoint.TabIndex = 1;
            // 
            // tabPage6
            // 
            this.tabPage6.Controls.Add(this.boneControl);
            this.tabPage6.Location = new System.Drawing.Point(4, 22);
            this.tabPage6.Name = "tabPage6";
            this.tabPage6.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage6.Size = new System.Drawing.Size(410, 420);
            this.tabPage6.TabIndex = 5;
            this.tabPage6.Text = "ボーン";
            this.tabPage6.UseVisualStyleBackColor = true;
            // 
            // boneControl
            // 
            this.boneControl.BonePos = PMDESurfaceEditor.BonePosProperty.None;
            this.boneControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.boneControl.FrameBoneIndex = -1;
            this.boneControl.Location = new System.Drawing.Point(3, 3);
            this.boneControl.Name = "boneControl";
            this.boneControl.Size = new System.Drawing.Size(404, 414);
            this.boneControl.TabIndex = 0;
            this.boneControl.WeightRate = PMDESurfaceEditor.WeightRateProperty.Dull;
            this.boneControl.WeightType = PMDESurfaceEditor.WeightTypeProperty.BDEF2;
            // 
            // tabPage3
            // 
            this.tabPage3.AutoScroll = true;
            this.tabPage3.Controls.Add(this.panel1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage3.Size = new System.Drawing.Size(410, 420);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "剛体";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.Controls.Add(this.bodyControl);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(3, 3);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(404, 414);
            this.panel1.TabIndex = 0;
            // 
            // bodyControl
            // 
            this.bodyControl.BodyGroup = -1;
            this.bodyControl.BoxKind = PEPlugin.Pmd.BodyBoxKind.Box;
            this.bodyControl.BoxSize = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.bodyControl.BoxSizeLn = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.bodyControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.bodyControl.EnableLnFriction = false;
            this.bodyControl.EnableLnMass = false;
            this.bodyControl.EnableLnPositionDamping = false;
            this.bodyControl.EnableLnRestitution = false;
            this.bodyControl.EnableLnRotationDamping = false;
            this.bodyControl.EnableLnSizeX = false;
            this.bodyControl.EnableLnSizeY = false;
            this.bodyControl.EnableLnSizeZ = false;
            this.bodyControl.EnableMultX = false;
            this.bodyControl.EnableMultY = false;
            this.bodyControl.Friction = 0F;
            this.bodyControl.FrictionLn = 0F;
            this.bodyControl.Location = new System.Drawing.Point(0, 0);
            this.bodyControl.Mass = 0F;
            this.bodyControl.MassLn = 0F;
            this.bodyControl.Mode = PEPlugin.Pmd.BodyMode.Dynamic;
            this.bodyControl.Name = "bodyControl";
            this.bodyControl.PassGroup = new bool[] {
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false,
        false};
            this.bodyControl.PositionDamping = 0F;
            this.bodyControl.PositionDampingLn = 0F;
            this.bodyControl.Restitution = 0F;
            this.bodyControl.RestitutionLn = 0F;
            this.bodyControl.RotationDamping = 0F;
            this.bodyControl.RotationDampingLn = 0F;
            this.bodyControl.Size = new System.Drawing.Size(404, 414);
            this.bodyControl.TabIndex = 0;
            // 
            // tabPage4
            // 
            this.tabPage4.Controls.Add(this.jointControl);
            this.tabPage4.Location = new System.Drawing.Point(4, 22);
            this.tabPage4.Name = "tabPage4";
            this.tabPage4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage4.Size = new System.Drawing.Size(410, 420);
            this.tabPage4.TabIndex = 3;
            this.tabPage4.Text = "縦Joint";
            this.tabPage4.UseVisualStyleBackColor = true;
            // 
            // jointControl
            // 
            this.jointControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.jointControl.EnableAngleX = false;
            this.jointControl.EnableAngleY = false;
            this.jointControl.EnableAngleZ = false;
            this.jointControl.EnableMoveX = false;
            this.jointControl.EnableMoveY = false;
            this.jointControl.EnableMoveZ = false;
            this.jointControl.EnableSpringMoveX = false;
            this.jointControl.EnableSpringMoveY = false;
            this.jointControl.EnableSpringMoveZ = false;
            this.jointControl.EnableSpringRotX = false;
            this.jointControl.EnableSpringRotY = false;
            this.jointControl.EnableSpringRotZ = false;
            this.jointControl.Limit_AngleHigh = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_AngleHigh_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_AngleLow = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_AngleLow_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_MoveHigh = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_MoveHigh_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_MoveLow = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Limit_MoveLow_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.Location = new System.Drawing.Point(3, 3);
            this.jointControl.Name = "jointControl";
            this.jointControl.Size = new System.Drawing.Size(404, 414);
            this.jointControl.SpringConst_Move = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.SpringConst_Move_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.SpringConst_Rotate = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.SpringConst_Rotate_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.jointControl.TabIndex = 0;
            // 
            // tabPage5
            // 
            this.tabPage5.Controls.Add(this.sideJointControl);
            this.tabPage5.Location = new System.Drawing.Point(4, 22);
            this.tabPage5.Name = "tabPage5";
            this.tabPage5.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage5.Size = new System.Drawing.Size(410, 420);
            this.tabPage5.TabIndex = 4;
            this.tabPage5.Text = "横Joint";
            this.tabPage5.UseVisualStyleBackColor = true;
            // 
            // sideJointControl
            // 
            this.sideJointControl.Dock = System.Windows.Forms.DockStyle.Fill;
            this.sideJointControl.EnableAngleX = false;
            this.sideJointControl.EnableAngleY = false;
            this.sideJointControl.EnableAngleZ = false;
            this.sideJointControl.EnableMoveX = false;
            this.sideJointControl.EnableMoveY = false;
            this.sideJointControl.EnableMoveZ = false;
            this.sideJointControl.EnableSpringMoveX = false;
            this.sideJointControl.EnableSpringMoveY = false;
            this.sideJointControl.EnableSpringMoveZ = false;
            this.sideJointControl.EnableSpringRotX = false;
            this.sideJointControl.EnableSpringRotY = false;
            this.sideJointControl.EnableSpringRotZ = false;
            this.sideJointControl.Limit_AngleHigh = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_AngleHigh_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_AngleLow = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_AngleLow_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_MoveHigh = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_MoveHigh_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_MoveLow = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Limit_MoveLow_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.Location = new System.Drawing.Point(3, 3);
            this.sideJointControl.Name = "sideJointControl";
            this.sideJointControl.Size = new System.Drawing.Size(404, 414);
            this.sideJointControl.SpringConst_Move = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.SpringConst_Move_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.SpringConst_Rotate = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.SpringConst_Rotate_Ln = new PEPlugin.SDX.V3(0F, 0F, 0F);
            this.sideJointControl.TabIndex = 0;
            // 
            // tabPage7
            // 
            this.tabPage7.BackColor = System.Drawing.SystemColors.Window;
            this.tabPage7.Controls.Add(this.tableLayoutPanel11);
            this.tabPage7.Location = new System.Drawing.Point(4, 22);
            this.tabPage7.Name = "tabPage7";
            this.tabPage7.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage7.Size = new System.Drawing.Size(410, 420);
            this.tabPage7.TabIndex = 6;
            this.tabPage7.Text = "再取得";
            // 
            // tableLayoutPanel11
            // 
            this.tableLayoutPanel11.ColumnCount = 1;
            this.tableLayoutPanel11.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Controls.Add(this.groupBox6, 0, 2);
            this.tableLayoutPanel11.Controls.Add(this.tableLayoutPanel13, 0, 0);
            this.tableLayoutPanel11.Controls.Add(this.groupBox3, 0, 1);
            this.tableLayoutPanel11.Controls.Add(this.btnRetryEnd, 0, 3);
            this.tableLayoutPanel11.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel11.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel11.Name = "tableLayoutPanel11";
            this.tableLayoutPanel11.RowCount = 4;
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 200F));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel11.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel11.Size = new System.Drawing.Size(186, 68);
            this.tableLayoutPanel11.TabIndex = 0;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.tableLayoutPanel15);
            this.groupBox6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox6.Location = new System.Drawing.Point(3, 263);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(180, 104);
            this.groupBox6.TabIndex = 8;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "選択頂点";
            // 
            // tableLayoutPanel15
            // 
            this.tableLayoutPanel15.ColumnCount = 2;
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel15.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Controls.Add(this.btnSelVertices, 1, 0);
            this.tableLayoutPanel15.Controls.Add(this.tableLayoutPanel14, 0, 0);
            this.tableLayoutPanel15.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel15.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel15.Name = "tableLayoutPanel15";
            this.tableLayoutPanel15.RowCount = 1;
            this.tableLayoutPanel15.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel15.Size = new System.Drawing.Size(174, 86);
            this.tableLayoutPanel15.TabIndex = 10;
            // 
            // btnSelVertices
            // 
            this.btnSelVertices.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnSelVertices.Location = new System.Drawing.Point(244, 3);
            this.btnSelVertices.Name = "btnSelVertices";
            this.btnSelVertices.Size = new System.Drawing.Size(1, 80);
            this.btnSelVertices.TabIndex = 1;
            this.btnSelVertices.Text = "実行";
            this.btnSelVertices.UseVisualStyleBackColor = true;
            this.btnSelVertices.Click += new System.EventHandler(this.btnSelVertices_Click);
            // 
            // tableLayoutPanel14
            // 
            this.tableLayoutPanel14.ColumnCount = 1;
            this.tableLayoutPanel14.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel14.Controls.Add(this.radioSVShowView, 0, 0);
            this.tableLayoutPanel14.Controls.Add(this.radioSVGetFile, 0, 2);
            this.tableLayoutPanel14.Controls.Add(this.radioSVGetView, 0, 1);
            this.tableLayoutPanel14.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel14.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel14.Name = "tableLayoutPanel14";
            this.tableLayoutPanel14.RowCount = 3;
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel14.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tableLayoutPanel14.Size = new System.Drawing.Size(235, 80);
            this.tableLayoutPanel14.TabIndex = 9;
            // 
            // radioSVShowView
            // 
            this.radioSVShowView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioSVShowView.AutoSize = true;
            this.radioSVShowView.Checked = true;
            this.radioSVShowView.Location = new System.Drawing.Point(3, 3);
            this.radioSVShowView.Name = "radioSVShowView";
            this.radioSVShowView.Size = new System.Drawing.Size(196, 20);
            this.radioSVShowView.TabIndex = 3;
            this.radioSVShowView.TabStop = true;
            this.radioSVShowView.Text = "現在の選択頂点をPMDViewに反映";
            this.radioSVShowView.UseVisualStyleBackColor = true;
            // 
            // radioSVGetFile
            // 
            this.radioSVGetFile.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioSVGetFile.AutoSize = true;
            this.radioSVGetFile.Location = new System.Drawing.Point(3, 55);
            this.radioSVGetFile.Name = "radioSVGetFile";
            this.radioSVGetFile.Size = new System.Drawing.Size(156, 22);
            this.radioSVGetFile.TabIndex = 0;
            this.radioSVGetFile.Text = "ファイルから選択頂点を取得";
            this.radioSVGetFile.UseVisualStyleBackColor = true;
            // 
            // radioSVGetView
            // 
            this.radioSVGetView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.radioSVGetView.AutoSize = true;
            this.radioSVGetView.Location = new System.Drawing.Point(3, 29);
            this.radioSVGetView.Name = "radioSVGetView";
            this.radioSVGetView.Size = new System.Drawing.Size(171, 20);
            this.radioSVGetView.TabIndex = 2;
            this.radioSVGetView.Text = "PMDViewから選択頂点を取得";
            this.radioSVGetView.UseVisualStyleBackColor = true;
            // 
            // tableLayoutPanel13
            // 
            this.tableLayoutPanel13.AutoSize = true;
            this.tableLayoutPanel13.ColumnCount = 2;
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
            this.tableLayoutPanel13.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel13.Controls.Add(this.groupBox5, 0, 0);
            this.tableLayoutPanel13.Controls.Add(this.btnRetryBegin, 1, 0);
            this.tableLayoutPanel13.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel13.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel13.Name = "tableLayoutPanel13";
            this.tableLayoutPanel13.RowCount = 1;
            this.tableLayoutPanel13.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.AutoSize));
            this.tableLayoutPanel13.Size = new System.Drawing.Size(180, 54);
            this.tableLayoutPanel13.TabIndex = 0;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.tableLayoutPanel12);
            this.groupBox5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox5.Location = new System.Drawing.Point(3, 3);
            this.groupBox5.MaximumSize = new System.Drawing.Size(400, 50);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(254, 48);
            this.groupBox5.TabIndex = 3;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "対象モデル";
            // 
            // tableLayoutPanel12
            // 
            this.tableLayoutPanel12.ColumnCount = 2;
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Controls.Add(this.radioRPmd, 0, 0);
            this.tableLayoutPanel12.Controls.Add(this.radioRPmx, 1, 0);
            this.tableLayoutPanel12.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel12.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel12.Name = "tableLayoutPanel12";
            this.tableLayoutPanel12.RowCount = 1;
            this.tableLayoutPanel12.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel12.Size = new System.Drawing.Size(248, 30);
            this.tableLayoutPanel12.TabIndex = 0;
            // 
            // radioRPmd
            // 
            this.radioRPmd.AutoSize = true;
            this.radioRPmd.Checked = true;
            this.radioRPmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioRPmd.Location = new System.Drawing.Point(3, 3);
            this.radioRPmd.Name = "radioRPmd";
            this.radioRPmd.Size = new System.Drawing.Size(118, 24);
            this.radioRPmd.TabIndex = 0;
            this.radioRPmd.TabStop = true;
            this.radioRPmd.Text = "PMDモデル";
            this.radioRPmd.UseVisualStyleBackColor = true;
            this.radioRPmd.CheckedChanged += new System.EventHandler(this.radioRPmd_CheckedChanged);
            // 
            // radioRPmx
            // 
            this.radioRPmx.AutoSize = true;
            this.radioRPmx.Dock = System.Windows.Forms.DockStyle.Fill;
            this.radioRPmx.Location = new System.Drawing.Point(127, 3);
            this.radioRPmx.Name = "radioRPmx";
            this.radioRPmx.Size = new System.Drawing.Size(118, 24);
            this.radioRPmx.TabIndex = 1;
            this.radioRPmx.Text = "PMXモデル";
            this.radioRPmx.UseVisualStyleBackColor = true;
            this.radioRPmx.CheckedChanged += new System.EventHandler(this.radioRPmx_CheckedChanged);
            // 
            // btnRetryBegin
            // 
            this.btnRetryBegin.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRetryBegin.Location = new System.Drawing.Point(263, 3);
            this.btnRetryBegin.Name = "btnRetryBegin";
            this.btnRetryBegin.Size = new System.Drawing.Size(1, 48);
            this.btnRetryBegin.TabIndex = 7;
            this.btnRetryBegin.Text = "モデル再取得開始";
            this.btnRetryBegin.UseVisualStyleBackColor = true;
            this.btnRetryBegin.Click += new System.EventHandler(this.btnRetryBegin_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.tableLayoutPanel10);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(3, 63);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(180, 194);
            this.groupBox3.TabIndex = 6;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "削除対象インデックス番号";
            // 
            // tableLayoutPanel10
            // 
            this.tableLayoutPanel10.ColumnCount = 1;
            this.tableLayoutPanel10.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tableLayoutPanel10.Controls.Add(this.tableLayoutPanel19, 0, 0);
            this.tableLayoutPanel10.Controls.Add(this.nswtBone, 0, 1);
            this.tableLayoutPanel10.Controls.Add(this.nswtBody, 0, 2);
            this.tableLayoutPanel10.Controls.Add(this.nswtJoint, 0, 3);
            this.tableLayoutPanel10.Controls.Add(this.nswtSideJoint, 0, 4);
            this.tableLayoutPanel10.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel10.Location = new System.Drawing.Point(3, 15);
            this.tableLayoutPanel10.Name = "tableLayoutPanel10";
            this.tableLayoutPanel10.RowCount = 5;
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 24F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel10.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 19F));
            this.tableLayoutPanel10.Size = new System.Drawing.Size(174, 176);
            this.tableLayoutPanel10.TabIndex = 0;
            // 
            // tableLayoutPanel19
            // 
            this.tableLayoutPanel19.ColumnCount = 2;
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.Controls.Add(this.btnRetryIndexModel, 0, 0);
            this.tableLayoutPanel19.Controls.Add(this.btnRetryIndexFile, 1, 0);
            this.tableLayoutPanel19.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tableLayoutPanel19.Location = new System.Drawing.Point(3, 3);
            this.tableLayoutPanel19.Name = "tableLayoutPanel19";
            this.tableLayoutPanel19.RowCount = 1;
            this.tableLayoutPanel19.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
            this.tableLayoutPanel19.Size = new System.Drawing.Size(168, 36);
            this.tableLayoutPanel19.TabIndex = 11;
            // 
            // btnRetryIndexModel
            // 
            this.btnRetryIndexModel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRetryIndexModel.Location = new System.Drawing.Point(3, 3);
            this.btnRetryIndexModel.Name = "btnRetryIndexModel";
            this.btnRetryIndexModel.Size = new System.Drawing.Size(78, 30);
            this.btnRetryIndexModel.TabIndex = 9;
            this.btnRetryIndexModel.Text = "現在のモデルから取得";
            this.btnRetryIndexModel.UseVisualStyleBackColor = true;
            this.btnRetryIndexModel.Click += new System.EventHandler(this.btnRetryIndexModel_Click);
            // 
            // btnRetryIndexFile
            // 
            this.btnRetryIndexFile.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRetryIndexFile.Location = new System.Drawing.Point(87, 3);
            this.btnRetryIndexFile.Name = "btnRetryIndexFile";
            this.btnRetryIndexFile.Size = new System.Drawing.Size(78, 30);
            this.btnRetryIndexFile.TabIndex = 10;
            this.btnRetryIndexFile.Text = "ファイルから取得";
            this.btnRetryIndexFile.UseVisualStyleBackColor = true;
            this.btnRetryIndexFile.Click += new System.EventHandler(this.btnRetryIndexFile_Click);
            // 
            // nswtBone
            // 
            this.nswtBone.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nswtBone.From = 0;
            this.nswtBone.Location = new System.Drawing.Point(3, 45);
            this.nswtBone.Max = 10000;
            this.nswtBone.Name = "nswtBone";
            this.nswtBone.Size = new System.Drawing.Size(168, 27);
            this.nswtBone.TabIndex = 0;
            this.nswtBone.To = 0;
            this.nswtBone.UName = "ボーン";
            this.nswtBone.UText = "-";
            this.nswtBone.ValueChanged += new System.EventHandler(this.nswtBone_ValueChanged);
            // 
            // nswtBody
            // 
            this.nswtBody.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nswtBody.From = 0;
            this.nswtBody.Location = new System.Drawing.Point(3, 78);
            this.nswtBody.Max = 10000;
            this.nswtBody.Name = "nswtBody";
            this.nswtBody.Size = new System.Drawing.Size(168, 27);
            this.nswtBody.TabIndex = 1;
            this.nswtBody.To = 0;
            this.nswtBody.UName = "剛体";
            this.nswtBody.UText = "-";
            this.nswtBody.ValueChanged += new System.EventHandler(this.nswtBody_ValueChanged);
            // 
            // nswtJoint
            // 
            this.nswtJoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nswtJoint.From = 0;
            this.nswtJoint.Location = new System.Drawing.Point(3, 111);
            this.nswtJoint.Max = 10000;
            this.nswtJoint.Name = "nswtJoint";
            this.nswtJoint.Size = new System.Drawing.Size(168, 27);
            this.nswtJoint.TabIndex = 2;
            this.nswtJoint.To = 0;
            this.nswtJoint.UName = "縦Joint";
            this.nswtJoint.UText = "-";
            this.nswtJoint.ValueChanged += new System.EventHandler(this.nswtJoint_ValueChanged);
            // 
            // nswtSideJoint
            // 
            this.nswtSideJoint.Dock = System.Windows.Forms.DockStyle.Fill;
            this.nswtSideJoint.From = 0;
            this.nswtSideJoint.Location = new System.Drawing.Point(3, 144);
            this.nswtSideJoint.Max = 10000;
            this.nswtSideJoint.Name = "nswtSideJoint";
            this.nswtSideJoint.Size = new System.Drawing.Size(168, 29);
            this.nswtSideJoint.TabIndex = 3;
            this.nswtSideJoint.To = 0;
            this.nswtSideJoint.UName = "横Joint";
            this.nswtSideJoint.UText = "-";
            this.nswtSideJoint.ValueChanged += new System.EventHandler(this.nswtSideJoint_ValueChanged);
            // 
            // btnRetryEnd
            // 
            this.btnRetryEnd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.btnRetryEnd.Location = new System.Drawing.Point(3, 373);
            this.btnRetryEnd.Name = "btnRetryEnd";
            this.btnRetryEnd.Size = new System.Drawing.Size(180, 1);
            this.btnRetryEnd.TabIndex = 9;
            this.btnRetryEnd.Text = "取得したモデルを反映";
            this.btnRetryEnd.UseVisualStyleBackColor = true;
            this.btnRetryEnd.Click += new System.EventHandler(this.btnRetryEnd_Click);
            // 
            // MainForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(424, 552);
            this.Controls.Add(this.tableLayoutPanel6);
            this.Controls.Add(this.statusStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MinimumSize = new System.Drawing.Size(440, 590);
            this.Name = "MainForm";
            this.Text = "曲面自動設定プラグイン";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.statusStrip1.ResumeLayout(false);
            this.statusStrip1.PerformLayout();
            this.tableLayoutPanel6.ResumeLayout(false);
            this.tableLayoutPanel7.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tableLayoutPanel8.ResumeLayout(false);
            this.tableLayoutPanel8.PerformLayout();
            this.tableLayoutPanelBase.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.tableLayoutPanel18.ResumeLayout(false);
            this.tableLayoutPanel18.PerformLayout();
            this.tableLayoutPanel5.ResumeLayout(false);
            this.groupBox8.ResumeLayout(false);
            this.tableLayoutPanel17.ResumeLayout(false);
            this.tableLayoutPanel17.PerformLayout();
            this.tableLayoutPanel20.ResumeLayout(false);
            this.tableLayoutPanel20.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.tableLayoutPanel16.ResumeLayout(false);
            this.tableLayoutPanel16.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.nudSplitC)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.nudSplitH)).EndInit();
            this.tableLayoutPanel4.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.tableLayoutPanel9.ResumeLayout(false);
            this.tableLayoutPanel9.PerformLayout();
            this.tabPage2.ResumeLayout(false);
            this.tableLayoutPanel1.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.tableLayoutPanel3.ResumeLayout(false);
            this.tableLayoutPanel3.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.tableLayoutPanel2.ResumeLayout(false);
            this.tableLayoutPanel2.PerformLayout();
            this.groupBox16.ResumeLayout(false);
            this.tabPage6.ResumeLayout(false);
            this.tabPage3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.tabPage4.ResumeLayout(false);
            this.tabPage5.ResumeLayout(false);
            this.tabPage7.ResumeLayout(false);
            this.tableLayoutPanel11.ResumeLayout(false);
            this.tableLayoutPanel11.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.tableLayoutPanel15.ResumeLayout(false);
            this.tableLayoutPanel14.ResumeLayout(false);
            this.tableLayoutPanel14.PerformLayout();
            this.tableLayoutPanel13.ResumeLayout(false);
            this.groupBox5.ResumeLayout(false);
            this.tableLayoutPanel12.ResumeLayout(false);
            this.tableLayoutPanel12.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.tableLayoutPanel10.ResumeLayout(false);
            this.tableLayoutPanel19.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem menuFile;
        private System.Windows.Forms.ToolStripMenuItem mitemFileOpen;
        private System.Windows.Forms.ToolStripMenuItem mitemFileSave;
        private System.Windows.Forms.ToolStripMenuItem mitemFileNewSave;
        private System.Windows.Forms.StatusStrip statusStrip1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel7;
        private System.Windows.Forms.Button btnAnchor;
        private System.Windows.Forms.Button btnInit;
        private System.Windows.Forms.Button btnParameter;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanelBase;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel18;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.TextBox textBoxHSideJoint;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.TextBox textBoxHBody;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.TextBox textBoxHBone;
        private System.Windows.Forms.TextBox textBoxHJoint;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel5;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel17;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel20;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.ComboBox comboBoxJBone;
        private System.Windows.Forms.ComboBox comboBoxJBody;
        private System.Windows.Forms.CheckBox checkJointedWeight;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel16;
        private System.Windows.Forms.NumericUpDown nudSplitH;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.NumericUpDown nudSplitC;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel4;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel9;
        private System.Windows.Forms.RadioButton radioPMDModel;
        private System.Windows.Forms.RadioButton radioPMXModel;
        private System.Windows.Forms.Button btnGetModel;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
        private System.Windows.Forms.RadioButton radioSurfaceOpen;
        private System.Windows.Forms.RadioButton radioSurfaceClose;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cbCurveCircle;
        private System.Windows.Forms.ComboBox cbCurveHeight;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.CheckedListBox listEnableSideJoint;
        private System.Windows.Forms.TabPage tabPage6;
        private BoneControl boneControl;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.Panel panel1;
        private BodyControl bodyControl;
        private System.Windows.Forms.TabPage tabPage4;
        private JointControl jointControl;
        private System.Windows.Forms.TabPage tabPage5;
        private JointControl sideJointControl;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorInitPlate;
        private System.Windows.Forms.TabPage tabPage7;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel11;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel15;
        private System.Windows.Forms.Button btnSelVertices;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel14;
        private System.Windows.Forms.RadioButton radioSVShowView;
        private System.Windows.Forms.RadioButton radioSVGetView;
        private System.Windows.Forms.RadioButton radioSVGetFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel13;
        private System.Windows.Forms.Button btnRetryBegin;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel12;
        private System.Windows.Forms.RadioButton radioRPmd;
        private System.Windows.Forms.RadioButton radioRPmx;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel10;
        private NudSetWithText nswtBone;
        private NudSetWithText nswtBody;
        private NudSetWithText nswtJoint;
        private NudSetWithText nswtSideJoint;
        private System.Windows.Forms.Button btnRetryEnd;
        private System.Windows.Forms.ToolStripStatusLabel tslblNumVertices;
        private System.Windows.Forms.ToolStripStatusLabel tslblNumSelVertices;
        private System.Windows.Forms.ToolStripMenuItem menuAnchor;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorInitCircle;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorRealign;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorMirror;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorMirrorF2B;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorMirrorB2F;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorMirrorL2R;
        private System.Windows.Forms.ToolStripMenuItem mitemAnchorMirrorR2L;
        private System.Windows.Forms.ToolStripMenuItem menuEdit;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClear;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearAll;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearMain;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearNotMain;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearBone;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearBody;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearJoint;
        private System.Windows.Forms.ToolStripMenuItem mitemEditClearSideJoint;
        private System.Windows.Forms.ToolStripStatusLabel tslbFileName;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator3;
        private System.Windows.Forms.ToolStripMenuItem mitemFilePartOpen;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOMain;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOAnchor;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOPrm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator4;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOBone;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOBody;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOJoint;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOSideJoint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator8;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSIndex;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSSelVertices;
        private System.Windows.Forms.ToolStripMenuItem mitemFilePartSave;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSMain;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSAnchor;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSPrm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator5;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSBone;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSBody;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSJoint;
        private System.Windows.Forms.ToolStripMenuItem mitemFPSSideJoint;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator9;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSIndex;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSSelVertices;
        private System.Windows.Forms.ToolStripMenuItem mitemFilePartNewSave;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSMain;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSAnchor;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSPrm;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator6;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSBone;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSBody;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSJoint;
        private System.Windows.Forms.ToolStripMenuItem mitemFPNSSideJoint;
        private System.Windows.Forms.Button btnRetryIndexModel;
        private System.Windows.Forms.Button btnRetryIndexFile;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel19;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator7;
        private System.Windows.Forms.ToolStripMenuItem mitemFPOSelVertices;
        private System.Windows.Forms.ToolStripMenuItem menuRetry;
        private System.Windows.Forms.ToolStripMenuItem mitemRetrySelVertices;
        private System.Windows.Forms.ToolStripMenuItem mitemRetryFile;
        private System.Windows.Forms.ToolStripMenuItem mitemRetryNow;
    }
}
