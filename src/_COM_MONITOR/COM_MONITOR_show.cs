/*
 * Shows a live table of serial ports from a list shared with the caller, one row per entry with
 * port, name, and transmit and receive counts. The constructor keeps a reference to the caller's
 * list. Load restores the saved window position, builds the columns and fills the rows. A 250 ms
 * timer then rebuilds the rows on each tick when port order or count diverges, and refreshes the
 * TX and RX cells by port number. Closing stores the window position for the next Load.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace _COM_MONITOR
{
    public partial class COM_MONITOR_show : Form
    {
        /// <summary>
        /// Working list the rows are refreshed from; Load and the refresh button point it at the
        /// shared list itself, while each timer tick replaces it with a new list holding the same
        /// entries.
        /// </summary>
        private List<COM_def> LOCAL_com_LIST;
        /// <summary>
        /// The caller's list, held by reference, so entries the caller adds or removes show up on
        /// the next tick.
        /// </summary>
        private List<COM_def> EXT_com_LIST;
        
        bool Ready = false;
        System.Threading.Thread t_Guard = null;

        Byte tykniecNiezgodnych = 0;

        /// <summary>
        /// The value of ready is copied into Ready when the form is built, so later changes to the
        /// caller's variable are not seen here.
        /// </summary>
        public COM_MONITOR_show(ref List<COM_def> coml, ref bool ready)
        {
            Ready = ready;
            LOCAL_com_LIST = new List<COM_def>();
            EXT_com_LIST = coml;

            InitializeComponent();
        }

        #region metody formy
        private void COM_MONITOR_Load(object sender, EventArgs e)
        {
            myApplicationSettings.MySettings sett = new myApplicationSettings.MySettings();
            sett = sett.loadMyAppSettings();
            try
            {
                // A saved location that cannot be applied falls back to centring the window on
                // screen.
                this.Location = sett.COM_MONITOR_WindowLocation;
            }
            catch (Exception)
            {
                this.CenterToScreen();
            }

            LOCAL_com_LIST = EXT_com_LIST;

            ListView_UtwórzKolumny();
            try
            {
                foreach (var row in LOCAL_com_LIST)
                {
                    ListView_DodajDoListy(row);
                }
            }
            catch (Exception)
            {
            }
            timer2.Start();
            t_Guard = new System.Threading.Thread(() => task_Guard());
            t_Guard.IsBackground = true;
            t_Guard.SetApartmentState(System.Threading.ApartmentState.STA);
            t_Guard.Start();
        }

        protected override void WndProc(ref Message m)
        {
            // 0x84 is WM_NCHITTEST: when Windows reports the point as client area (1), answering
            // caption (2) instead lets the user drag the fixed tool window from anywhere inside
            // it.
            if (m.Msg == 0x84)
            {
                base.WndProc(ref m);
                if ((int)m.Result == 0x1)
                    m.Result = (IntPtr)0x2;
                return;
            }

            base.WndProc(ref m);
        }

        private void ListView_UtwórzKolumny()
        {
            try
            {
                listView1.View = View.Details;
                listView1.GridLines = true;
                listView1.FullRowSelect = true;
                listView1.Columns.Add("COM", 50);
                // The TEXT column takes what the three fixed columns leave: at the list's width of
                // 443 it gets 239, so the four columns total 439.
                listView1.Columns.Add("TEXT", (listView1.Width - 204));
                listView1.Columns.Add("TX", 75);
                listView1.Columns.Add("RX", 75);

            }
            catch (Exception)
            {
            }

        }

        private void ListView_DodajDoListy(COM_def com)
        {

            // The cell order COM, TEXT, TX, RX matches the columns; the timer matches rows on cell
            // 0 and writes cells 2 and 3.
            var lvi = new ListViewItem(new[] { com.ComNumber, com.DeviceName, com.TxCount.ToString(), com.RxCount.ToString() });
            try
            {
                listView1.Items.Add(lvi);
            }
            catch (Exception)
            { }
        }

        private void task_Guard()
        {

        }
       

        private void timer2_Tick(object sender, EventArgs e)
        {
            buttonOdswiez.Text = IxleDor.Properties.Resources.COM_MONITOR_ButtonRefresh;
            LOCAL_com_LIST = EXT_com_LIST.ToList();
            bool xPrzebuduj = false;

            int i = 0;
            try
            {
                try
                {
                    // Compares port numbers position by position. If there are more entries than
                    // rows, Items[i] throws and the inner catch ends the scan, which leaves the
                    // count check below to start the rebuild. Example: with three entries and two
                    // rows it throws at i = 2, then 3 > 2 sets xPrzebuduj.
                    foreach (COM_def cd in EXT_com_LIST)
                    {
                        if (cd.ComNumber != listView1.Items[i].SubItems[0].Text)
                        {
                            xPrzebuduj = true;
                        }
                        i++;
                    }
                }
                catch (Exception)
                { }

                try
                {
                    // tykniecNiezgodnych counts consecutive ticks on which the row count differs
                    // from the list count. A shrink is only rebuilt after more than three such
                    // ticks, about one second at 250 ms, while a grow is rebuilt at once.
                    if (EXT_com_LIST.Count != listView1.Items.Count)
                    {
                        tykniecNiezgodnych += 1;
                    }
                    else
                    {
                        tykniecNiezgodnych = 0;
                    }
                    if (EXT_com_LIST.Count > listView1.Items.Count)
                    {
                        xPrzebuduj = true;
                    }
                }
                catch (Exception)
                {
                    // A failure while counting clears the mismatch streak rather than letting it
                    // grow.
                    tykniecNiezgodnych = 0;
                }

                if (tykniecNiezgodnych > 3)
                {
                    xPrzebuduj = true;
                }

                // clear all list items 
                try
                {
                    // A rebuild recreates every row from the shared list in its current order, so
                    // row positions match the entries again for the next tick's scan.
                    if (xPrzebuduj)
                    {
                        LOCAL_com_LIST.Clear();
                        listView1.Items.Clear();

                        foreach (var row in EXT_com_LIST)
                        {
                            this.ListView_DodajDoListy(row);
                        }
                    }
                }
                catch (Exception)
                {
                }

                try
                {
                    int cnt = 0;
                    // For each working entry, finds the shared entry with the same port number and
                    // raises its TX and RX counts to the shared ones; counts are only raised here,
                    // never lowered.
                    foreach (COM_def cd1 in LOCAL_com_LIST)
                    {
                        foreach (COM_def cd2 in EXT_com_LIST)
                        {
                            if (LOCAL_com_LIST.ElementAt(cnt).ComNumber == cd2.ComNumber)
                            {
                                if (LOCAL_com_LIST.ElementAt(cnt).TxCount < cd2.TxCount)
                                {
                                    LOCAL_com_LIST.ElementAt(cnt).TxCount = cd2.TxCount;
                                }
                                if (LOCAL_com_LIST.ElementAt(cnt).RxCount < cd2.RxCount)
                                {
                                    LOCAL_com_LIST.ElementAt(cnt).RxCount = cd2.RxCount;
                                }
                                break;
                            }
                        }

                        cnt++;
                    }
                }
                catch (Exception)
                {
                }
                try
                {
                    listView1.BeginUpdate();
                    // Rows are matched to entries by port number, not by position, so a row whose
                    // port has no entry keeps its old counts; BeginUpdate and EndUpdate batch the
                    // cell writes into one repaint.
                    for (int i1 = 0; i1 < listView1.Items.Count; i1++)
                    {
                        for (int i2 = 0; i2 < LOCAL_com_LIST.Count; i2++)
                        {
                            if (LOCAL_com_LIST.ElementAt(i2).ComNumber == listView1.Items[i1].SubItems[0].Text)
                            {
                                listView1.Items[i1].SubItems[2].Text = LOCAL_com_LIST.ElementAt(i2).TxCount.ToString();
                                listView1.Items[i1].SubItems[3].Text = LOCAL_com_LIST.ElementAt(i2).RxCount.ToString();
                                break;
                            }
                        }
                    }
                    listView1.EndUpdate();
                }
                catch (Exception)
                {
                }

            }
            catch (Exception)
            {
                // ListView.Clear removes the columns as well as the rows, so the columns are
                // rebuilt before the rows are refilled from the working list.
                try
                {
                    listView1.Clear();
                    listView1.Items.Clear();
                    ListView_UtwórzKolumny();

                    foreach (var row in LOCAL_com_LIST)
                    {
                        ListView_DodajDoListy(row);
                    }
                }
                catch (Exception)
                { }
            }

            try
            {
                this.Text = "COM MONITOR [" + LOCAL_com_LIST.Count.ToString() + "]";
            }
            catch (Exception)
            { ;}
        }

        private void COM_MONITOR_show_FormClosing_1(object sender, FormClosingEventArgs e)
        {
            // The timer is stopped first so that no tick touches the list while the form closes;
            // the location is then saved, and the next Load reopens the window there.
            timer2.Stop();

            myApplicationSettings.MySettings sett = new myApplicationSettings.MySettings();
            myApplicationSettings.MySettings csett = sett.loadMyAppSettings();
            csett.COM_MONITOR_WindowLocation = this.Location;
            csett.saveMyAppSettings(csett);
        }

        private void COM_MONITOR_show_FormClosed(object sender, FormClosedEventArgs e)
        {
            timer2.Stop();
        }

        private void buttonOdswiez_Click(object sender, EventArgs e)
        {
            try
            {
                // Refills the rows from the shared list at once, without waiting for the timer to
                // detect a mismatch.
                LOCAL_com_LIST = EXT_com_LIST;

                listView1.Items.Clear();
                foreach (var row in EXT_com_LIST)
                {
                    ListView_DodajDoListy(row);
                }
            }
            catch (Exception)
            { }
        }
        #endregion
    }
}
