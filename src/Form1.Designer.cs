namespace Today_s_food
{
	using System.ComponentModel;
	using System.Drawing;
	using System.Windows.Forms;

	public partial class Form1 : Form
	{
		private void InitializeComponent()
		{
			this.components = new Container();
			this.Exit = new Button();
			this.ViewToolbar = new CheckBox();
			this.groupBox1 = new GroupBox();
			this.Morning = new Label();
			this.groupBox2 = new GroupBox();
			this.Launch = new Label();
			this.groupBox3 = new GroupBox();
			this.Dinner = new Label();
			this.groupBox4 = new GroupBox();
			this.timer1 = new Timer(this.components);
			this.button1 = new Button();
			this.groupBox1.SuspendLayout();
			this.groupBox2.SuspendLayout();
			this.groupBox3.SuspendLayout();
			this.groupBox4.SuspendLayout();
			base.SuspendLayout();
			this.Exit.BackColor = SystemColors.Control;
			this.Exit.Location = new Point(106, 12);
			this.Exit.Name = "Exit";
			this.Exit.Size = new Size(86, 25);
			this.Exit.TabIndex = 0;
			this.Exit.Text = "Exit";
			this.Exit.UseVisualStyleBackColor = false;
			this.Exit.Click += this.Exit_Click;
			this.ViewToolbar.AutoSize = true;
			this.ViewToolbar.Location = new Point(6, 17);
			this.ViewToolbar.Name = "ViewToolbar";
			this.ViewToolbar.Size = new Size(94, 16);
			this.ViewToolbar.TabIndex = 1;
			this.ViewToolbar.Text = "see boader?";
			this.ViewToolbar.UseVisualStyleBackColor = true;
			this.ViewToolbar.CheckedChanged += this.ViewToolbar_CheckedChanged;
			this.groupBox1.BackColor = Color.Snow;
			this.groupBox1.Controls.Add(this.Morning);
			this.groupBox1.Font = new Font("D2Coding", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.groupBox1.Location = new Point(2, 10);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new Size(257, 125);
			this.groupBox1.TabIndex = 2;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Mor";
			this.Morning.AutoSize = true;
			this.Morning.Font = new Font("D2Coding", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.Morning.Location = new Point(5, 17);
			this.Morning.Name = "Morning";
			this.Morning.Size = new Size(43, 14);
			this.Morning.TabIndex = 0;
			this.Morning.Text = "label1";
			this.Morning.TextAlign = ContentAlignment.MiddleLeft;
			this.groupBox2.BackColor = Color.Snow;
			this.groupBox2.Controls.Add(this.Launch);
			this.groupBox2.Font = new Font("D2Coding", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.groupBox2.Location = new Point(2, 141);
			this.groupBox2.Name = "groupBox2";
			this.groupBox2.Size = new Size(257, 125);
			this.groupBox2.TabIndex = 3;
			this.groupBox2.TabStop = false;
			this.groupBox2.Text = "Lun";
			this.Launch.AutoSize = true;
			this.Launch.Font = new Font("D2Coding", 9f);
			this.Launch.Location = new Point(5, 17);
			this.Launch.Name = "Launch";
			this.Launch.Size = new Size(43, 14);
			this.Launch.TabIndex = 0;
			this.Launch.Text = "label1";
			this.Launch.TextAlign = ContentAlignment.MiddleLeft;
			this.groupBox3.BackColor = Color.Snow;
			this.groupBox3.Controls.Add(this.Dinner);
			this.groupBox3.Font = new Font("D2Coding", 8.999999f, FontStyle.Regular, GraphicsUnit.Point, 129);
			this.groupBox3.Location = new Point(2, 272);
			this.groupBox3.Name = "groupBox3";
			this.groupBox3.Size = new Size(257, 125);
			this.groupBox3.TabIndex = 4;
			this.groupBox3.TabStop = false;
			this.groupBox3.Text = "Din";
			this.Dinner.AutoSize = true;
			this.Dinner.Font = new Font("D2Coding", 9f);
			this.Dinner.Location = new Point(5, 17);
			this.Dinner.Name = "Dinner";
			this.Dinner.Size = new Size(43, 14);
			this.Dinner.TabIndex = 0;
			this.Dinner.Text = "label1";
			this.Dinner.TextAlign = ContentAlignment.MiddleLeft;
			this.groupBox4.BackColor = Color.LightGray;
			this.groupBox4.Controls.Add(this.button1);
			this.groupBox4.Controls.Add(this.Exit);
			this.groupBox4.Controls.Add(this.ViewToolbar);
			this.groupBox4.Location = new Point(2, 403);
			this.groupBox4.Name = "groupBox4";
			this.groupBox4.Size = new Size(257, 40);
			this.groupBox4.TabIndex = 5;
			this.groupBox4.TabStop = false;
			this.button1.BackColor = SystemColors.Control;
			this.button1.ForeColor = SystemColors.ActiveCaptionText;
			this.button1.Location = new Point(198, 12);
			this.button1.Name = "button1";
			this.button1.Size = new Size(53, 25);
			this.button1.TabIndex = 2;
			this.button1.Text = "Ref";
			this.button1.UseVisualStyleBackColor = false;
			this.button1.Click += this.button1_Click;
			this.timer1.Enabled = true;
			this.timer1.Interval = 3600000;
			this.timer1.Tick += this.timer1_Tick;
			base.AutoScaleDimensions = new SizeF(7f, 12f);
			base.AutoScaleMode = AutoScaleMode.Font;
			this.BackColor = Color.DarkGray;
			base.ClientSize = new Size(261, 450);
			base.Controls.Add(this.groupBox4);
			base.Controls.Add(this.groupBox3);
			base.Controls.Add(this.groupBox2);
			base.Controls.Add(this.groupBox1);
			base.FormBorderStyle = FormBorderStyle.None;
			base.Name = "Form1";
			this.Text = "Form1";
			base.Load += this.Form1_Load;
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.groupBox2.ResumeLayout(false);
			this.groupBox2.PerformLayout();
			this.groupBox3.ResumeLayout(false);
			this.groupBox3.PerformLayout();
			this.groupBox4.ResumeLayout(false);
			this.groupBox4.PerformLayout();
			base.ResumeLayout(false);
		}

		private Button Exit;

		private CheckBox ViewToolbar;

		private GroupBox groupBox1;

		private GroupBox groupBox2;

		private GroupBox groupBox3;

		private Label Morning;

		private Label Launch;

		private Label Dinner;

		private GroupBox groupBox4;

		private Timer timer1;

		private Button button1;
	}
}
