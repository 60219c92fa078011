using System;
using System.Drawing;
using System.Windows.Forms;

namespace NV
{
	public partial class NV_VarViewer_TreeView: Form
	{
		private Button btnOK;
		private TreeView treeView1;
		private void InitializeComponent()
		{
			System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NV_VarViewer_TreeView));
			btnOK = new Button();
			treeView1 = new TreeView();
			SuspendLayout();
			// 
			// btnOK
			// 
			btnOK.BackColor = SystemColors.Control;
			btnOK.DialogResult = DialogResult.OK;
			btnOK.FlatStyle = FlatStyle.System;
			btnOK.Location = new Point(378, 350);
			btnOK.Name = "btnOK";
			btnOK.Size = new Size(83, 25);
			btnOK.TabIndex = 1;
			btnOK.Text = "OK";
			btnOK.UseVisualStyleBackColor = false;
			btnOK.Visible = false;
			// 
			// treeView1
			// 
			treeView1.Location = new Point(-1, -1);
			treeView1.Name = "treeView1";
			treeView1.Size = new Size(462, 352);
			treeView1.TabIndex = 63;
			treeView1.NodeMouseDoubleClick += new TreeNodeMouseClickEventHandler(treeView1_NodeMouseDoubleClick);
			treeView1.AfterSelect += new TreeViewEventHandler(treeView1_AfterSelect);
			// 
			// NV_VarViewer_TreeView
			// 
			AutoScaleDimensions = new SizeF(6F, 13F);
			AutoScaleMode = AutoScaleMode.Font;
			BackColor = SystemColors.ButtonHighlight;
			ClientSize = new Size(460, 375);
			Controls.Add(treeView1);
			Controls.Add(btnOK);
			DoubleBuffered = true;
			FormBorderStyle = FormBorderStyle.FixedToolWindow;
			Icon = (Icon)resources.GetObject("$this.Icon");
			MaximizeBox = false;
			MinimizeBox = false;
			Name = "NV_VarViewer_TreeView";
			ShowIcon = false;
			ShowInTaskbar = false;
			StartPosition = FormStartPosition.CenterScreen;
			Text = "Wybierz zmienną";
			TopMost = true;
			Load += new EventHandler(NV_VarViewer_TreeView_Load);
			FormClosed += new FormClosedEventHandler(NV_VarViewer_TreeView_FormClosed_1);
			ResumeLayout(false);
		}
	}
}
