using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using NV;

namespace _PLC_pinger
{
    /// <summary>
    /// Window with one row per PLC of the pinger (LP, IP, node name, status, description), coloured
    /// by whether the PLC answers and refreshed by a timer. Its position is kept in the settings.
    /// </summary>
    public class PLC_pinger_show : Form
    {
        private List<PLC_def> PLC_List;
        private ListViewNF listView1 = new ListViewNF();
        private Timer timer2 = new Timer();

        public PLC_pinger_show(ref List<PLC_def> list, ref int busyTasks)
        {
            PLC_List = list;

            listView1.Dock = DockStyle.Fill;
            listView1.View = View.Details;
            listView1.GridLines = true;
            listView1.FullRowSelect = true;
            listView1.Columns.Add(IxleDor.Properties.Resources.Pinger_ListView_LP, 40);
            listView1.Columns.Add("IP", 110);
            listView1.Columns.Add(IxleDor.Properties.Resources.Pinger_labelNodeName, 120);
            listView1.Columns.Add("Status", 140);
            listView1.Columns.Add(IxleDor.Properties.Resources.Pinger_ListView_Opis, 120);
            Controls.Add(listView1);

            ClientSize = new Size(540, 218);
            FormBorderStyle = FormBorderStyle.FixedToolWindow;
            StartPosition = FormStartPosition.Manual;
            Name = "PLC_pinger_show";
            Text = "PLC PINGER [ ]";

            timer2.Interval = 500;
            timer2.Tick += timer2_Tick;
            Load += PLC_pinger_show_Load;
            FormClosing += PLC_pinger_show_FormClosing;
        }

        private void PLC_pinger_show_Load(object sender, EventArgs e)
        {
            myApplicationSettings.MySettings sett = new myApplicationSettings.MySettings().loadMyAppSettings();
            Location = sett.PLC_pinger_WindowLocation;
            timer2_Tick(this, EventArgs.Empty);
            timer2.Start();
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            listView1.BeginUpdate();
            if (listView1.Items.Count != PLC_List.Count)
            {
                listView1.Items.Clear();
                for (int i = 0; i < PLC_List.Count; i++)
                {
                    listView1.Items.Add(new ListViewItem(new[] { (i + 1).ToString(), "", "", "", "" }));
                }
            }
            for (int i = 0; i < PLC_List.Count; i++)
            {
                PLC_def plc = PLC_List[i];
                ListViewItem row = listView1.Items[i];
                row.SubItems[1].Text = plc.IP;
                row.SubItems[2].Text = plc.NodeName;
                row.SubItems[3].Text = plc.Status;
                row.SubItems[4].Text = plc.Description;
                row.BackColor = plc.Color ? Color.LightGreen : Color.LightCoral;
            }
            listView1.EndUpdate();
            Text = "PLC PINGER [" + PLC_List.Count + "]";
        }

        private void PLC_pinger_show_FormClosing(object sender, FormClosingEventArgs e)
        {
            timer2.Stop();
            myApplicationSettings.MySettings sett = new myApplicationSettings.MySettings().loadMyAppSettings();
            sett.PLC_pinger_WindowLocation = Location;
            sett.saveMyAppSettings(sett);
        }
    }
}
