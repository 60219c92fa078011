/*
 * Small top-most dialog for typing a number from 0 to 65535. Each text change re-parses the box,
 * enabling OK and copying the text into _cobid only when it is in range. Enter accepts while OK is
 * enabled, and any close without OK leaves the result Cancel.
 */
using System;
using System.Drawing;
using System.Windows.Forms;


namespace NV
{
	public partial class NV_Sniffer_COBID : Form
	{
		public string cobid
		{
			get
			{
				return _cobid;
			}
			set
			{
				_cobid = value;
			}
		}
		/// <summary>
		/// Load copies this into the box, and "?" fails the parse, so OK starts disabled unless a
		/// caller first sets cobid to a valid number.
		/// </summary>
		public string _cobid = "?";

		public NV_Sniffer_COBID()
		{
			_cobid = "?";
			InitializeComponent();
			btnOK.Enabled = false;
			btnOK.Visible = true;
			btnOK.BackColor = Color.Gainsboro;
		}
		private void NV_Sniffer_COBID_Load(object sender, EventArgs e)
		{
			richTextBox1.Text = _cobid;
			richTextBox1.SelectAll();
			richTextBox1.SelectionAlignment = HorizontalAlignment.Center;
			TopMost = true;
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
		private void richTextBox1_TextChanged(object sender, EventArgs e)
		{
			try
			{
				// "300" is stored and enables OK, "70000" fails the range check, and "" or "12a"
				// throw into the catch; a rejected text keeps the last accepted _cobid.
				if (int.Parse(richTextBox1.Text) >= 0 && int.Parse(richTextBox1.Text) <= 65535)
				{
					_cobid = richTextBox1.Text;
					btnOK.Enabled = true;
					btnOK.BackColor = Color.GhostWhite;
				}
				else
				{
					btnOK.Enabled = false;
					btnOK.BackColor = Color.Gainsboro;
				}
			}
			catch
			{
				btnOK.Enabled = false;
				btnOK.BackColor = Color.Gainsboro;
			}
		}
		private void btnOk_Click(object sender, EventArgs e)
		{
		}

		/// <summary>
		/// Escape and the close box arrive here without OK, so the result becomes Cancel.
		/// </summary>
		private void NV_Sniffer_COBID_FormClosed(object sender, FormClosedEventArgs e)
		{
			if (DialogResult != DialogResult.OK) DialogResult = DialogResult.Cancel;
		}
	}
}
