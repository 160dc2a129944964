namespace PMDESurfaceEditor.GUI
{
	partial class BoneControl
	{
		private System.ComponentModel.IContainer components = null;

		protected override void Dispose(bool disposing)
		{
			if(disposing && (components != null)){
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		private void InitializeComponent()
		{
			this.tableLayoutPanel3 = new System.Windows.Forms.TableLayoutPanel();
			this.groupBox10 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel35 = new System.Windows.Forms.TableLayoutPanel();
			this.label53 = new System.Windows.Forms.Label();
			this.comboBoxFrameBone = new System.Windows.Forms.ComboBox();
			this.groupBox3 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel44 = new System.Windows.Forms.TableLayoutPanel();
			this.radioBonePosNone = new System.Windows.Forms.RadioButton();
			this.radioBonePosNearest = new System.Windows.Forms.RadioButton();
			this.radioBonePosOptimal = new System.Windows.Forms.RadioButton();
			this.groupBox4 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel1 = new System.Windows.Forms.TableLayoutPanel();
			this.radioWeightDull = new System.Windows.Forms.RadioButton();
			this.radioWeightSharp = new System.Windows.Forms.RadioButton();
			this.radioWeightNormal = new System.Windows.Forms.RadioButton();
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.tableLayoutPanel2 = new System.Windows.Forms.TableLayoutPanel();
			this.radioBDEF1 = new System.Windows.Forms.RadioButton();
			this.radioBDEF4 = new System.Windows.Forms.RadioButton();
			this.radioBDEF2 = new System.Windows.Forms.RadioButton();
			this.tableLayoutPanel3.SuspendLayout();
			this.groupBox10.SuspendLayout();
			this.tableLayoutPanel35.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.tableLayoutPanel44.SuspendLayout();
			this.groupBox4.SuspendLayout();
			this.tableLayoutPanel1.SuspendLayout();
			this.groupBox1.SuspendLayout();
			this.tableLayoutPanel2.SuspendLayout();
			this.SuspendLayout();
			//
			// tableLayoutPanel3
			//
			this.tableLayoutPanel3.ColumnCount = 1;
			this.tableLayoutPanel3.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Controls.Add(this.groupBox10, 0, 2);
			this.tableLayoutPanel3.Controls.Add(this.groupBox3, 0, 1);
			this.tableLayoutPanel3.Controls.Add(this.groupBox4, 0, 0);
			this.tableLayoutPanel3.Controls.Add(this.groupBox1, 0, 0);
			this.tableLayoutPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel3.Location = new System.Drawing.Point(0, 0);
			this.tableLayoutPanel3.Name = "tableLayoutPanel3";
			this.tableLayoutPanel3.RowCount = 4;
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 55F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 95F));
			this.tableLayoutPanel3.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel3.Size = new System.Drawing.Size(533, 390);
			this.tableLayoutPanel3.TabIndex = 15;
			//
			// groupBox10
			//
			this.groupBox10.Controls.Add(this.tableLayoutPanel35);
			this.groupBox10.Dock = System.Windows.Forms.DockStyle.Top;
			this.groupBox10.Location = new System.Drawing.Point(3, 208);
			this.groupBox10.Name = "groupBox10";
			this.groupBox10.Size = new System.Drawing.Size(527, 47);
			this.groupBox10.TabIndex = 17;
			this.groupBox10.TabStop = false;
			this.groupBox10.Text = "ボーン表示枠";
			//
			// tableLayoutPanel35
			//
			this.tableLayoutPanel35.ColumnCount = 2;
			this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 70F));
			this.tableLayoutPanel35.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel35.Controls.Add(this.label53, 0, 0);
			this.tableLayoutPanel35.Controls.Add(this.comboBoxFrameBone, 1, 0);
			this.tableLayoutPanel35.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel35.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel35.Name = "tableLayoutPanel35";
			this.tableLayoutPanel35.RowCount = 1;
			this.tableLayoutPanel35.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel35.Size = new System.Drawing.Size(521, 29);
			this.tableLayoutPanel35.TabIndex = 7;
			//
			// label53
			//
			this.label53.AutoSize = true;
			this.label53.Dock = System.Windows.Forms.DockStyle.Fill;
			this.label53.Location = new System.Drawing.Point(3, 0);
			this.label53.Name = "label53";
			this.label53.Size = new System.Drawing.Size(64, 29);
			this.label53.TabIndex = 1;
			this.label53.Text = "ボーン枠:";
			this.label53.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
			//
			// comboBoxFrameBone
			//
			this.comboBoxFrameBone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.comboBoxFrameBone.FormattingEnabled = true;
			this.comboBoxFrameBone.Location = new System.Drawing.Point(73, 3);
			this.comboBoxFrameBone.Name = "comboBoxFrameBone";
			this.comboBoxFrameBone.Size = new System.Drawing.Size(445, 20);
			this.comboBoxFrameBone.TabIndex = 2;
			//
			// groupBox3
			//
			this.groupBox3.Controls.Add(this.tableLayoutPanel44);
			this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox3.Location = new System.Drawing.Point(3, 113);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new System.Drawing.Size(527, 89);
			this.groupBox3.TabIndex = 16;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "ボーンの位置調整";
			//
			// tableLayoutPanel44
			//
			this.tableLayoutPanel44.ColumnCount = 1;
			this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
			this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel44.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 20F));
			this.tableLayoutPanel44.Controls.Add(this.radioBonePosNone, 0, 0);
			this.tableLayoutPanel44.Controls.Add(this.radioBonePosNearest, 0, 1);
			this.tableLayoutPanel44.Controls.Add(this.radioBonePosOptimal, 0, 2);
			this.tableLayoutPanel44.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel44.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel44.Name = "tableLayoutPanel44";
			this.tableLayoutPanel44.RowCount = 3;
			this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle());
			this.tableLayoutPanel44.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel44.Size = new System.Drawing.Size(521, 71);
			this.tableLayoutPanel44.TabIndex = 0;
			//
			// radioBonePosNone
			//
			this.radioBonePosNone.AutoSize = true;
			this.radioBonePosNone.Checked = true;
			this.radioBonePosNone.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioBonePosNone.Location = new System.Drawing.Point(3, 3);
			this.radioBonePosNone.Name = "radioBonePosNone";
			this.radioBonePosNone.Size = new System.Drawing.Size(515, 16);
			this.radioBonePosNone.TabIndex = 0;
			this.radioBonePosNone.TabStop = true;
			this.radioBonePosNone.Text = "調整無し";
			this.radioBonePosNone.UseVisualStyleBackColor = true;
			//
			// radioBonePosNearest
			//
			this.radioBonePosNearest.AutoSize = true;
			this.radioBonePosNearest.Location = new System.Drawing.Point(3, 25);
			this.radioBonePosNearest.Name = "radioBonePosNearest";
			this.radioBonePosNearest.Size = new System.Drawing.Size(152, 16);
			this.radioBonePosNearest.TabIndex = 0;
			this.radioBonePosNearest.TabStop = true;
			this.radioBonePosNearest.Text = "ボーンに最も近い頂点位置";
			this.radioBonePosNearest.UseVisualStyleBackColor = true;
			//
			// radioBonePosOptimal
			//
			this.radioBonePosOptimal.AutoSize = true;
			this.radioBonePosOptimal.Location = new System.Drawing.Point(3, 47);
			this.radioBonePosOptimal.Name = "radioBonePosOptimal";
			this.radioBonePosOptimal.Size = new System.Drawing.Size(168, 16);
			this.radioBonePosOptimal.TabIndex = 1;
			this.radioBonePosOptimal.TabStop = true;
			this.radioBonePosOptimal.Text = "面の垂線と最も近い頂点位置";
			this.radioBonePosOptimal.UseVisualStyleBackColor = true;
			//
			// groupBox4
			//
			this.groupBox4.Controls.Add(this.tableLayoutPanel1);
			this.groupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox4.Location = new System.Drawing.Point(3, 3);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new System.Drawing.Size(527, 49);
			this.groupBox4.TabIndex = 15;
			this.groupBox4.TabStop = false;
			this.groupBox4.Text = "隣接ボーン間のウェイト値の変化";
			//
			// tableLayoutPanel1
			//
			this.tableLayoutPanel1.ColumnCount = 3;
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel1.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Controls.Add(this.radioWeightDull, 0, 0);
			this.tableLayoutPanel1.Controls.Add(this.radioWeightSharp, 2, 0);
			this.tableLayoutPanel1.Controls.Add(this.radioWeightNormal, 1, 0);
			this.tableLayoutPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel1.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel1.Name = "tableLayoutPanel1";
			this.tableLayoutPanel1.RowCount = 1;
			this.tableLayoutPanel1.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel1.Size = new System.Drawing.Size(521, 31);
			this.tableLayoutPanel1.TabIndex = 0;
			//
			// radioWeightDull
			//
			this.radioWeightDull.AutoSize = true;
			this.radioWeightDull.Checked = true;
			this.radioWeightDull.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioWeightDull.Location = new System.Drawing.Point(3, 3);
			this.radioWeightDull.Name = "radioWeightDull";
			this.radioWeightDull.Size = new System.Drawing.Size(94, 25);
			this.radioWeightDull.TabIndex = 0;
			this.radioWeightDull.TabStop = true;
			this.radioWeightDull.Text = "緩やか";
			this.radioWeightDull.UseVisualStyleBackColor = true;
			//
			// radioWeightSharp
			//
			this.radioWeightSharp.AutoSize = true;
			this.radioWeightSharp.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioWeightSharp.Location = new System.Drawing.Point(203, 3);
			this.radioWeightSharp.Name = "radioWeightSharp";
			this.radioWeightSharp.Size = new System.Drawing.Size(315, 25);
			this.radioWeightSharp.TabIndex = 0;
			this.radioWeightSharp.TabStop = true;
			this.radioWeightSharp.Text = "急";
			this.radioWeightSharp.UseVisualStyleBackColor = true;
			//
			// radioWeightNormal
			//
			this.radioWeightNormal.AutoSize = true;
			this.radioWeightNormal.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioWeightNormal.Location = new System.Drawing.Point(103, 3);
			this.radioWeightNormal.Name = "radioWeightNormal";
			this.radioWeightNormal.Size = new System.Drawing.Size(94, 25);
			this.radioWeightNormal.TabIndex = 0;
			this.radioWeightNormal.TabStop = true;
			this.radioWeightNormal.Text = "普通";
			this.radioWeightNormal.UseVisualStyleBackColor = true;
			//
			// groupBox1
			//
			this.groupBox1.Controls.Add(this.tableLayoutPanel2);
			this.groupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.groupBox1.Location = new System.Drawing.Point(3, 58);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(527, 49);
			this.groupBox1.TabIndex = 14;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "ボーンウェイトの変形方式";
			//
			// tableLayoutPanel2
			//
			this.tableLayoutPanel2.ColumnCount = 3;
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 100F));
			this.tableLayoutPanel2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Controls.Add(this.radioBDEF1, 0, 0);
			this.tableLayoutPanel2.Controls.Add(this.radioBDEF4, 2, 0);
			this.tableLayoutPanel2.Controls.Add(this.radioBDEF2, 1, 0);
			this.tableLayoutPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.tableLayoutPanel2.Location = new System.Drawing.Point(3, 15);
			this.tableLayoutPanel2.Name = "tableLayoutPanel2";
			this.tableLayoutPanel2.RowCount = 1;
			this.tableLayoutPanel2.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
			this.tableLayoutPanel2.Size = new System.Drawing.Size(521, 31);
			this.tableLayoutPanel2.TabIndex = 0;
			//
			// radioBDEF1
			//
			this.radioBDEF1.AutoSize = true;
			this.radioBDEF1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioBDEF1.Location = new System.Drawing.Point(3, 3);
			this.radioBDEF1.Name = "radioBDEF1";
			this.radioBDEF1.Size = new System.Drawing.Size(94, 25);
			this.radioBDEF1.TabIndex = 0;
			this.radioBDEF1.Text = "BDEF1";
			this.radioBDEF1.UseVisualStyleBackColor = true;
			//
			// radioBDEF4
			//
			this.radioBDEF4.AutoSize = true;
			this.radioBDEF4.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioBDEF4.Enabled = false;
			this.radioBDEF4.Location = new System.Drawing.Point(203, 3);
			this.radioBDEF4.Name = "radioBDEF4";
			this.radioBDEF4.Size = new System.Drawing.Size(315, 25);
			this.radioBDEF4.TabIndex = 0;
			this.radioBDEF4.Text = "BDEF4(PDX専用)";
			this.radioBDEF4.UseVisualStyleBackColor = true;
			//
			// radioBDEF2
			//
			this.radioBDEF2.AutoSize = true;
			this.radioBDEF2.Checked = true;
			this.radioBDEF2.Dock = System.Windows.Forms.DockStyle.Fill;
			this.radioBDEF2.Location = new System.Drawing.Point(103, 3);
			this.radioBDEF2.Name = "radioBDEF2";
			this.radioBDEF2.Size = new System.Drawing.Size(94, 25);
			this.radioBDEF2.TabIndex = 0;
			this.radioBDEF2.TabStop = true;
			this.radioBDEF2.Text = "BDEF2";
			this.radioBDEF2.UseVisualStyleBackColor = true;
			//
			// BoneControl
			//
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 12F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.Controls.Add(this.tableLayoutPanel3);
			this.Name = "BoneControl";
			this.Size = new System.Drawing.Size(533, 390);
			this.tableLayoutPanel3.ResumeLayout(false);
			this.groupBox10.ResumeLayout(false);
			this.tableLayoutPanel35.ResumeLayout(false);
			this.tableLayoutPanel35.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.tableLayoutPanel44.ResumeLayout(false);
			this.tableLayoutPanel44.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.tableLayoutPanel1.ResumeLayout(false);
			this.tableLayoutPanel1.PerformLayout();
			this.groupBox1.ResumeLayout(false);
			this.tableLayoutPanel2.ResumeLayout(false);
			this.tableLayoutPanel2.PerformLayout();
			this.ResumeLayout(false);
		}

		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel3;
		private System.Windows.Forms.GroupBox groupBox10;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel35;
		private System.Windows.Forms.Label label53;
		private System.Windows.Forms.ComboBox comboBoxFrameBone;
		private System.Windows.Forms.GroupBox groupBox3;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel44;
		private System.Windows.Forms.RadioButton radioBonePosNone;
		private System.Windows.Forms.RadioButton radioBonePosNearest;
		private System.Windows.Forms.RadioButton radioBonePosOptimal;
		private System.Windows.Forms.GroupBox groupBox4;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
		private System.Windows.Forms.RadioButton radioWeightDull;
		private System.Windows.Forms.RadioButton radioWeightSharp;
		private System.Windows.Forms.RadioButton radioWeightNormal;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.TableLayoutPanel tableLayoutPanel2;
		private System.Windows.Forms.RadioButton radioBDEF1;
		private System.Windows.Forms.RadioButton radioBDEF4;
		private System.Windows.Forms.RadioButton radioBDEF2;
	}
}
