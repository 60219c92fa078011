using System;
using System.Drawing;
using System.Windows.Forms;

namespace NV
{
	public partial class NV_Sniffer_COBID: Form
	{
		private Button btnOK;
		private RichTextBox richTextBox1;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NV_Sniffer_COBID));
			btnOK = new Button();
			richTextBox1 = new RichTextBox();
			SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.BackColor = SystemColors.Control;
			btnOK.DialogResult = DialogResult.OK;
			btnOK.FlatStyle = FlatStyle.System;
			btnOK.Location = new Point(91, 3);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(83, 25);
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = false;
			btnOK.Visible = false;
			btnOK.Click += new EventHandler(btnOk_Click);
			// 
			// richTextBox1
			// 
			richTextBox1.BackColor = SystemColors.ButtonHighlight;
			richTextBox1.BorderStyle = BorderStyle.None;
			richTextBox1.DetectUrls = false;
			richTextBox1.Font = new Font("Microsoft Sans Serif", 12F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(238)));
			richTextBox1.Location = new Point(12, 3);
			richTextBox1.Multiline = false;
			richTextBox1.Name = "richTextBox1";
			richTextBox1.ScrollBars = RichTextBoxScrollBars.None;
			richTextBox1.ShortcutsEnabled = false;
			richTextBox1.Size = new Size(59, 25);
			richTextBox1.TabIndex = 2;
			richTextBox1.Text = "?";
			richTextBox1.WordWrap = false;
			richTextBox1.TextChanged += new EventHandler(richTextBox1_TextChanged);
			// 
			// NV_Sniffer_COBID
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.ButtonHighlight;
			ClientSize = new Size(179, 31);
			Controls.Add(richTextBox1);
			Controls.Add(btnOK);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "NV_Sniffer_COBID";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "COB-ID";
			TopMost = true;
			Load += new EventHandler(NV_Sniffer_COBID_Load);
			FormClosed += new FormClosedEventHandler(NV_Sniffer_COBID_FormClosed);
			ResumeLayout(false);
		}
	}
}
