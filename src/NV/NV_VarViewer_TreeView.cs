/*
 * Shows a variable list as a tree and leaves the user's pick in the static zmienna as names, each
 * followed by ";". On Load, treeNode_Dodaj builds the tree in three passes. A double click, or any
 * close, runs pobierz on the selected node, so callers must check DialogResult before trusting
 * zmienna.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace NV
{
	public partial class NV_VarViewer_TreeView: Form
	{
		/// <summary>
		/// Static, so it is shared by all instances and holds the result of the last dialog that
		/// wrote it.
		/// </summary>
		public static string zmienna = "";
		private List<Variable> Var_List;
		public NV_VarViewer_TreeView(List<Variable> var_List)
		{
			Var_List = var_List;
			InitializeComponent();
			btnOK.Visible = true;
			btnOK.BackColor = Color.Gainsboro;
		}

		private void NV_VarViewer_TreeView_Load(object sender, EventArgs e)
		{
			treeNode_Dodaj();
			TopMost = true;
			Text = IxleDor.Properties.Resources.NVviewer_WybierzZmienną;
		}
		/// <summary>
		/// Example: A{Type "INT"}, x{TypeStruct "S", NameStruct "s1"} and y{same} give top nodes
		/// INT and S. Node S gets child s1, which holds leaves x and y, and node INT holds leaf A.
		/// </summary>
		public void treeNode_Dodaj()
		{
			treeView1.BeginUpdate();
			treeView1.Nodes.Clear();
			TreeNode t = null;
			// Pass one adds one top node per distinct TypeStruct, or per Type when TypeStruct is
			// "".
			foreach (Variable item in Var_List)
			{
				bool brak = true;
				foreach (TreeNode node in treeView1.Nodes)
				{
					if (node.Name == (item.TypeStruct != "" ? item.TypeStruct : item.Type)) brak = false;
				}
				if (brak)
				{
					if (item.TypeStruct != "")
					{
						t = new TreeNode(item.TypeStruct);
						t.Name = item.TypeStruct;
					}
					else
					{
						t = new TreeNode(item.Type);
						t.Name = item.Type;
					}
					treeView1.Nodes.Add(t);
				}
			}
			// Pass two gives struct nodes one child per distinct NameStruct. A variable with an
			// empty NameStruct is added by its Name with no duplicate check. j tracks the foreach
			// position.
			int j = 0;
			foreach (TreeNode node in treeView1.Nodes)
			{
				foreach (Variable item in Var_List)
				{
					bool brak = true;
					if (node.Name == item.TypeStruct)
					{
						foreach (TreeNode node1 in treeView1.Nodes[j].Nodes)
						{
							if (node1.Name == item.NameStruct) brak = false;
						}
						if (item.NameStruct == "")
						{
							brak = false;
							t = new TreeNode(item.Name);
							t.Name = item.Name;
							treeView1.Nodes[j].Nodes.Add(t);
						}
						if (brak)
						{
							t = new TreeNode(item.NameStruct);
							t.Name = item.NameStruct;
							treeView1.Nodes[j].Nodes.Add(t);
						}
					}
				}
				j++;
			}
			// Pass three adds leaves under the matching NameStruct children, and puts variables
			// without a struct directly under the node named by their Type.
			int k = 0;
			foreach (TreeNode item in treeView1.Nodes)
			{
				j = 0;
				foreach (TreeNode node in treeView1.Nodes[k].Nodes)
				{
					foreach (Variable item1 in Var_List)
					{
						if (node.Name == item1.NameStruct && item.Name == item1.TypeStruct)
						{
							try
							{
								t = new TreeNode(item1.Name);
								t.Name = item1.Name;
								treeView1.Nodes[k].Nodes[j].Nodes.Add(t);
							}
							catch
							{
								// ignored
							}
						}
					}
					j++;
				}
				foreach (Variable item1 in Var_List)
				{
					if (item.Name == item1.Type && item1.TypeStruct == "")
					{
						try
						{
							t = new TreeNode(item1.Name);
							t.Name = item1.Name;
							treeView1.Nodes[k].Nodes.Add(t);
						}
						catch
						{
							// ignored
						}
					}
				}
				k++;
			}
			treeView1.EndUpdate();
		}
		/// <summary>
		/// With the tree above, selecting S or s1 returns "s1;x;y;" and INT returns "A;". Leaf x
		/// returns "x;" because its null FirstNode throws into the outer catch, and no selection
		/// returns "". Matching is by Name, so any node that shares the selected name adds its
		/// children too.
		/// </summary>
		private string pobierz()
		{
			string tmp = "";
			try
			{
				if (treeView1.SelectedNode.FirstNode.Name == "")
				{
					tmp += treeView1.SelectedNode.Name;
					tmp += ";";
				}
				else
				{
					try
					{
						foreach (TreeNode node in treeView1.Nodes)
						{
							foreach (TreeNode node1 in node.Nodes)
							{
								if (node.Name == treeView1.SelectedNode.Name || node1.Name == treeView1.SelectedNode.Name)
								{
									tmp += node1.Name;
									tmp += ";";
									try
									{
										foreach (TreeNode node2 in node1.Nodes)
										{
											tmp += node2.Name;
											tmp += ";";
										}
									}
									catch
									{
									}
								}
							}
						}
					}
					catch
					{
					}
				}
			}
			catch
			{
				try
				{
					tmp += treeView1.SelectedNode.Name;
					tmp += ";";
				}
				catch
				{
				}
			}
			return tmp;
		}
		/// <summary>
		/// Runs on every close, Cancel included, so zmienna is overwritten even when the user backs
		/// out.
		/// </summary>
		private void NV_VarViewer_TreeView_FormClosed_1(object sender, FormClosedEventArgs e)
		{
			zmienna = pobierz();
			if (DialogResult != DialogResult.OK) DialogResult = DialogResult.Cancel;

		}


		protected override bool ProcessCmdKey(ref Message msg, Keys keyData)
		{
			if (msg.Msg == 256 && keyData == Keys.Return && btnOK.Enabled)
				DialogResult = DialogResult.OK;
			if (msg.Msg == 256 && keyData == Keys.Escape)
				Close();
			// Call the base class
			return base.ProcessCmdKey(ref msg, keyData);
		}



		private void treeView1_NodeMouseDoubleClick(object sender, TreeNodeMouseClickEventArgs e)
		{
			try
			{
				zmienna = pobierz();
				DialogResult = DialogResult.OK;
				Close();
			}
			catch
			{
			}
		}

		private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
		{
		}
	}
}
