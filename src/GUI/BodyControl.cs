/*
 * A WinForms panel that edits one rigid body's settings as two sets of numbers: a base set, and an
 * "Ln" set whose spinners each pair with a checkbox that enables them. Every public property reads
 * or writes its controls directly, so the controls are the only state and there are no backing
 * fields. SetUpdateProperties and SetBody push values from AMPUpdate or AMPBody into the controls.
 * GetAppliedUpdateProperties, GetBody and GetBodyLn read those values back out. The CheckedChanged
 * handlers keep each Ln spinner's Enabled state in step with its checkbox.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using PEPlugin.Pmd;
using PEPlugin.SDX;

namespace PMDESurfaceEditor.GUI
{
	public class BodyControl : UserControl
	{
		#region Designer

		private IContainer components;
		private TableLayoutPanel tableLayoutPanel3;
		private GroupBox groupBox20;
		private TableLayoutPanel tableLayoutPanel43;
		/// <summary>
		/// Base physics spinners sit in column 1 of the same table as their Ln twins in column 3,
		/// with a cbLn checkbox between each pair.
		/// </summary>
		private NumericUpDown nudBodyRotDamp;
		private NumericUpDown nudBodyPosDamp;
		private Label label92;
		private Label label93;
		private NumericUpDown nudBodyMass;
		private Label label94;
		private Label label95;
		private NumericUpDown nudBodyRest;
		private CheckBox cbLnBodyMass;
		private Label label96;
		private NumericUpDown nudBodyFric;
		private NumericUpDown nudLnBodyPosDamp;
		private CheckBox cbLnBodyPosDamp;
		private CheckBox cbLnBodyRotDamp;
		private CheckBox cbLnBodyRest;
		private CheckBox cbLnBodyFric;
		private NumericUpDown nudLnBodyMass;
		private NumericUpDown nudLnBodyRotDamp;
		private NumericUpDown nudLnBodyRest;
		private NumericUpDown nudLnBodyFric;
		private GroupBox groupBox18;
		private TableLayoutPanel tableLayoutPanel41;
		private NumericUpDown nudBodySizeX;
		private NumericUpDown nudBodySizeY;
		private NumericUpDown nudBodySizeZ;
		private Label label55;
		private Label label56;
		/// <summary>
		/// The two cbMultiPlus checkboxes sit beside the width and height rows, with no event
		/// handler attached.
		/// </summary>
		private CheckBox cbMultiPlusX;
		private Label label57;
		private CheckBox cbMultiPlusY;
		private CheckBox cbLnBodySizeX;
		private CheckBox cbLnBodySizeY;
		private CheckBox cbLnBodySizeZ;
		private NumericUpDown nudLnBodySizeX;
		private NumericUpDown nudLnBodySizeY;
		private NumericUpDown nudLnBodySizeZ;
		private TableLayoutPanel tableLayoutPanel2;
		private TableLayoutPanel tableLayoutPanel4;
		private GroupBox groupBox2;
		private TableLayoutPanel tableLayoutPanel5;
		private RadioButton radioModeDynamicWithBone;
		private RadioButton radioModeDynamic;
		private RadioButton radioModeStatic;
		private GroupBox groupBox3;
		private TableLayoutPanel tableLayoutPanel7;
		private RadioButton radioKindCapsule;
		private RadioButton radioKindBox;
		private RadioButton radioKindSphere;
		private TableLayoutPanel tableLayoutPanel6;
		private GroupBox groupBox1;
		private TableLayoutPanel tableLayoutPanel1;
		/// <summary>
		/// The sixteen pass-group checkboxes; PassGroup maps them in order 1 to 16 onto array
		/// indexes 0 to 15.
		/// </summary>
		private CheckBox checkBodyPassGroup16;
		private CheckBox checkBodyPassGroup15;
		private CheckBox checkBodyPassGroup14;
		private CheckBox checkBodyPassGroup13;
		private CheckBox checkBodyPassGroup12;
		private CheckBox checkBodyPassGroup11;
		private CheckBox checkBodyPassGroup10;
		private CheckBox checkBodyPassGroup9;
		private CheckBox checkBodyPassGroup8;
		private CheckBox checkBodyPassGroup7;
		private CheckBox checkBodyPassGroup6;
		private CheckBox checkBodyPassGroup5;
		private CheckBox checkBodyPassGroup4;
		private CheckBox checkBodyPassGroup3;
		private CheckBox checkBodyPassGroup2;
		private CheckBox checkBodyPassGroup1;
		private TableLayoutPanel tableLayoutPanel36;
		/// <summary>
		/// Filled with the numbers 1 to 16 in the constructor; BodyGroup works on its
		/// SelectedIndex, not on the item text.
		/// </summary>
		private ComboBox comboBoxBodyGroup;
		private Label label24;

		#endregion

		public BodyControl()
		{
			InitializeComponent();
			// The items must be added after InitializeComponent has created the combo. Index 0
			// shows 1 and index 15 shows 16, so BodyGroup stays zero-based.
			for (int i = 1; i <= 16; i++) {
				this.comboBoxBodyGroup.Items.Add(i);
			}
		}

		/// <summary>
		/// Loads every value of the update into the controls: the base body, the Ln body, the two
		/// multiplier flags and the eight interpolation flags. Setting an EnableLn* flag raises
		/// CheckedChanged when the value changes, which also enables or disables its spinner. A
		/// number outside a spinner's range makes a setter throw. BaseBody.PassGroup needs at least
		/// 16 entries.
		/// </summary>
		public void SetUpdateProperties(AMPUpdate update)
		{
			this.BoxSize = update.BaseBody.BoxSize;
			this.Mass = update.BaseBody.Mass;
			this.PositionDamping = update.BaseBody.PositionDamping;
			this.RotationDamping = update.BaseBody.RotationDamping;
			this.Restitution = update.BaseBody.Restitution;
			this.Friction = update.BaseBody.Friction;
			this.BoxKind = update.BaseBody.BoxKind;
			this.BodyGroup = update.BaseBody.Group;
			this.Mode = update.BaseBody.Mode;
			this.PassGroup = update.BaseBody.PassGroup;

			this.BoxSizeLn = update.BaseLnBody.BoxSize;
			this.MassLn = update.BaseLnBody.Mass;
			this.PositionDampingLn = update.BaseLnBody.PositionDamping;
			this.RotationDampingLn = update.BaseLnBody.RotationDamping;
			this.RestitutionLn = update.BaseLnBody.Restitution;
			this.FrictionLn = update.BaseLnBody.Friction;

			this.EnableMultX = update.BodyMultPlusX;
			this.EnableMultY = update.BodyMultPlusY;
			this.EnableLnSizeX = update.BodyLerp.SizeX;
			this.EnableLnSizeY = update.BodyLerp.SizeY;
			this.EnableLnSizeZ = update.BodyLerp.SizeZ;
			this.EnableLnMass = update.BodyLerp.Mass;
			this.EnableLnPositionDamping = update.BodyLerp.PositionDamping;
			this.EnableLnRotationDamping = update.BodyLerp.RotationDamping;
			this.EnableLnRestitution = update.BodyLerp.Restitution;
			this.EnableLnFriction = update.BodyLerp.Friction;
		}

		/// <summary>
		/// Writes the control values into the update passed in and returns that same object, so the
		/// caller's instance is changed rather than copied. CopyTo fills the existing
		/// BaseBody.PassGroup array in place from index 0 and throws if that array holds fewer than
		/// 16 entries.
		/// </summary>
		public AMPUpdate GetAppliedUpdateProperties(AMPUpdate update)
		{
			update.BaseBody.BoxSize = this.BoxSize;
			update.BaseBody.Mass = this.Mass;
			update.BaseBody.PositionDamping = this.PositionDamping;
			update.BaseBody.RotationDamping = this.RotationDamping;
			update.BaseBody.Restitution = this.Restitution;
			update.BaseBody.Friction = this.Friction;
			update.BaseBody.BoxKind = this.BoxKind;
			update.BaseBody.Group = this.BodyGroup;
			update.BaseBody.Mode = this.Mode;
			this.PassGroup.CopyTo(update.BaseBody.PassGroup, 0);

			update.BaseLnBody.BoxSize = this.BoxSizeLn;
			update.BaseLnBody.Mass = this.MassLn;
			update.BaseLnBody.PositionDamping = this.PositionDampingLn;
			update.BaseLnBody.RotationDamping = this.RotationDampingLn;
			update.BaseLnBody.Restitution = this.RestitutionLn;
			update.BaseLnBody.Friction = this.FrictionLn;

			update.BodyMultPlusX = this.EnableMultX;
			update.BodyMultPlusY = this.EnableMultY;
			update.BodyLerp.SizeX = this.EnableLnSizeX;
			update.BodyLerp.SizeY = this.EnableLnSizeY;
			update.BodyLerp.SizeZ = this.EnableLnSizeZ;
			update.BodyLerp.Mass = this.EnableLnMass;
			update.BodyLerp.PositionDamping = this.EnableLnPositionDamping;
			update.BodyLerp.RotationDamping = this.EnableLnRotationDamping;
			update.BodyLerp.Restitution = this.EnableLnRestitution;
			update.BodyLerp.Friction = this.EnableLnFriction;
			return update;
		}

		/// <summary>
		/// Builds a new AMPBody from the base controls only; the Ln spinners and all flags are not
		/// read. CopyTo needs the new body's PassGroup array to exist already with room for 16
		/// entries.
		/// </summary>
		public AMPBody GetBody()
		{
			AMPBody body = new AMPBody();
			body.BoxSize = this.BoxSize;
			body.Mass = this.Mass;
			body.PositionDamping = this.PositionDamping;
			body.RotationDamping = this.RotationDamping;
			body.Restitution = this.Restitution;
			body.Friction = this.Friction;
			body.BoxKind = this.BoxKind;
			body.Group = this.BodyGroup;
			body.Mode = this.Mode;
			this.PassGroup.CopyTo(body.PassGroup, 0);
			return body;
		}
		/// <summary>
		/// The inverse of GetBody for the base controls; the Ln spinners and all checkboxes keep
		/// their current values.
		/// </summary>
		public void SetBody(AMPBody body)
		{
			this.BoxSize = body.BoxSize;
			this.Mass = body.Mass;
			this.PositionDamping = body.PositionDamping;
			this.RotationDamping = body.RotationDamping;
			this.Restitution = body.Restitution;
			this.Friction = body.Friction;
			this.BoxKind = body.BoxKind;
			this.BodyGroup = body.Group;
			this.Mode = body.Mode;
			this.PassGroup = body.PassGroup;
		}
		/// <summary>
		/// Only the six numeric fields are filled. BoxKind, Group, Mode and PassGroup keep whatever
		/// a new AMPBody holds.
		/// </summary>
		public AMPBody GetBodyLn()
		{
			return new AMPBody {
				BoxSize = this.BoxSizeLn,
				Mass = this.MassLn,
               	PositionDamping = this.PositionDampingLn,
                RotationDamping = this.RotationDampingLn,
                Restitution = this.RestitutionLn,
                Friction = this.FrictionLn,
			};
		}
		/// <summary>
		/// Touches only the Ln spinners; the argument's shape, mode, group and pass-group fields
		/// are ignored.
		/// </summary>
		public void SetBodyLn(AMPBody body)
		{
			this.BoxSizeLn = body.BoxSize;
			this.MassLn = body.Mass;
			this.PositionDampingLn = body.PositionDamping;
			this.RotationDampingLn = body.RotationDamping;
			this.RestitutionLn = body.Restitution;
			this.FrictionLn = body.Friction;
		}
		/// <summary>
		/// Bundles the eight interpolation checkboxes into one EnableBodyLerp. The getter makes a
		/// new object on each call, so changes to it do not reach the controls until it is assigned
		/// back.
		/// </summary>
		public EnableBodyLerp BodyLerp {
			get {
				return new EnableBodyLerp {
					SizeX = this.EnableLnSizeX,
					SizeY = this.EnableLnSizeY,
					SizeZ = this.EnableLnSizeZ,
					Mass = this.EnableLnMass,
					PositionDamping = this.EnableLnPositionDamping,
					RotationDamping = this.EnableLnRotationDamping,
					Friction = this.EnableLnFriction,
					Restitution = this.EnableLnRestitution,
				};
			}
			set {
				this.EnableLnSizeX = value.SizeX;
				this.EnableLnSizeY = value.SizeY;
				this.EnableLnSizeZ = value.SizeZ;
				this.EnableLnMass = value.Mass;
				this.EnableLnPositionDamping = value.PositionDamping;
				this.EnableLnRotationDamping = value.RotationDamping;
				this.EnableLnFriction = value.Friction;
				this.EnableLnRestitution = value.Restitution;
			}
		}

		/// <summary>
		/// Maps X, Y and Z to the three size spinners. These have Minimum -100 and no Maximum set,
		/// so the NumericUpDown default of 100 applies, and a component outside -100..100 makes the
		/// setter throw. A NaN or infinite component throws OverflowException in the cast to
		/// decimal.
		/// </summary>
		public V3 BoxSize
		{
			get {
				return new V3((float)this.nudBodySizeX.Value, (float)this.nudBodySizeY.Value, (float)this.nudBodySizeZ.Value);
			}
			set {
				this.nudBodySizeX.Value = (decimal)value.X;
				this.nudBodySizeY.Value = (decimal)value.Y;
				this.nudBodySizeZ.Value = (decimal)value.Z;
			}
		}
		/// <summary>
		/// Same mapping and the same -100..100 range for the Ln size spinners. Values are stored
		/// and read even while those spinners are disabled.
		/// </summary>
		public V3 BoxSizeLn
		{
			get {
				return new V3((float)this.nudLnBodySizeX.Value, (float)this.nudLnBodySizeY.Value, (float)this.nudLnBodySizeZ.Value);
			}
			set {
				this.nudLnBodySizeX.Value = (decimal)value.X;
				this.nudLnBodySizeY.Value = (decimal)value.Y;
				this.nudLnBodySizeZ.Value = (decimal)value.Z;
			}
		}
		/// <summary>
		/// This spinner and the other physics spinners below accept -10000..10000 and show four
		/// decimals. An out-of-range value makes the setter throw ArgumentOutOfRangeException; for
		/// example, Mass = 20000 fails. Reading back gives the decimal cast to float, so 0.1 comes
		/// back as the nearest float.
		/// </summary>
		public float Mass
		{
			get { return (float)this.nudBodyMass.Value; }
			set { this.nudBodyMass.Value = (decimal)value; }
		}
		public float PositionDamping
		{
			get { return (float)this.nudBodyPosDamp.Value; }
			set { this.nudBodyPosDamp.Value = (decimal)value; }
		}
		public float RotationDamping
		{
			get { return (float)this.nudBodyRotDamp.Value; }
			set { this.nudBodyRotDamp.Value = (decimal)value; }
		}
		public float Restitution
		{
			get { return (float)this.nudBodyRest.Value; }
			set { this.nudBodyRest.Value = (decimal)value; }
		}
		public float Friction
		{
			get { return (float)this.nudBodyFric.Value; }
			set { this.nudBodyFric.Value = (decimal)value; }
		}
		
		/// <summary>
		/// The Ln counterparts share the -10000..10000 range and start disabled, but they are read
		/// and written whatever their enabled state.
		/// </summary>
		public float MassLn
		{
			get { return (float)this.nudLnBodyMass.Value; }
			set { this.nudLnBodyMass.Value = (decimal)value; }
		}
		public float PositionDampingLn
		{
			get { return (float)this.nudLnBodyPosDamp.Value; }
			set { this.nudLnBodyPosDamp.Value = (decimal)value; }
		}
		public float RotationDampingLn
		{
			get { return (float)this.nudLnBodyRotDamp.Value; }
			set { this.nudLnBodyRotDamp.Value = (decimal)value; }
		}
		public float RestitutionLn
		{
			get { return (float)this.nudLnBodyRest.Value; }
			set { this.nudLnBodyRest.Value = (decimal)value; }
		}
		public float FrictionLn
		{
			get { return (float)this.nudLnBodyFric.Value; }
			set { this.nudLnBodyFric.Value = (decimal)value; }
		}
		
		/// <summary>
		/// Index i holds checkbox i+1, so index 0 is the box labelled 1 and index 15 is the box
		/// labelled 16. The getter returns a new 16-element array on each call. The setter reads
		/// indexes 0 to 15, throws IndexOutOfRangeException on a shorter array and ignores anything
		/// past index 15.
		/// </summary>
		public bool[] PassGroup
		{
			get {
				return new bool[] {
					this.checkBodyPassGroup1.Checked,
					this.checkBodyPassGroup2.Checked,
					this.checkBodyPassGroup3.Checked,
					this.checkBodyPassGroup4.Checked,
					this.checkBodyPassGroup5.Checked,
					this.checkBodyPassGroup6.Checked,
					this.checkBodyPassGroup7.Checked,
					this.checkBodyPassGroup8.Checked,
					this.checkBodyPassGroup9.Checked,
					this.checkBodyPassGroup10.Checked,
					this.checkBodyPassGroup11.Checked,
					this.checkBodyPassGroup12.Checked,
					this.checkBodyPassGroup13.Checked,
					this.checkBodyPassGroup14.Checked,
					this.checkBodyPassGroup15.Checked,
					this.checkBodyPassGroup16.Checked,
				};
			}
			set {
				this.checkBodyPassGroup1.Checked = value[0];
				this.checkBodyPassGroup2.Checked = value[1];
				this.checkBodyPassGroup3.Checked = value[2];
				this.checkBodyPassGroup4.Checked = value[3];
				this.checkBodyPassGroup5.Checked = value[4];
				this.checkBodyPassGroup6.Checked = value[5];
				this.checkBodyPassGroup7.Checked = value[6];
				this.checkBodyPassGroup8.Checked = value[7];
				this.checkBodyPassGroup9.Checked = value[8];
				this.checkBodyPassGroup10.Checked = value[9];
				this.checkBodyPassGroup11.Checked = value[10];
				this.checkBodyPassGroup12.Checked = value[11];
				this.checkBodyPassGroup13.Checked = value[12];
				this.checkBodyPassGroup14.Checked = value[13];
				this.checkBodyPassGroup15.Checked = value[14];
				this.checkBodyPassGroup16.Checked = value[15];
			}
		}
		
		/// <summary>
		/// The value is zero-based: SelectedIndex 0 is the item 1. The getter gives -1 when nothing
		/// is selected, as is the case right after construction. The setter throws for values below
		/// -1 or above 15.
		/// </summary>
		public int BodyGroup {
			get { return this.comboBoxBodyGroup.SelectedIndex; }
			set { this.comboBoxBodyGroup.SelectedIndex = value; }
		}
		/// <summary>
		/// The box shape is checked by default. All three radio buttons share one container, so
		/// checking one clears the others. In the setter, any kind other than Box or Sphere,
		/// including an undefined enum value, selects Capsule. The getter likewise falls back to
		/// Capsule when neither of the other two is checked.
		/// </summary>
		public BodyBoxKind BoxKind
		{
			get {
				if (this.radioKindBox.Checked) {
					return BodyBoxKind.Box;
				} else if (this.radioKindSphere.Checked) {
					return BodyBoxKind.Sphere;
				} else {
					return BodyBoxKind.Capsule;
				}
			}
			set {
				if (value == BodyBoxKind.Box) {
					this.radioKindBox.Checked = true;
				} else if (value == BodyBoxKind.Sphere) {
					this.radioKindSphere.Checked = true;
				} else {
					this.radioKindCapsule.Checked = true;
				}
			}
		}
		/// <summary>
		/// Same pattern as BoxKind, with Dynamic checked by default. Any value other than Static or
		/// Dynamic maps to DynamicWithBone, and the getter returns DynamicWithBone when neither of
		/// the first two buttons is checked.
		/// </summary>
		public BodyMode Mode
		{
			get {
				if (this.radioModeStatic.Checked) {
					return BodyMode.Static;
				} else if (this.radioModeDynamic.Checked) {
					return BodyMode.Dynamic;
				} else {
					return BodyMode.DynamicWithBone;
				}
			}
			set {
				if (value == BodyMode.Static) {
					this.radioModeStatic.Checked = true;
				} else if (value == BodyMode.Dynamic) {
					this.radioModeDynamic.Checked = true;
				} else {
					this.radioModeDynamicWithBone.Checked = true;
				}
			}
		}
		
		/// <summary>
		/// These two flags have no handler, so unlike the Ln checkboxes they do not enable or
		/// disable any spinner.
		/// </summary>
		public bool EnableMultX {
			get { return this.cbMultiPlusX.Checked; }
			set { this.cbMultiPlusX.Checked = value; }
		}
		public bool EnableMultY {
			get { return this.cbMultiPlusY.Checked; }
			set { this.cbMultiPlusY.Checked = value; }
		}
		/// <summary>
		/// Each EnableLn* property drives one checkbox. Its setter raises CheckedChanged only when
		/// the value actually changes, and that event toggles the matching spinner.
		/// </summary>
		public bool EnableLnSizeX {
			get { return this.cbLnBodySizeX.Checked; }
			set { this.cbLnBodySizeX.Checked = value; }
		}
		public bool EnableLnSizeY {
			get { return this.cbLnBodySizeY.Checked; }
			set { this.cbLnBodySizeY.Checked = value; }
		}
		public bool EnableLnSizeZ {
			get { return this.cbLnBodySizeZ.Checked; }
			set { this.cbLnBodySizeZ.Checked = value; }
		}
		public bool EnableLnMass {
			get { return this.cbLnBodyMass.Checked; }
			set { this.cbLnBodyMass.Checked = value; }
		}
		public bool EnableLnPositionDamping {
			get { return this.cbLnBodyPosDamp.Checked; }
			set { this.cbLnBodyPosDamp.Checked = value; }
		}
		public bool EnableLnRotationDamping {
			get { return this.cbLnBodyRotDamp.Checked; }
			set { this.cbLnBodyRotDamp.Checked = value; }
		}
		public bool EnableLnRestitution {
			get { return this.cbLnBodyRest.Checked; }
			set { this.cbLnBodyRest.Checked = value; }
		}
		public bool EnableLnFriction {
			get { return this.cbLnBodyFric.Checked; }
			set { this.cbLnBodyFric.Checked = value; }
		}
		
		/// <summary>
		/// Each handler mirrors one Ln checkbox into the Enabled state of its spinner. The designer
		/// starts every Ln spinner disabled and every Ln checkbox unchecked, so both sides agree
		/// until the first change.
		/// </summary>
		void cbLnBodySizeX_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodySizeX.Enabled = this.cbLnBodySizeX.Checked;
		}
		void cbLnBodySizeY_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodySizeY.Enabled = this.cbLnBodySizeY.Checked;
		}
		void cbLnBodySizeZ_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodySizeZ.Enabled = this.cbLnBodySizeZ.Checked;
		}
		void cbLnBodyMass_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodyMass.Enabled = this.cbLnBodyMass.Checked;
		}
		void cbLnBodyPosDamp_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodyPosDamp.Enabled = this.cbLnBodyPosDamp.Checked;
		}
		void cbLnBodyRotDamp_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodyRotDamp.Enabled = this.cbLnBodyRotDamp.Checked;
		}
		void cbLnBodyRest_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodyRest.Enabled = this.cbLnBodyRest.Checked;
		}
		void cbLnBodyFric_CheckedChanged(object sender, EventArgs e)
		{
			this.nudLnBodyFric.Enabled = this.cbLnBodyFric.Checked;
		}

		/// <summary> 
		/// 使用中のリソースをすべてクリーンアップします。
		/// </summary>
		/// <param name="disposing">マネージ リソースが破棄される場合 true、破棄されない場合は false です。</param>
		protected override void Dispose(bool disposing)
		{
			// The container is disposed only on the Dispose(true) path and only when it exists;
			// the base call releases the child controls.
			if( disposing && (components != null) )
			{
				components.Dispose();
			}
			base.Dispose( disposing );
		}

		#region コンポーネント デザイナで生成されたコード

		/// <summary> 
		/// デザイナ サポートに必要なメソッドです。このメソッドの内容を 
		/// コード エディタで変更しないでください。
		/// </summary>
		private void InitializeComponent() {
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox20 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel43 = new System.Windows.Forms.TableLayoutPanel();
			this.nudBodyRotDamp = new System.Windows.Forms.NumericUpDown();
			this.nudBodyPosDamp = new System.Windows.Forms.NumericUpDown();
			this.label92 = new System.Windows.Forms.Label();
			this.label93 = new System.Windows.Forms.Label();
			this.nudBodyMass = new System.Windows.Forms.NumericUpDown();
			this.label94 = new System.Windows.Forms.Label();
			this.label95 = new System.Windows.Forms.Label();
			this.nudBodyRest = new System.Windows.Forms.NumericUpDown();
			this.cbLnBodyMass = new System.Windows.Forms.CheckBox();
			this.label96 = new System.Windows.Forms.Label();
			this.nudBodyFric = new System.Windows.Forms.NumericUpDown();
			this.nudLnBodyPosDamp = new System.Windows.Forms.NumericUpDown();
			this.cbLnBodyPosDamp = new System.Windows.Forms.CheckBox();
			this.cbLnBodyRotDamp = new System.Windows.Forms.CheckBox();
			this.cbLnBodyRest = new System.Windows.Forms.CheckBox();
			this.cbLnBodyFric = new System.Windows.Forms.CheckBox();
			this.nudLnBodyMass = new System.Windows.Forms.NumericUpDown();
			this.nudLnBodyRotDamp = new System.Windows.Forms.NumericUpDown();
			this.nudLnBodyRest = new System.Windows.Forms.NumericUpDown();
			this.nudLnBodyFric = new System.Windows.Forms.NumericUpDown();
			this.groupBox18 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel41 = new System.Windows.Forms.TableLayoutPanel();
			this.nudBodySizeX = new System.Windows.Forms.NumericUpDown();
			this.nudBodySizeY = new System.Windows.Forms.NumericUpDown();
			this.nudBodySizeZ = new System.Windows.Forms.NumericUpDown();
			this.label55 = new System.Windows.Forms.Label();
			this.label56 = new System.Windows.Forms.Label();
			this.cbMultiPlusX = new System.Windows.Forms.CheckBox();
			this.label57 = new System.Windows.Forms.Label();
			this.cbMultiPlusY = new System.Windows.Forms.CheckBox();
			this.cbLnBodySizeX = new System.Windows.Forms.CheckBox();
			this.cbLnBodySizeY = new System.Windows.Forms.CheckBox();
			this.cbLnBodySizeZ = new System.Windows.Forms.CheckBox();
			this.nudLnBodySizeX = new System.Windows.Forms.NumericUpDown();
			this.nudLnBodySizeY = new System.Windows.Forms.NumericUpDown();
			this.nudLnBodySizeZ = new System.Windows.Forms.NumericUpDown();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.tableLayoutPanel4 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox2 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel5 = new System.Windows.Forms.TableLayoutPanel();
			this.radioModeDynamicWithBone = new System.Windows.Forms.RadioButton();
			this.radioModeDynamic = new System.Windows.Forms.RadioButton();
			this.radioModeStatic = new System.Windows.Forms.RadioButton();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel7 = new System.Windows.Forms.TableLayoutPanel();
			this.radioKindCapsule = new System.Windows.Forms.RadioButton();
			this.radioKindBox = new System.Windows.Forms.RadioButton();
			this.radioKindSphere = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel6 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.checkBodyPassGroup16 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup15 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup14 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup13 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup12 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup11 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup10 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup9 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup8 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup7 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup6 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup5 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup4 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup3 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup2 = new System.Windows.Forms.CheckBox();
			this.checkBodyPassGroup1 = new System.Windows.Forms.CheckBox();
			this.tableLayoutPanel36 = new System.Windows.Forms.TableLayoutPanel();
			this.comboBoxBodyGroup = new System.Windows.Forms.ComboBox();
			this.label24 = new System.Windows.Forms.Label();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupBox20.SuspendLayout();
			this.tableLayoutPanel43.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyRotDamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyPosDamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyMass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyRest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyFric)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyPosDamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyMass)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyRotDamp)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyRest)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyFric)).BeginInit();
			this.groupBox18.SuspendLayout();
			this.tableLayoutPanel41.SuspendLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBodySizeX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodySizeY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodySizeZ)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodySizeX)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodySizeY)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodySizeZ)).BeginInit();
			this.tableLayoutPanel2.SuspendLayout();
			this.tableLayoutPanel4.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.tableLayoutPanel5.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tableLayoutPanel7.SuspendLayout();
			this.tableLayoutPanel6.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.tableLayoutPanel36.SuspendLayout();
			this.SuspendLayout();
			// 
			// tableLayoutPanel3
			// 
			this.tableLayoutPanel3.AutoScroll = true;
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.groupBox20, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.groupBox18, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.tableLayoutPanel2, 0, 2);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.MinimumSize = new System.Drawing.Size(400, 420);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 3;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(618, 479);
			this.tableLayoutPanel3.TabIndex = 4;
			// 
			// groupBox20
			// 
			this.groupBox20.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox20.Controls.Add(this.tableLayoutPanel43);
			this.groupBox20.Location = new System.Drawing.Point(3, 109);
			this.groupBox20.MinimumSize = new System.Drawing.Size(0, 150);
			this.groupBox20.Name = "groupBox20";
			this.groupBox20.Size = new System.Drawing.Size(612, 150);
			this.groupBox20.TabIndex = 4;
			this.groupBox20.TabStop = false;
			this.groupBox20.Text = "物理演算パラメータ";
			// 
			// tableLayoutPanel43
			// 
			this.tableLayoutPanel43.AutoSize = true;
			this.tableLayoutPanel43.ColumnCount = 4;
			this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel43.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel43.Controls.Add(this.nudBodyRotDamp, 1, 2);
			this.tableLayoutPanel43.Controls.Add(this.nudBodyPosDamp, 1, 1);
			this.tableLayoutPanel43.Controls.Add(this.label92, 0, 2);
			this.tableLayoutPanel43.Controls.Add(this.label93, 0, 1);
			this.tableLayoutPanel43.Controls.Add(this.nudBodyMass, 1, 0);
			this.tableLayoutPanel43.Controls.Add(this.label94, 0, 0);
			this.tableLayoutPanel43.Controls.Add(this.label95, 0, 3);
			this.tableLayoutPanel43.Controls.Add(this.nudBodyRest, 1, 3);
			this.tableLayoutPanel43.Controls.Add(this.cbLnBodyMass, 2, 0);
			this.tableLayoutPanel43.Controls.Add(this.label96, 0, 4);
			this.tableLayoutPanel43.Controls.Add(this.nudBodyFric, 1, 4);
			this.tableLayoutPanel43.Controls.Add(this.nudLnBodyPosDamp, 3, 1);
			this.tableLayoutPanel43.Controls.Add(this.cbLnBodyPosDamp, 2, 1);
			this.tableLayoutPanel43.Controls.Add(this.cbLnBodyRotDamp, 2, 2);
			this.tableLayoutPanel43.Controls.Add(this.cbLnBodyRest, 2, 3);
			this.tableLayoutPanel43.Controls.Add(this.cbLnBodyFric, 2, 4);
			this.tableLayoutPanel43.Controls.Add(this.nudLnBodyMass, 3, 0);
			this.tableLayoutPanel43.Controls.Add(this.nudLnBodyRotDamp, 3, 2);
			this.tableLayoutPanel43.Controls.Add(this.nudLnBodyRest, 3, 3);
			this.tableLayoutPanel43.Controls.Add(this.nudLnBodyFric, 3, 4);
			this.tableLayoutPanel43.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel43.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel43.Name = "tableLayoutPanel43";
			this.tableLayoutPanel43.RowCount = 5;
			this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel43.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel43.Size = new System.Drawing.Size(606, 132);
			this.tableLayoutPanel43.TabIndex = 4;
			// 
			// nudBodyRotDamp
			// 
			this.nudBodyRotDamp.DecimalPlaces = 4;
			this.nudBodyRotDamp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodyRotDamp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodyRotDamp.Location = new System.Drawing.Point(64, 53);
			this.nudBodyRotDamp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudBodyRotDamp.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudBodyRotDamp.Name = "nudBodyRotDamp";
			this.nudBodyRotDamp.Size = new System.Drawing.Size(226, 19);
			this.nudBodyRotDamp.TabIndex = 6;
			this.nudBodyRotDamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudBodyRotDamp.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
			// 
			// nudBodyPosDamp
			// 
			this.nudBodyPosDamp.DecimalPlaces = 4;
			this.nudBodyPosDamp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodyPosDamp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodyPosDamp.Location = new System.Drawing.Point(64, 28);
			this.nudBodyPosDamp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudBodyPosDamp.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudBodyPosDamp.Name = "nudBodyPosDamp";
			this.nudBodyPosDamp.Size = new System.Drawing.Size(226, 19);
			this.nudBodyPosDamp.TabIndex = 5;
			this.nudBodyPosDamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudBodyPosDamp.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
			// 
			// label92
			// 
			this.label92.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label92.AutoSize = true;
			this.label92.Location = new System.Drawing.Point(3, 50);
			this.label92.Name = "label92";
			this.label92.Size = new System.Drawing.Size(55, 25);
			this.label92.TabIndex = 3;
			this.label92.Text = "回転減衰:";
			this.label92.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label93
			// 
			this.label93.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label93.AutoSize = true;
			this.label93.Location = new System.Drawing.Point(3, 25);
			this.label93.Name = "label93";
			this.label93.Size = new System.Drawing.Size(55, 25);
			this.label93.TabIndex = 2;
			this.label93.Text = "移動減衰:";
			this.label93.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudBodyMass
			// 
			this.nudBodyMass.DecimalPlaces = 4;
			this.nudBodyMass.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodyMass.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodyMass.Location = new System.Drawing.Point(64, 3);
			this.nudBodyMass.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudBodyMass.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudBodyMass.Name = "nudBodyMass";
			this.nudBodyMass.Size = new System.Drawing.Size(226, 19);
			this.nudBodyMass.TabIndex = 4;
			this.nudBodyMass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudBodyMass.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// label94
			// 
			this.label94.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label94.AutoSize = true;
			this.label94.Location = new System.Drawing.Point(27, 0);
			this.label94.Name = "label94";
			this.label94.Size = new System.Drawing.Size(31, 25);
			this.label94.TabIndex = 1;
			this.label94.Text = "質量:";
			this.label94.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label95
			// 
			this.label95.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label95.AutoSize = true;
			this.label95.Location = new System.Drawing.Point(15, 75);
			this.label95.Name = "label95";
			this.label95.Size = new System.Drawing.Size(43, 25);
			this.label95.TabIndex = 1;
			this.label95.Text = "反発力:";
			this.label95.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudBodyRest
			// 
			this.nudBodyRest.DecimalPlaces = 4;
			this.nudBodyRest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodyRest.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodyRest.Location = new System.Drawing.Point(64, 78);
			this.nudBodyRest.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudBodyRest.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudBodyRest.Name = "nudBodyRest";
			this.nudBodyRest.Size = new System.Drawing.Size(226, 19);
			this.nudBodyRest.TabIndex = 4;
			this.nudBodyRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// cbLnBodyMass
			// 
			this.cbLnBodyMass.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodyMass.AutoSize = true;
			this.cbLnBodyMass.Location = new System.Drawing.Point(296, 4);
			this.cbLnBodyMass.Name = "cbLnBodyMass";
			this.cbLnBodyMass.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodyMass.TabIndex = 9;
			this.cbLnBodyMass.Text = "線形補間";
			this.cbLnBodyMass.UseVisualStyleBackColor = true;
			this.cbLnBodyMass.CheckedChanged += new System.EventHandler(this.cbLnBodyMass_CheckedChanged);
			// 
			// label96
			// 
			this.label96.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label96.AutoSize = true;
			this.label96.Location = new System.Drawing.Point(15, 100);
			this.label96.Name = "label96";
			this.label96.Size = new System.Drawing.Size(43, 32);
			this.label96.TabIndex = 1;
			this.label96.Text = "摩擦力:";
			this.label96.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// nudBodyFric
			// 
			this.nudBodyFric.DecimalPlaces = 4;
			this.nudBodyFric.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodyFric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodyFric.Location = new System.Drawing.Point(64, 103);
			this.nudBodyFric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudBodyFric.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudBodyFric.Name = "nudBodyFric";
			this.nudBodyFric.Size = new System.Drawing.Size(226, 19);
			this.nudBodyFric.TabIndex = 4;
			this.nudBodyFric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudLnBodyPosDamp
			// 
			this.nudLnBodyPosDamp.DecimalPlaces = 4;
			this.nudLnBodyPosDamp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodyPosDamp.Enabled = false;
			this.nudLnBodyPosDamp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodyPosDamp.Location = new System.Drawing.Point(376, 28);
			this.nudLnBodyPosDamp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudLnBodyPosDamp.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudLnBodyPosDamp.Name = "nudLnBodyPosDamp";
			this.nudLnBodyPosDamp.Size = new System.Drawing.Size(227, 19);
			this.nudLnBodyPosDamp.TabIndex = 4;
			this.nudLnBodyPosDamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudLnBodyPosDamp.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
			// 
			// cbLnBodyPosDamp
			// 
			this.cbLnBodyPosDamp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodyPosDamp.AutoSize = true;
			this.cbLnBodyPosDamp.Location = new System.Drawing.Point(296, 29);
			this.cbLnBodyPosDamp.Name = "cbLnBodyPosDamp";
			this.cbLnBodyPosDamp.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodyPosDamp.TabIndex = 9;
			this.cbLnBodyPosDamp.Text = "線形補間";
			this.cbLnBodyPosDamp.UseVisualStyleBackColor = true;
			this.cbLnBodyPosDamp.CheckedChanged += new System.EventHandler(this.cbLnBodyPosDamp_CheckedChanged);
			// 
			// cbLnBodyRotDamp
			// 
			this.cbLnBodyRotDamp.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodyRotDamp.AutoSize = true;
			this.cbLnBodyRotDamp.Location = new System.Drawing.Point(296, 54);
			this.cbLnBodyRotDamp.Name = "cbLnBodyRotDamp";
			this.cbLnBodyRotDamp.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodyRotDamp.TabIndex = 9;
			this.cbLnBodyRotDamp.Text = "線形補間";
			this.cbLnBodyRotDamp.UseVisualStyleBackColor = true;
			this.cbLnBodyRotDamp.CheckedChanged += new System.EventHandler(this.cbLnBodyRotDamp_CheckedChanged);
			// 
			// cbLnBodyRest
			// 
			this.cbLnBodyRest.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodyRest.AutoSize = true;
			this.cbLnBodyRest.Location = new System.Drawing.Point(296, 79);
			this.cbLnBodyRest.Name = "cbLnBodyRest";
			this.cbLnBodyRest.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodyRest.TabIndex = 9;
			this.cbLnBodyRest.Text = "線形補間";
			this.cbLnBodyRest.UseVisualStyleBackColor = true;
			this.cbLnBodyRest.CheckedChanged += new System.EventHandler(this.cbLnBodyRest_CheckedChanged);
			// 
			// cbLnBodyFric
			// 
			this.cbLnBodyFric.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodyFric.AutoSize = true;
			this.cbLnBodyFric.Location = new System.Drawing.Point(296, 108);
			this.cbLnBodyFric.Name = "cbLnBodyFric";
			this.cbLnBodyFric.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodyFric.TabIndex = 9;
			this.cbLnBodyFric.Text = "線形補間";
			this.cbLnBodyFric.UseVisualStyleBackColor = true;
			this.cbLnBodyFric.CheckedChanged += new System.EventHandler(this.cbLnBodyFric_CheckedChanged);
			// 
			// nudLnBodyMass
			// 
			this.nudLnBodyMass.DecimalPlaces = 4;
			this.nudLnBodyMass.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodyMass.Enabled = false;
			this.nudLnBodyMass.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodyMass.Location = new System.Drawing.Point(376, 3);
			this.nudLnBodyMass.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudLnBodyMass.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudLnBodyMass.Name = "nudLnBodyMass";
			this.nudLnBodyMass.Size = new System.Drawing.Size(227, 19);
			this.nudLnBodyMass.TabIndex = 4;
			this.nudLnBodyMass.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudLnBodyMass.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
			// 
			// nudLnBodyRotDamp
			// 
			this.nudLnBodyRotDamp.DecimalPlaces = 4;
			this.nudLnBodyRotDamp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodyRotDamp.Enabled = false;
			this.nudLnBodyRotDamp.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodyRotDamp.Location = new System.Drawing.Point(376, 53);
			this.nudLnBodyRotDamp.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudLnBodyRotDamp.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudLnBodyRotDamp.Name = "nudLnBodyRotDamp";
			this.nudLnBodyRotDamp.Size = new System.Drawing.Size(227, 19);
			this.nudLnBodyRotDamp.TabIndex = 4;
			this.nudLnBodyRotDamp.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			this.nudLnBodyRotDamp.Value = new decimal(new int[] {
            9,
            0,
            0,
            65536});
			// 
			// nudLnBodyRest
			// 
			this.nudLnBodyRest.DecimalPlaces = 4;
			this.nudLnBodyRest.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodyRest.Enabled = false;
			this.nudLnBodyRest.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodyRest.Location = new System.Drawing.Point(376, 78);
			this.nudLnBodyRest.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudLnBodyRest.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudLnBodyRest.Name = "nudLnBodyRest";
			this.nudLnBodyRest.Size = new System.Drawing.Size(227, 19);
			this.nudLnBodyRest.TabIndex = 4;
			this.nudLnBodyRest.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudLnBodyFric
			// 
			this.nudLnBodyFric.DecimalPlaces = 4;
			this.nudLnBodyFric.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodyFric.Enabled = false;
			this.nudLnBodyFric.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodyFric.Location = new System.Drawing.Point(376, 103);
			this.nudLnBodyFric.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
			this.nudLnBodyFric.Minimum = new decimal(new int[] {
            10000,
            0,
            0,
            -2147483648});
			this.nudLnBodyFric.Name = "nudLnBodyFric";
			this.nudLnBodyFric.Size = new System.Drawing.Size(227, 19);
			this.nudLnBodyFric.TabIndex = 4;
			this.nudLnBodyFric.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// groupBox18
			// 
			this.groupBox18.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.groupBox18.Controls.Add(this.tableLayoutPanel41);
			this.groupBox18.Location = new System.Drawing.Point(3, 3);
			this.groupBox18.MinimumSize = new System.Drawing.Size(0, 100);
			this.groupBox18.Name = "groupBox18";
			this.groupBox18.Size = new System.Drawing.Size(612, 100);
			this.groupBox18.TabIndex = 3;
			this.groupBox18.TabStop = false;
			this.groupBox18.Text = "サイズ";
			// 
			// tableLayoutPanel41
			// 
			this.tableLayoutPanel41.ColumnCount = 5;
			this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 80F));
			this.tableLayoutPanel41.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel41.Controls.Add(this.nudBodySizeX, 2, 0);
			this.tableLayoutPanel41.Controls.Add(this.nudBodySizeY, 2, 1);
			this.tableLayoutPanel41.Controls.Add(this.nudBodySizeZ, 2, 2);
			this.tableLayoutPanel41.Controls.Add(this.label55, 1, 0);
			this.tableLayoutPanel41.Controls.Add(this.label56, 1, 1);
			this.tableLayoutPanel41.Controls.Add(this.cbMultiPlusX, 0, 0);
			this.tableLayoutPanel41.Controls.Add(this.label57, 1, 2);
			this.tableLayoutPanel41.Controls.Add(this.cbMultiPlusY, 0, 1);
			this.tableLayoutPanel41.Controls.Add(this.cbLnBodySizeX, 3, 0);
			this.tableLayoutPanel41.Controls.Add(this.cbLnBodySizeY, 3, 1);
			this.tableLayoutPanel41.Controls.Add(this.cbLnBodySizeZ, 3, 2);
			this.tableLayoutPanel41.Controls.Add(this.nudLnBodySizeX, 4, 0);
			this.tableLayoutPanel41.Controls.Add(this.nudLnBodySizeY, 4, 1);
			this.tableLayoutPanel41.Controls.Add(this.nudLnBodySizeZ, 4, 2);
			this.tableLayoutPanel41.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel41.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel41.Name = "tableLayoutPanel41";
			this.tableLayoutPanel41.RowCount = 3;
			this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel41.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel41.Size = new System.Drawing.Size(606, 82);
			this.tableLayoutPanel41.TabIndex = 4;
			// 
			// nudBodySizeX
			// 
			this.nudBodySizeX.DecimalPlaces = 2;
			this.nudBodySizeX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodySizeX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodySizeX.Location = new System.Drawing.Point(134, 3);
			this.nudBodySizeX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nudBodySizeX.Name = "nudBodySizeX";
			this.nudBodySizeX.Size = new System.Drawing.Size(191, 19);
			this.nudBodySizeX.TabIndex = 4;
			this.nudBodySizeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudBodySizeY
			// 
			this.nudBodySizeY.DecimalPlaces = 2;
			this.nudBodySizeY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodySizeY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodySizeY.Location = new System.Drawing.Point(134, 28);
			this.nudBodySizeY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nudBodySizeY.Name = "nudBodySizeY";
			this.nudBodySizeY.Size = new System.Drawing.Size(191, 19);
			this.nudBodySizeY.TabIndex = 5;
			this.nudBodySizeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudBodySizeZ
			// 
			this.nudBodySizeZ.DecimalPlaces = 2;
			this.nudBodySizeZ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudBodySizeZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudBodySizeZ.Location = new System.Drawing.Point(134, 53);
			this.nudBodySizeZ.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nudBodySizeZ.Name = "nudBodySizeZ";
			this.nudBodySizeZ.Size = new System.Drawing.Size(191, 19);
			this.nudBodySizeZ.TabIndex = 6;
			this.nudBodySizeZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// label55
			// 
			this.label55.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label55.AutoSize = true;
			this.label55.Location = new System.Drawing.Point(65, 0);
			this.label55.Name = "label55";
			this.label55.Size = new System.Drawing.Size(63, 25);
			this.label55.TabIndex = 1;
			this.label55.Text = "幅(増加分):";
			this.label55.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// label56
			// 
			this.label56.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label56.AutoSize = true;
			this.label56.Location = new System.Drawing.Point(57, 25);
			this.label56.Name = "label56";
			this.label56.Size = new System.Drawing.Size(71, 25);
			this.label56.TabIndex = 2;
			this.label56.Text = "高さ(増加分):";
			this.label56.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbMultiPlusX
			// 
			this.cbMultiPlusX.AutoSize = true;
			this.cbMultiPlusX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbMultiPlusX.Location = new System.Drawing.Point(3, 3);
			this.cbMultiPlusX.Name = "cbMultiPlusX";
			this.cbMultiPlusX.Size = new System.Drawing.Size(48, 19);
			this.cbMultiPlusX.TabIndex = 7;
			this.cbMultiPlusX.Text = "倍加";
			this.cbMultiPlusX.UseVisualStyleBackColor = true;
			// 
			// label57
			// 
			this.label57.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right)));
			this.label57.AutoSize = true;
			this.label57.Location = new System.Drawing.Point(88, 50);
			this.label57.Name = "label57";
			this.label57.Size = new System.Drawing.Size(40, 32);
			this.label57.TabIndex = 3;
			this.label57.Text = "奥行き:";
			this.label57.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// cbMultiPlusY
			// 
			this.cbMultiPlusY.AutoSize = true;
			this.cbMultiPlusY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.cbMultiPlusY.Location = new System.Drawing.Point(3, 28);
			this.cbMultiPlusY.Name = "cbMultiPlusY";
			this.cbMultiPlusY.Size = new System.Drawing.Size(48, 19);
			this.cbMultiPlusY.TabIndex = 8;
			this.cbMultiPlusY.Text = "倍加";
			this.cbMultiPlusY.UseVisualStyleBackColor = true;
			// 
			// cbLnBodySizeX
			// 
			this.cbLnBodySizeX.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodySizeX.AutoSize = true;
			this.cbLnBodySizeX.Location = new System.Drawing.Point(331, 4);
			this.cbLnBodySizeX.Name = "cbLnBodySizeX";
			this.cbLnBodySizeX.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodySizeX.TabIndex = 9;
			this.cbLnBodySizeX.Text = "線形補間";
			this.cbLnBodySizeX.UseVisualStyleBackColor = true;
			this.cbLnBodySizeX.CheckedChanged += new System.EventHandler(this.cbLnBodySizeX_CheckedChanged);
			// 
			// cbLnBodySizeY
			// 
			this.cbLnBodySizeY.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodySizeY.AutoSize = true;
			this.cbLnBodySizeY.Location = new System.Drawing.Point(331, 29);
			this.cbLnBodySizeY.Name = "cbLnBodySizeY";
			this.cbLnBodySizeY.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodySizeY.TabIndex = 9;
			this.cbLnBodySizeY.Text = "線形補間";
			this.cbLnBodySizeY.UseVisualStyleBackColor = true;
			this.cbLnBodySizeY.CheckedChanged += new System.EventHandler(this.cbLnBodySizeY_CheckedChanged);
			// 
			// cbLnBodySizeZ
			// 
			this.cbLnBodySizeZ.Anchor = System.Windows.Forms.AnchorStyles.Left;
			this.cbLnBodySizeZ.AutoSize = true;
			this.cbLnBodySizeZ.Location = new System.Drawing.Point(331, 58);
			this.cbLnBodySizeZ.Name = "cbLnBodySizeZ";
			this.cbLnBodySizeZ.Size = new System.Drawing.Size(72, 16);
			this.cbLnBodySizeZ.TabIndex = 9;
			this.cbLnBodySizeZ.Text = "線形補間";
			this.cbLnBodySizeZ.UseVisualStyleBackColor = true;
			this.cbLnBodySizeZ.CheckedChanged += new System.EventHandler(this.cbLnBodySizeZ_CheckedChanged);
			// 
			// nudLnBodySizeX
			// 
			this.nudLnBodySizeX.DecimalPlaces = 2;
			this.nudLnBodySizeX.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodySizeX.Enabled = false;
			this.nudLnBodySizeX.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodySizeX.Location = new System.Drawing.Point(411, 3);
			this.nudLnBodySizeX.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nudLnBodySizeX.Name = "nudLnBodySizeX";
			this.nudLnBodySizeX.Size = new System.Drawing.Size(192, 19);
			this.nudLnBodySizeX.TabIndex = 4;
			this.nudLnBodySizeX.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudLnBodySizeY
			// 
			this.nudLnBodySizeY.DecimalPlaces = 2;
			this.nudLnBodySizeY.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodySizeY.Enabled = false;
			this.nudLnBodySizeY.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodySizeY.Location = new System.Drawing.Point(411, 28);
			this.nudLnBodySizeY.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nudLnBodySizeY.Name = "nudLnBodySizeY";
			this.nudLnBodySizeY.Size = new System.Drawing.Size(192, 19);
			this.nudLnBodySizeY.TabIndex = 4;
			this.nudLnBodySizeY.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// nudLnBodySizeZ
			// 
			this.nudLnBodySizeZ.DecimalPlaces = 2;
			this.nudLnBodySizeZ.Dock = System.Windows.Forms.DockStyle.Fill;
			this.nudLnBodySizeZ.Enabled = false;
			this.nudLnBodySizeZ.Increment = new decimal(new int[] {
            1,
            0,
            0,
            65536});
			this.nudLnBodySizeZ.Location = new System.Drawing.Point(411, 53);
			this.nudLnBodySizeZ.Minimum = new decimal(new int[] {
            100,
            0,
            0,
            -2147483648});
			this.nudLnBodySizeZ.Name = "nudLnBodySizeZ";
			this.nudLnBodySizeZ.Size = new System.Drawing.Size(192, 19);
			this.nudLnBodySizeZ.TabIndex = 4;
			this.nudLnBodySizeZ.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
			// 
			// tableLayoutPanel2
			// 
			this.tableLayoutPanel2.ColumnCount = 2;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 180F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel4, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.tableLayoutPanel6, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 265);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(612, 211);
			this.tableLayoutPanel2.TabIndex = 2;
			// 
			// tableLayoutPanel4
			// 
			this.tableLayoutPanel4.ColumnCount = 1;
			this.tableLayoutPanel4.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Controls.Add(this.groupBox2, 0, 2);
			this.tableLayoutPanel4.Controls.Add(this.groupBox3, 0, 0);
			this.tableLayoutPanel4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel4.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel4.Name = "tableLayoutPanel4";
			this.tableLayoutPanel4.RowCount = 3;
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel4.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel4.Size = new System.Drawing.Size(174, 205);
			this.tableLayoutPanel4.TabIndex = 6;
			// 
			// groupBox2
			// 
			this.groupBox2.Controls.Add(this.tableLayoutPanel5);
			this.groupBox2.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox2.Location = new System.Drawing.Point(3, 54);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new System.Drawing.Size(168, 88);
			this.groupBox2.TabIndex = 7;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "剛体タイプ";
			// 
			// tableLayoutPanel5
			// 
			this.tableLayoutPanel5.ColumnCount = 1;
			this.tableLayoutPanel5.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel5.Controls.Add(this.radioModeDynamicWithBone, 0, 2);
			this.tableLayoutPanel5.Controls.Add(this.radioModeDynamic, 0, 1);
			this.tableLayoutPanel5.Controls.Add(this.radioModeStatic, 0, 0);
			this.tableLayoutPanel5.Dock = System.Windows.Forms.DockStyle.Top;
			this.tableLayoutPanel5.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel5.Name = "tableLayoutPanel5";
			this.tableLayoutPanel5.RowCount = 3;
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel5.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel5.Size = new System.Drawing.Size(162, 71);
			this.tableLayoutPanel5.TabIndex = 0;
			// 
			// radioModeDynamicWithBone
			// 
			this.radioModeDynamicWithBone.AutoSize = true;
			this.radioModeDynamicWithBone.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioModeDynamicWithBone.Location = new System.Drawing.Point(3, 47);
			this.radioModeDynamicWithBone.Name = "radioModeDynamicWithBone";
			this.radioModeDynamicWithBone.Size = new System.Drawing.Size(156, 16);
			this.radioModeDynamicWithBone.TabIndex = 2;
			this.radioModeDynamicWithBone.TabStop = true;
			this.radioModeDynamicWithBone.Text = "物理+ボーン位置合わせ";
			this.radioModeDynamicWithBone.UseVisualStyleBackColor = true;
			// 
			// radioModeDynamic
			// 
			this.radioModeDynamic.AutoSize = true;
			this.radioModeDynamic.Checked = true;
			this.radioModeDynamic.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioModeDynamic.Location = new System.Drawing.Point(3, 25);
			this.radioModeDynamic.Name = "radioModeDynamic";
			this.radioModeDynamic.Size = new System.Drawing.Size(156, 16);
			this.radioModeDynamic.TabIndex = 1;
			this.radioModeDynamic.TabStop = true;
			this.radioModeDynamic.Text = "物理演算";
			this.radioModeDynamic.UseVisualStyleBackColor = true;
			// 
			// radioModeStatic
			// 
			this.radioModeStatic.AutoSize = true;
			this.radioModeStatic.Dock = System.Windows.Forms.DockStyle.Top;
			this.radioModeStatic.Location = new System.Drawing.Point(3, 3);
			this.radioModeStatic.Name = "radioModeStatic";
			this.radioModeStatic.Size = new System.Drawing.Size(156, 16);
			this.radioModeStatic.TabIndex = 0;
			this.radioModeStatic.TabStop = true;
			this.radioModeStatic.Text = "ボーン追従";
			this.radioModeStatic.UseVisualStyleBackColor = true;
			// 
			// groupBox3
			// 
			this.groupBox3.Controls.Add(this.tableLayoutPanel7);
			this.groupBox3.Location = new System.Drawing.Point(3, 3);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(168, 45);
			this.groupBox3.TabIndex = 6;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "形状";
			// 
			// tableLayoutPanel7
			// 
			this.tableLayoutPanel7.ColumnCount = 3;
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel7.Controls.Add(this.radioKindCapsule, 2, 0);
			this.tableLayoutPanel7.Controls.Add(this.radioKindBox, 1, 0);
			this.tableLayoutPanel7.Controls.Add(this.radioKindSphere, 0, 0);
			this.tableLayoutPanel7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel7.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel7.Name = "tableLayoutPanel7";
			this.tableLayoutPanel7.RowCount = 1;
			this.tableLayoutPanel7.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel7.Size = new System.Drawing.Size(162, 27);
			this.tableLayoutPanel7.TabIndex = 0;
			// 
			// radioKindCapsule
			// 
			this.radioKindCapsule.AutoSize = true;
			this.radioKindCapsule.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioKindCapsule.Location = new System.Drawing.Point(85, 3);
			this.radioKindCapsule.Name = "radioKindCapsule";
			this.radioKindCapsule.Size = new System.Drawing.Size(74, 21);
			this.radioKindCapsule.TabIndex = 2;
			this.radioKindCapsule.Text = "カプセル";
			this.radioKindCapsule.UseVisualStyleBackColor = true;
			// 
			// radioKindBox
			// 
			this.radioKindBox.AutoSize = true;
			this.radioKindBox.Checked = true;
			this.radioKindBox.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioKindBox.Location = new System.Drawing.Point(44, 3);
			this.radioKindBox.Name = "radioKindBox";
			this.radioKindBox.Size = new System.Drawing.Size(35, 21);
			this.radioKindBox.TabIndex = 1;
			this.radioKindBox.TabStop = true;
			this.radioKindBox.Text = "箱";
			this.radioKindBox.UseVisualStyleBackColor = true;
			// 
			// radioKindSphere
			// 
			this.radioKindSphere.AutoSize = true;
			this.radioKindSphere.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioKindSphere.Location = new System.Drawing.Point(3, 3);
			this.radioKindSphere.Name = "radioKindSphere";
			this.radioKindSphere.Size = new System.Drawing.Size(35, 21);
			this.radioKindSphere.TabIndex = 0;
			this.radioKindSphere.Text = "球";
			this.radioKindSphere.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel6
			// 
			this.tableLayoutPanel6.ColumnCount = 1;
			this.tableLayoutPanel6.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel6.Controls.Add(this.groupBox1, 0, 1);
			this.tableLayoutPanel6.Controls.Add(this.tableLayoutPanel36, 0, 0);
			this.tableLayoutPanel6.Dock = System.Windows.Forms.DockStyle.Left;
			this.tableLayoutPanel6.Location = new System.Drawing.Point(183, 3);
			this.tableLayoutPanel6.Name = "tableLayoutPanel6";
			this.tableLayoutPanel6.RowCount = 2;
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel6.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel6.Size = new System.Drawing.Size(213, 205);
			this.tableLayoutPanel6.TabIndex = 1;
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.tableLayoutPanel1);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox1.Location = new System.Drawing.Point(3, 33);
			this.groupBox1.MinimumSize = new System.Drawing.Size(0, 100);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(207, 100);
			this.groupBox1.TabIndex = 5;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "非衝突グループ";
			// 
			// tableLayoutPanel1
			// 
			this.tableLayoutPanel1.ColumnCount = 8;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 25F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 26F));
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup16, 7, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup15, 6, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup14, 5, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup13, 4, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup12, 3, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup11, 2, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup10, 1, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup9, 0, 1);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup8, 7, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup7, 6, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup6, 5, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup5, 4, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup4, 3, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup3, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup2, 1, 0);
			this.tableLayoutPanel1.Controls.Add(this.checkBodyPassGroup1, 0, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 2;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 50F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(201, 82);
			this.tableLayoutPanel1.TabIndex = 0;
			// 
			// checkBodyPassGroup16
			// 
			this.checkBodyPassGroup16.AutoSize = true;
			this.checkBodyPassGroup16.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup16.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup16.Location = new System.Drawing.Point(175, 41);
			this.checkBodyPassGroup16.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup16.Name = "checkBodyPassGroup16";
			this.checkBodyPassGroup16.Size = new System.Drawing.Size(26, 41);
			this.checkBodyPassGroup16.TabIndex = 15;
			this.checkBodyPassGroup16.Text = "16";
			this.checkBodyPassGroup16.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup16.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup16.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup15
			// 
			this.checkBodyPassGroup15.AutoSize = true;
			this.checkBodyPassGroup15.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup15.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup15.Location = new System.Drawing.Point(150, 41);
			this.checkBodyPassGroup15.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup15.Name = "checkBodyPassGroup15";
			this.checkBodyPassGroup15.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup15.TabIndex = 14;
			this.checkBodyPassGroup15.Text = "15";
			this.checkBodyPassGroup15.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup15.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup15.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup14
			// 
			this.checkBodyPassGroup14.AutoSize = true;
			this.checkBodyPassGroup14.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup14.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup14.Location = new System.Drawing.Point(125, 41);
			this.checkBodyPassGroup14.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup14.Name = "checkBodyPassGroup14";
			this.checkBodyPassGroup14.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup14.TabIndex = 13;
			this.checkBodyPassGroup14.Text = "14";
			this.checkBodyPassGroup14.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup14.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup14.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup13
			// 
			this.checkBodyPassGroup13.AutoSize = true;
			this.checkBodyPassGroup13.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup13.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup13.Location = new System.Drawing.Point(100, 41);
			this.checkBodyPassGroup13.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup13.Name = "checkBodyPassGroup13";
			this.checkBodyPassGroup13.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup13.TabIndex = 12;
			this.checkBodyPassGroup13.Text = "13";
			this.checkBodyPassGroup13.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup13.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup13.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup12
			// 
			this.checkBodyPassGroup12.AutoSize = true;
			this.checkBodyPassGroup12.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup12.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup12.Location = new System.Drawing.Point(75, 41);
			this.checkBodyPassGroup12.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup12.Name = "checkBodyPassGroup12";
			this.checkBodyPassGroup12.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup12.TabIndex = 11;
			this.checkBodyPassGroup12.Text = "12";
			this.checkBodyPassGroup12.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup12.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup12.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup11
			// 
			this.checkBodyPassGroup11.AutoSize = true;
			this.checkBodyPassGroup11.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup11.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup11.Location = new System.Drawing.Point(50, 41);
			this.checkBodyPassGroup11.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup11.Name = "checkBodyPassGroup11";
			this.checkBodyPassGroup11.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup11.TabIndex = 10;
			this.checkBodyPassGroup11.Text = "11";
			this.checkBodyPassGroup11.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup11.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup11.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup10
			// 
			this.checkBodyPassGroup10.AutoSize = true;
			this.checkBodyPassGroup10.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup10.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup10.Location = new System.Drawing.Point(25, 41);
			this.checkBodyPassGroup10.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup10.Name = "checkBodyPassGroup10";
			this.checkBodyPassGroup10.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup10.TabIndex = 9;
			this.checkBodyPassGroup10.Text = "10";
			this.checkBodyPassGroup10.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup10.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup10.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup9
			// 
			this.checkBodyPassGroup9.AutoSize = true;
			this.checkBodyPassGroup9.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup9.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup9.Location = new System.Drawing.Point(0, 41);
			this.checkBodyPassGroup9.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup9.Name = "checkBodyPassGroup9";
			this.checkBodyPassGroup9.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup9.TabIndex = 8;
			this.checkBodyPassGroup9.Text = "9";
			this.checkBodyPassGroup9.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup9.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup9.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup8
			// 
			this.checkBodyPassGroup8.AutoSize = true;
			this.checkBodyPassGroup8.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup8.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup8.Location = new System.Drawing.Point(175, 0);
			this.checkBodyPassGroup8.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup8.Name = "checkBodyPassGroup8";
			this.checkBodyPassGroup8.Size = new System.Drawing.Size(26, 41);
			this.checkBodyPassGroup8.TabIndex = 7;
			this.checkBodyPassGroup8.Text = "8";
			this.checkBodyPassGroup8.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup8.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup8.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup7
			// 
			this.checkBodyPassGroup7.AutoSize = true;
			this.checkBodyPassGroup7.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup7.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup7.Location = new System.Drawing.Point(150, 0);
			this.checkBodyPassGroup7.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup7.Name = "checkBodyPassGroup7";
			this.checkBodyPassGroup7.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup7.TabIndex = 6;
			this.checkBodyPassGroup7.Text = "7";
			this.checkBodyPassGroup7.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup7.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup7.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup6
			// 
			this.checkBodyPassGroup6.AutoSize = true;
			this.checkBodyPassGroup6.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup6.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup6.Location = new System.Drawing.Point(125, 0);
			this.checkBodyPassGroup6.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup6.Name = "checkBodyPassGroup6";
			this.checkBodyPassGroup6.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup6.TabIndex = 5;
			this.checkBodyPassGroup6.Text = "6";
			this.checkBodyPassGroup6.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup6.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup6.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup5
			// 
			this.checkBodyPassGroup5.AutoSize = true;
			this.checkBodyPassGroup5.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup5.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup5.Location = new System.Drawing.Point(100, 0);
			this.checkBodyPassGroup5.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup5.Name = "checkBodyPassGroup5";
			this.checkBodyPassGroup5.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup5.TabIndex = 4;
			this.checkBodyPassGroup5.Text = "5";
			this.checkBodyPassGroup5.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup5.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup5.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup4
			// 
			this.checkBodyPassGroup4.AutoSize = true;
			this.checkBodyPassGroup4.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup4.Location = new System.Drawing.Point(75, 0);
			this.checkBodyPassGroup4.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup4.Name = "checkBodyPassGroup4";
			this.checkBodyPassGroup4.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup4.TabIndex = 3;
			this.checkBodyPassGroup4.Text = "4";
			this.checkBodyPassGroup4.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup4.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup4.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup3
			// 
			this.checkBodyPassGroup3.AutoSize = true;
			this.checkBodyPassGroup3.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup3.Location = new System.Drawing.Point(50, 0);
			this.checkBodyPassGroup3.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup3.Name = "checkBodyPassGroup3";
			this.checkBodyPassGroup3.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup3.TabIndex = 2;
			this.checkBodyPassGroup3.Text = "3";
			this.checkBodyPassGroup3.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup3.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup3.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup2
			// 
			this.checkBodyPassGroup2.AutoSize = true;
			this.checkBodyPassGroup2.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup2.Location = new System.Drawing.Point(25, 0);
			this.checkBodyPassGroup2.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup2.Name = "checkBodyPassGroup2";
			this.checkBodyPassGroup2.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup2.TabIndex = 1;
			this.checkBodyPassGroup2.Text = "2";
			this.checkBodyPassGroup2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup2.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup2.UseVisualStyleBackColor = true;
			// 
			// checkBodyPassGroup1
			// 
			this.checkBodyPassGroup1.AutoSize = true;
			this.checkBodyPassGroup1.CheckAlign = System.Drawing.ContentAlignment.MiddleCenter;
			this.checkBodyPassGroup1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.checkBodyPassGroup1.Location = new System.Drawing.Point(0, 0);
			this.checkBodyPassGroup1.Margin = new System.Windows.Forms.Padding(0);
			this.checkBodyPassGroup1.Name = "checkBodyPassGroup1";
			this.checkBodyPassGroup1.Size = new System.Drawing.Size(25, 41);
			this.checkBodyPassGroup1.TabIndex = 0;
			this.checkBodyPassGroup1.Text = "1";
			this.checkBodyPassGroup1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
			this.checkBodyPassGroup1.TextImageRelation = System.Windows.Forms.TextImageRelation.TextAboveImage;
			this.checkBodyPassGroup1.UseVisualStyleBackColor = true;
			// 
			// tableLayoutPanel36
			// 
			this.tableLayoutPanel36.ColumnCount = 2;
			this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel36.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel36.Controls.Add(this.comboBoxBodyGroup, 1, 0);
			this.tableLayoutPanel36.Controls.Add(this.label24, 0, 0);
			this.tableLayoutPanel36.Location = new System.Drawing.Point(3, 3);
			this.tableLayoutPanel36.Name = "tableLayoutPanel36";
			this.tableLayoutPanel36.RowCount = 1;
			this.tableLayoutPanel36.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel36.Size = new System.Drawing.Size(168, 24);
			this.tableLayoutPanel36.TabIndex = 6;
			// 
			// comboBoxBodyGroup
			// 
			this.comboBoxBodyGroup.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)));
			this.comboBoxBodyGroup.FormattingEnabled = true;
			this.comboBoxBodyGroup.Location = new System.Drawing.Point(54, 3);
			this.comboBoxBodyGroup.Name = "comboBoxBodyGroup";
			this.comboBoxBodyGroup.Size = new System.Drawing.Size(111, 20);
			this.comboBoxBodyGroup.TabIndex = 2;
			// 
			// label24
			// 
			this.label24.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
			this.label24.AutoSize = true;
			this.label24.Location = new System.Drawing.Point(3, 0);
			this.label24.Name = "label24";
			this.label24.Size = new System.Drawing.Size(45, 26);
			this.label24.TabIndex = 1;
			this.label24.Text = "グループ:";
			this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			// 
			// BodyControl
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel3);
			this.Name = "BodyControl";
			this.Size = new System.Drawing.Size(618, 479);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.groupBox20.ResumeLayout(false);
			this.groupBox20.PerformLayout();
			this.tableLayoutPanel43.ResumeLayout(false);
			this.tableLayoutPanel43.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyRotDamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyPosDamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyMass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyRest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodyFric)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyPosDamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyMass)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyRotDamp)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyRest)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodyFric)).EndInit();
			this.groupBox18.ResumeLayout(false);
			this.tableLayoutPanel41.ResumeLayout(false);
			this.tableLayoutPanel41.PerformLayout();
			((System.ComponentModel.ISupportInitialize)(this.nudBodySizeX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodySizeY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudBodySizeZ)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodySizeX)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodySizeY)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.nudLnBodySizeZ)).EndInit();
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel4.ResumeLayout(false);
			this.groupBox2.ResumeLayout(false);
			this.tableLayoutPanel5.ResumeLayout(false);
			this.tableLayoutPanel5.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.tableLayoutPanel7.ResumeLayout(false);
			this.tableLayoutPanel7.PerformLayout();
			this.tableLayoutPanel6.ResumeLayout(false);
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.tableLayoutPanel36.ResumeLayout(false);
			this.tableLayoutPanel36.PerformLayout();
			this.ResumeLayout(false);

		}

		#endregion
	}
}
