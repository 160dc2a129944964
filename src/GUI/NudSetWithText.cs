using System;
using System.Drawing;
using System.Windows.Forms;

namespace PMDESurfaceEditor.GUI
{
	/// <summary>
	/// An index range From..To with a caption (UName) and a text beside it (UText); the re-acquire
	/// tab shows there the names of the range's first and last element. Both ends take -1 (To = -1
	/// for an empty range, From = -1 for none) up to Max.
	/// </summary>
	public class NudSetWithText : UserControl
	{
		private TableLayoutPanel tableLayoutPanel;
		private Label labelName;
		private NumericUpDown nudFrom;
		private Label labelTilde;
		private NumericUpDown nudTo;
		private Label labelText;

		/// <summary>
		/// Raised when From or To changes.
		/// </summary>
		public event EventHandler ValueChanged;

		public NudSetWithText()
		{
			InitializeComponent();
		}

		public int From
		{
			get { return (int)this.nudFrom.Value; }
			set { this.nudFrom.Value = value; }
		}
		public int To
		{
			get { return (int)this.nudTo.Value; }
			set { this.nudTo.Value = value; }
		}
		public int Max
		{
			get { return (int)this.nudFrom.Maximum; }
			// From is bounded first, so the window's ValueChanged handlers never see a From past
			// the new end while To is already inside it.
			set {
				this.nudFrom.Maximum = value;
				this.nudTo.Maximum = value;
			}
		}
		public string UName
		{
			get { return this.labelName.Text; }
			set { this.labelName.Text = value; }
		}
		public string UText
		{
			get { return this.labelText.Text; }
			set { this.labelText.Text = value; }
		}

		void nud_ValueChanged(object sender, EventArgs e)
		{
			if (this.ValueChanged != null) this.ValueChanged(this, e);
		}

		private void InitializeComponent()
		{
			this.tableLayoutPanel = new TableLayoutPanel();
			this.labelName = new Label();
			this.nudFrom = new NumericUpDown();
			this.labelTilde = new Label();
			this.nudTo = new NumericUpDown();
			this.labelText = new Label();
			this.tableLayoutPanel.SuspendLayout();
			this.SuspendLayout();

			this.tableLayoutPanel.ColumnCount = 5;
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 50F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 16F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Absolute, 60F));
			this.tableLayoutPanel.ColumnStyles.Add(new ColumnStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.RowCount = 1;
			this.tableLayoutPanel.RowStyles.Add(new RowStyle(SizeType.Percent, 100F));
			this.tableLayoutPanel.Dock = DockStyle.Fill;
			this.tableLayoutPanel.Controls.Add(this.labelName, 0, 0);
			this.tableLayoutPanel.Controls.Add(this.nudFrom, 1, 0);
			this.tableLayoutPanel.Controls.Add(this.labelTilde, 2, 0);
			this.tableLayoutPanel.Controls.Add(this.nudTo, 3, 0);
			this.tableLayoutPanel.Controls.Add(this.labelText, 4, 0);

			this.labelName.Anchor = AnchorStyles.Right;
			this.labelName.AutoSize = true;
			this.labelTilde.Anchor = AnchorStyles.None;
			this.labelTilde.AutoSize = true;
			this.labelTilde.Text = "～";
			this.labelText.Anchor = AnchorStyles.Left;
			this.labelText.AutoSize = true;
			this.labelText.Text = "-";
			foreach (NumericUpDown nud in new[] { this.nudFrom, this.nudTo }) {
				nud.Dock = DockStyle.Fill;
				nud.Minimum = -1;
				nud.Maximum = 0;
				nud.TextAlign = HorizontalAlignment.Right;
				nud.ValueChanged += new EventHandler(this.nud_ValueChanged);
			}

			this.Controls.Add(this.tableLayoutPanel);
			this.Name = "NudSetWithText";
			this.Size = new Size(300, 27);
			this.tableLayoutPanel.ResumeLayout(false);
			this.tableLayoutPanel.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
