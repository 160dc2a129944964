/*
 * The control turns rows of spin boxes into joint values and back. Each V3 property reads or
 * writes one row of three boxes through Get and Set, and GetJoint, SetJoint and their Ln forms
 * bundle six such rows into an AMPJoint. The Enable properties and JointLerp read and write the Ln
 * check boxes, and every change of one reruns cbLn_CheckedChanged, which greys out the target rows
 * that are switched off. InitializeComponent, called from the constructor, fills every array, so
 * nothing else here works before it returns.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using PEPlugin.SDX;

namespace PMDESurfaceEditor.GUI
{
	/// <summary>
	/// User control for one kind of joint (vertical or side) plus its interpolation-target values
	/// (the _Ln members). As in BodyControl, all state lives in the child controls. Angles are
	/// entered in degrees; AttachedModel converts them to radians.
	/// </summary>
	public class JointControl : UserControl
	{
		#region Designer

		private TableLayoutPanel tableLayoutPanel;
		/// <summary>
		/// Each array holds three spin boxes from AddNudRow, with index 0, 1 and 2 standing for X,
		/// Y and Z.
		/// </summary>
		private NumericUpDown[] nudMoveHigh, nudMoveLow, nudAngleHigh, nudAngleLow, nudSpringMove, nudSpringRot;
		private NumericUpDown[] nudLnMoveHigh, nudLnMoveLow, nudLnAngleHigh, nudLnAngleLow, nudLnSpringMove, nudLnSpringRot;
		/// <summary>
		/// Each array holds one check box per axis from AddCheckRow, with index 0, 1 and 2 standing
		/// for X, Y and Z. A box switches the same axis of the target rows below it.
		/// </summary>
		private CheckBox[] cbLnMove, cbLnAngle, cbLnSpringMove, cbLnSpringRot;

		#endregion

		public JointControl()
		{
			InitializeComponent();
		}

		/// <summary>
		/// The values are copied out of the boxes at the time of the call, so later edits in the
		/// control do not reach a joint already returned.
		/// </summary>
		public AMPJoint GetJoint()
		{
			return new AMPJoint {
				Limit_MoveHigh = this.Limit_MoveHigh,
				Limit_MoveLow = this.Limit_MoveLow,
				Limit_AngleHigh = this.Limit_AngleHigh,
				Limit_AngleLow = this.Limit_AngleLow,
				SpringConst_Move = this.SpringConst_Move,
				SpringConst_Rotate = this.SpringConst_Rotate,
			};
		}
		/// <summary>
		/// The rows are written one after another, so if Set throws on one of them, the rows before
		/// it keep their new values.
		/// </summary>
		public void SetJoint(AMPJoint joint)
		{
			this.Limit_MoveHigh = joint.Limit_MoveHigh;
			this.Limit_MoveLow = joint.Limit_MoveLow;
			this.Limit_AngleHigh = joint.Limit_AngleHigh;
			this.Limit_AngleLow = joint.Limit_AngleLow;
			this.SpringConst_Move = joint.SpringConst_Move;
			this.SpringConst_Rotate = joint.SpringConst_Rotate;
		}
		/// <summary>
		/// Disabled target boxes still hold values, and this returns them whether or not their
		/// check boxes are on. JointLerp tells which axes are switched on.
		/// </summary>
		public AMPJoint GetJointLn()
		{
			return new AMPJoint {
				Limit_MoveHigh = this.Limit_MoveHigh_Ln,
				Limit_MoveLow = this.Limit_MoveLow_Ln,
				Limit_AngleHigh = this.Limit_AngleHigh_Ln,
				Limit_AngleLow = this.Limit_AngleLow_Ln,
				SpringConst_Move = this.SpringConst_Move_Ln,
				SpringConst_Rotate = this.SpringConst_Rotate_Ln,
			};
		}
		/// <summary>
		/// Only the target values are written here, so the check boxes and the enabled state keep
		/// whatever they had.
		/// </summary>
		public void SetJointLn(AMPJoint joint)
		{
			this.Limit_MoveHigh_Ln = joint.Limit_MoveHigh;
			this.Limit_MoveLow_Ln = joint.Limit_MoveLow;
			this.Limit_AngleHigh_Ln = joint.Limit_AngleHigh;
			this.Limit_AngleLow_Ln = joint.Limit_AngleLow;
			this.SpringConst_Move_Ln = joint.SpringConst_Move;
			this.SpringConst_Rotate_Ln = joint.SpringConst_Rotate;
		}
		/// <summary>
		/// The getter builds a new EnableJointLerp on each call; assign it back to apply.
		/// </summary>
		public EnableJointLerp JointLerp {
			get {
				// Each flag reads the check box at the same axis index, for example SpringRotY
				// reads cbLnSpringRot[1].
				return new EnableJointLerp {
					MoveX = this.EnableMoveX, MoveY = this.EnableMoveY, MoveZ = this.EnableMoveZ,
					AngleX = this.EnableAngleX, AngleY = this.EnableAngleY, AngleZ = this.EnableAngleZ,
					SpringMoveX = this.EnableSpringMoveX, SpringMoveY = this.EnableSpringMoveY, SpringMoveZ = this.EnableSpringMoveZ,
					SpringRotX = this.EnableSpringRotX, SpringRotY = this.EnableSpringRotY, SpringRotZ = this.EnableSpringRotZ,
				};
			}
			set {
				// Setting Checked raises CheckedChanged only when the value differs, so
				// cbLn_CheckedChanged re-enables or greys out each row whose box actually changes.
				this.EnableMoveX = value.MoveX; this.EnableMoveY = value.MoveY; this.EnableMoveZ = value.MoveZ;
				this.EnableAngleX = value.AngleX; this.EnableAngleY = value.AngleY; this.EnableAngleZ = value.AngleZ;
				this.EnableSpringMoveX = value.SpringMoveX; this.EnableSpringMoveY = value.SpringMoveY; this.EnableSpringMoveZ = value.SpringMoveZ;
				this.EnableSpringRotX = value.SpringRotX; this.EnableSpringRotY = value.SpringRotY; this.EnableSpringRotZ = value.SpringRotZ;
			}
		}

		/// <summary>
		/// Each property maps to one whole row, with X, Y and Z in that row's columns 1 to 3.
		/// </summary>
		public V3 Limit_MoveHigh { get { return Get(nudMoveHigh); } set { Set(nudMoveHigh, value); } }
		public V3 Limit_MoveLow { get { return Get(nudMoveLow); } set { Set(nudMoveLow, value); } }
		public V3 Limit_AngleHigh { get { return Get(nudAngleHigh); } set { Set(nudAngleHigh, value); } }
		public V3 Limit_AngleLow { get { return Get(nudAngleLow); } set { Set(nudAngleLow, value); } }
		public V3 SpringConst_Move { get { return Get(nudSpringMove); } set { Set(nudSpringMove, value); } }
		public V3 SpringConst_Rotate { get { return Get(nudSpringRot); } set { Set(nudSpringRot, value); } }
		public V3 Limit_MoveHigh_Ln { get { return Get(nudLnMoveHigh); } set { Set(nudLnMoveHigh, value); } }
		public V3 Limit_MoveLow_Ln { get { return Get(nudLnMoveLow); } set { Set(nudLnMoveLow, value); } }
		public V3 Limit_AngleHigh_Ln { get { return Get(nudLnAngleHigh); } set { Set(nudLnAngleHigh, value); } }
		public V3 Limit_AngleLow_Ln { get { return Get(nudLnAngleLow); } set { Set(nudLnAngleLow, value); } }
		public V3 SpringConst_Move_Ln { get { return Get(nudLnSpringMove); } set { Set(nudLnSpringMove, value); } }
		public V3 SpringConst_Rotate_Ln { get { return Get(nudLnSpringRot); } set { Set(nudLnSpringRot, value); } }

		/// <summary>
		/// Each property reads or writes the box at the array index matching its axis, in the order
		/// AddCheckRow made them.
		/// </summary>
		public bool EnableMoveX { get { return cbLnMove[0].Checked; } set { cbLnMove[0].Checked = value; } }
		public bool EnableMoveY { get { return cbLnMove[1].Checked; } set { cbLnMove[1].Checked = value; } }
		public bool EnableMoveZ { get { return cbLnMove[2].Checked; } set { cbLnMove[2].Checked = value; } }
		public bool EnableAngleX { get { return cbLnAngle[0].Checked; } set { cbLnAngle[0].Checked = value; } }
		public bool EnableAngleY { get { return cbLnAngle[1].Checked; } set { cbLnAngle[1].Checked = value; } }
		public bool EnableAngleZ { get { return cbLnAngle[2].Checked; } set { cbLnAngle[2].Checked = value; } }
		public bool EnableSpringMoveX { get { return cbLnSpringMove[0].Checked; } set { cbLnSpringMove[0].Checked = value; } }
		public bool EnableSpringMoveY { get { return cbLnSpringMove[1].Checked; } set { cbLnSpringMove[1].Checked = value; } }
		public bool EnableSpringMoveZ { get { return cbLnSpringMove[2].Checked; } set { cbLnSpringMove[2].Checked = value; } }
		public bool EnableSpringRotX { get { return cbLnSpringRot[0].Checked; } set { cbLnSpringRot[0].Checked = value; } }
		public bool EnableSpringRotY { get { return cbLnSpringRot[1].Checked; } set { cbLnSpringRot[1].Checked = value; } }
		public bool EnableSpringRotZ { get { return cbLnSpringRot[2].Checked; } set { cbLnSpringRot[2].Checked = value; } }

		/// <summary>
		/// The decimal values are cast to float, so a box showing 0.1000 gives 0.1f.
		/// </summary>
		static V3 Get(NumericUpDown[] nud)
		{
			return new V3((float)nud[0].Value, (float)nud[1].Value, (float)nud[2].Value);
		}
		/// <summary>
		/// A component below -10000 or above 10000 makes the Value setter throw
		/// ArgumentOutOfRangeException. A NaN or an infinity makes the cast to decimal throw
		/// OverflowException.
		/// </summary>
		static void Set(NumericUpDown[] nud, V3 value)
		{
			nud[0].Value = (decimal)value.X;
			nud[1].Value = (decimal)value.Y;
			nud[2].Value = (decimal)value.Z;
		}

		/// <summary>
		/// Each check box enables its target spin boxes only while it is on; the move and angle
		/// boxes each serve both the upper and the lower limit.
		/// </summary>
		void cbLn_CheckedChanged(object sender, EventArgs e)
		{
			// The move and angle check boxes each drive two rows, the upper and the lower target
			// of their axis. The spring check boxes each drive one.
			for (int i = 0; i < 3; i++) {
				this.nudLnMoveHigh[i].Enabled = this.nudLnMoveLow[i].Enabled = this.cbLnMove[i].Checked;
				this.nudLnAngleHigh[i].Enabled = this.nudLnAngleLow[i].Enabled = this.cbLnAngle[i].Checked;
				this.nudLnSpringMove[i].Enabled = this.cbLnSpringMove[i].Checked;
				this.nudLnSpringRot[i].Enabled = this.cbLnSpringRot[i].Checked;
			}
		}

		/// <summary>
		/// One row per value: a caption and the X, Y, Z spin boxes. Check box rows sit above the
		/// targets they enable.
		/// </summary>
		private void InitializeComponent()
		{
			this.tableLayoutPanel = new TableLayoutPanel();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();
			this.tableLayoutPanel.ColumnCount = 4;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 120F));
			for (int i = 0; i < 3; i++) {
				this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 33.3F));
			}
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.AutoScroll = true;

			this.AddLabelRow();
			this.nudMoveHigh = this.AddNudRow("移動制限 上限:");
			this.nudMoveLow = this.AddNudRow("移動制限 下限:");
			this.nudAngleHigh = this.AddNudRow("回転制限 上限(度):");
			this.nudAngleLow = this.AddNudRow("回転制限 下限(度):");
			this.nudSpringMove = this.AddNudRow("移動バネ:");
			this.nudSpringRot = this.AddNudRow("回転バネ:");
			this.cbLnMove = this.AddCheckRow("移動制限 線形補間:");
			this.nudLnMoveHigh = this.AddNudRow("補間先 移動上限:");
			this.nudLnMoveLow = this.AddNudRow("補間先 移動下限:");
			this.cbLnAngle = this.AddCheckRow("回転制限 線形補間:");
			this.nudLnAngleHigh = this.AddNudRow("補間先 回転上限(度):");
			this.nudLnAngleLow = this.AddNudRow("補間先 回転下限(度):");
			this.cbLnSpringMove = this.AddCheckRow("移動バネ 線形補間:");
			this.nudLnSpringMove = this.AddNudRow("補間先 移動バネ:");
			this.cbLnSpringRot = this.AddCheckRow("回転バネ 線形補間:");
			this.nudLnSpringRot = this.AddNudRow("補間先 回転バネ:");
			this.cbLn_CheckedChanged(this, EventArgs.Empty);
			this.tableLayoutPanel.RowCount++;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));

			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "JointControl";
			this.Size = new Size(404, 414);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}

		/// <summary>
		/// Adds a row with its caption and returns the row's index.
		/// </summary>
		private int AddCaption(string text)
		{
			// The post-increment returns the old count, which is the new row's index. The panel
			// starts with RowCount 0, so the XYZ header gets row 0 and the first value row gets
			// row 1. A matching RowStyle is added for each row so styles and rows stay paired.
			int row = this.tableLayoutPanel.RowCount++;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Absolute, 24F));
			this.tableLayoutPanel.Controls.Add(new Label { Text = text, AutoSize = true, Anchor = AnchorStyles.Right }, 0, row);
			return row;
		}
		private void AddLabelRow()
		{
			// An empty caption keeps column 0 blank, so the X, Y and Z headers sit over the spin
			// box columns.
			int row = this.AddCaption("");
			for (int i = 0; i < 3; i++) {
				this.tableLayoutPanel.Controls.Add(new Label { Text = "XYZ".Substring(i, 1), AutoSize = true, Anchor = AnchorStyles.None }, i + 1, row);
			}
		}
		private NumericUpDown[] AddNudRow(string caption)
		{
			int row = this.AddCaption(caption);
			NumericUpDown[] nud = new NumericUpDown[3];
			for (int i = 0; i < 3; i++) {
				// Four decimal places and a step of 0.1 are used for limits, angles and springs
				// alike.
				nud[i] = new NumericUpDown {
					DecimalPlaces = 4, Increment = 0.1M, Minimum = -10000, Maximum = 10000,
					Dock = DockStyle.Fill, TextAlign = HorizontalAlignment.Right
				};
				this.tableLayoutPanel.Controls.Add(nud[i], i + 1, row);
			}
			return nud;
		}
		private CheckBox[] AddCheckRow(string caption)
		{
			int row = this.AddCaption(caption);
			CheckBox[] cb = new CheckBox[3];
			for (int i = 0; i < 3; i++) {
				cb[i] = new CheckBox { Text = "XYZ".Substring(i, 1), AutoSize = true, Anchor = AnchorStyles.Left };
				// The handler reads every nudLn array. This is harmless while InitializeComponent
				// runs, because no box is checked there, so no event fires before the last row
				// exists.
				cb[i].CheckedChanged += new EventHandler(this.cbLn_CheckedChanged);
				this.tableLayoutPanel.Controls.Add(cb[i], i + 1, row);
			}
			return cb;
		}
	}
}
