/*
 * Shows live values of network variables read from CODESYS files. The user can put up to 100 of
 * them into a table, watch the link status and the raw frames, and send a value or a bootup
 * request. Loading runs through flags that timers poll: the Shown event or the open button raises
 * a counter, which timer2 turns into a background run of przetworzPlikSYM; a FilesChanged event
 * arms a countdown, which timer_ZmianaPlikow turns into a synchronous reload. przetworzPlikSYM
 * sends each control change through Invoke with the labels and listaZmiennych_ delegates, and sets
 * xPrzetwarzanie so that combo selections made while filling add no rows. Other timers refresh
 * status and values every second, progress every 200 ms, and window height on each timer2 tick.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;


namespace NV
{
  public partial class NV_Sniffer_VarViewer : Form
  {
    /// <summary>
    /// Countdown for reloading after the definition files change. 255 means idle,
    /// NV_Var_FilesChanged sets 5, and each 1 s tick of timer_ZmianaPlikow lowers it by one. The
    /// reload therefore runs on the sixth tick after the last change (5→4→3→2→1→0, then 0 triggers
    /// it), and a change that arrives mid-countdown sets it back to 5.
    /// </summary>
    private int inicjujKonwersjeZmianyPlikow = 255;
    /// <summary>
    /// Pending requests for a full open-and-parse. Any value above zero makes the next timer2 tick
    /// start the background worker and reset this to 0, so several requests made before that tick
    /// become one run.
    /// </summary>
    private int inicjujKonwersjePlikuSYM      = 0;
    /// <summary>
    /// Rows counted against the limit. Each add raises it, and timer_PokazZmienne_Tick resets it to
    /// listView1.Items.Count every second, so a removed row frees its slot within one tick.
    /// </summary>
    private int DostepnaIloscZmiennychNaLiscie = 0;
    /// <summary>
    /// Row limit shared by the combo pick, the type browser and the initial fill of listView1.
    /// </summary>
    private int constint_DostepnaIloscZmiennychNaLiscie = 100;

    public int Instance;
    /// <summary>
    /// 0x84 is the Win32 WM_NCHITTEST message. Replacing the HTCLIENT result (1) with HTCAPTION (2)
    /// makes a press on the form's own client area act like one on the title bar, so the window can
    /// be dragged from there.
    /// </summary>
    protected override void WndProc(ref System.Windows.Forms.Message m)
    {
      if (m.Msg == 0x84)
      {
        base.WndProc(ref m);
        if ((int)m.Result == 0x1)
          m.Result = (IntPtr)0x2;
        return;
      }
      base.WndProc(ref m);
    }

    /// <summary>
    /// True while przetworzPlikSYM runs; listaZmiennych_SelectedIndexChanged_1 ignores selections
    /// then, because each name added to the combo sets SelectedIndex to 0.
    /// </summary>
    bool xPrzetwarzanie = false;
    /// <summary>
    /// Phase of the blinking byte-mismatch status, cycling 0 to 30 once per second.
    /// </summary>
    int iMigacz = 0;
    /// <summary>
    /// Flipped by the raw frame button. timer2_Tick sets the window height to 620 when true, which
    /// uncovers listViewNF1 placed at y 268, and to 292 otherwise.
    /// </summary>
    bool rozmiar = false;



    private myApplicationSettings.MySettings MySettings = new myApplicationSettings.MySettings();

    public NV_Sniffer_Scanner ParentForm_NV_Sniffer_Scanner { get; set; }

    public rawNV_Sniffer_Scanner rawParentForm_NV_Sniffer_Scanner { get; set; }

    public VariableSniffer NV_Var = new VariableSniffer();

    string sciezkaPliku_EXP     = "";
    string sciezkaPliku_SYM_XML = "";

    /// <summary>
    /// Subitem indexes of listView1 rows; the order must match the columns added in
    /// ListView_UtwórzKolumny and the array built in ListView_DodajDoListy.
    /// </summary>
    public enum Kolumny { eZmienna, eWartosc, eTimestamp, eTyp, etypStruktury, eNazwaStruktury, eKomentarz };

    /// <summary>
    /// Delegate types for Invoke, so przetworzPlikSYM can update controls while it runs on the
    /// background worker thread.
    /// </summary>
    public delegate void DelegatLabelki(VariableSniffer NV, int pos, bool czysc, bool widoczny);
    public delegate void Delegat_listaZmiennych(VariableSniffer NV, int pos, bool czysc, bool widoczny, bool x);



    public NV_Sniffer_VarViewer()
    {
      InitializeComponent();

      backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(backgroundWorker1_RunWorkerCompleted);
    }

   

   

    private void SYMfileChange(System.Object source, FileSystemEventArgs e)
    {
    }


    /// <summary>
    /// Starts a full reload. Clearing listView1 also drops its columns, so they are rebuilt at
    /// once, and the raised counter is picked up by timer2_Tick. The combo is hidden and disabled
    /// while its list is rebuilt, and TopMost stays off until labels restores it from checkBox1 at
    /// the end.
    /// </summary>
    private void button_OtworzPlikSYM_Click(object sender, EventArgs e)
    {
      listView1.Clear();
      ListView_UtwórzKolumny();
      TopMost = false;
      listaZmiennych.Enabled = false;
      label3.Visible = true;
      inicjujKonwersjePlikuSYM ++;
      listaZmiennych.Visible = false;
      button_invisible.Select();
    }

    public void NV_Sniffer_view_Load(object sender, EventArgs e)
    {
      
      listaZmiennych.DropDownStyle = ComboBoxStyle.DropDownList;
    }


    /// <summary>
    /// Fills the header labels from NV.NV_Variables. If reading fails, it selects the first combo
    /// item and tries again; if that fails too, it keeps the name and COB-ID and shows "?" for both
    /// counts. czysc then overwrites all four labels with "*", widoczny shows the processing label
    /// and hides the combo, and TopMost is restored from checkBox1.
    /// </summary>
    private void labels(VariableSniffer NV, int pos, bool czysc, bool widoczny)
    {
      try
      {
        label_EXP.Text      = NV.NV_Variables.ChannelName;
        label_COBID.Text    = NV.NV_Variables.COBID;
        label_BAJTOW.Text   = NV.NV_Variables.Bytes.ToString();
        label_ZMIENNYCH.Text = NV.NV_Variables.Variables.ToString();
      }
      catch 
      {
        try
        {
          listaZmiennych.SelectedIndex = 0;

          label_EXP.Text = NV.NV_Variables.ChannelName;
          label_COBID.Text = NV.NV_Variables.COBID;
          label_BAJTOW.Text = NV.NV_Variables.Bytes.ToString();
          label_ZMIENNYCH.Text = NV.NV_Variables.Variables.ToString();
        }
        catch
        {
          label_EXP.Text = NV.NV_Variables.ChannelName;
          label_COBID.Text = NV.NV_Variables.COBID;
          label_BAJTOW.Text = "?";
          label_ZMIENNYCH.Text = "?";
        }
      }

      if (czysc)
      {
        label_EXP.Text = "*";
        label_COBID.Text = "*";
        label_BAJTOW.Text = "*";
        label_ZMIENNYCH.Text = "*";
      }

      label3.Visible = widoczny;
      listaZmiennych.Visible = !widoczny;

      TopMost = checkBox1.Checked;
    }


    /// <summary>
    /// With widoczny false, this either clears the combo (czysc) or appends the name at index pos
    /// of Var_List. When dodajDoOkna is set, it also puts that variable into listView1 while under
    /// the row limit. Failures such as a bad pos are swallowed. Enabled and Visible always end
    /// equal to widoczny, so a call with widoczny true only shows the combo again.
    /// </summary>
    private void listaZmiennych_(VariableSniffer NV, int pos, bool czysc, bool widoczny, bool dodajDoOkna)
    {
      if (!widoczny)
      {
        try
        {
          if (czysc)
          {
            listaZmiennych.Items.Clear();
          }
          else
          {
            listaZmiennych.Items.Add(NV.NV_Variables.Var_List.ElementAt(pos).Name);//dodaje element
            listaZmiennych.SelectedIndex = 0;
            if (dodajDoOkna)
            {
              if (DostepnaIloscZmiennychNaLiscie < constint_DostepnaIloscZmiennychNaLiscie)
              {
                ListView_DodajDoListy(NV.NV_Variables.Var_List.ElementAt(pos));
                DostepnaIloscZmiennychNaLiscie++;
              }
            }
          }
        }
        catch 
        {

        }
      }

      listaZmiennych.Enabled = widoczny;
      listaZmiennych.Visible = widoczny; 
    }


    /// <summary>
    /// Runs on the worker thread. The argument array built in timer2_Tick holds the EXP path and
    /// then the SYM_XML path, and open is true so the files are opened fresh.
    /// </summary>
    private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
    {
      object[] arg = (object[])e.Argument;

     
      przetworzPlikSYM((string)arg[0], (string)arg[1], true);


    }

    /// <summary>
    /// Restarts the load trigger and the progress timer, and re-enables the open button that
    /// timer2_Tick disabled.
    /// </summary>
    private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
    {
      timer2.Start();
      button_OtworzPlikSYM.Enabled = true;
      timer1.Start();
    }

    private void timer2_Tick(object sender, EventArgs e)
    {
     

      // The height is applied again on every tick (timer2 keeps the Timer default interval of 100
      // ms), so a click on the raw frame button takes effect within one tick.
      if (rozmiar) {
    this.Height = 620;

          button_PokazSuroweRamki.Text = "/\\     " + IxleDor.Properties.Resources.NVviewer_PokazRamkiNV + "     /\\";
        }
      else
      {
        this.Height = 292;
        button_PokazSuroweRamki.Text = "\\/     " + IxleDor.Properties.Resources.NVviewer_PokazRamkiNV + "     \\/";
      }


      // timer2 is stopped before the worker starts, so this block cannot run again until
      // RunWorkerCompleted restarts it. If RunWorkerAsync throws, for example while the worker is
      // still busy, the timer is restarted and the exception text is sent by email.
      if (inicjujKonwersjePlikuSYM > 0)
      {
        try
        {
          button_OtworzPlikSYM.Enabled = false;
          timer2.Stop();
          inicjujKonwersjePlikuSYM = 0;
          if (backgroundWorker1.IsBusy)
            backgroundWorker1.CancelAsync();         

          try
          {
            object[] arg = new object[] { sciezkaPliku_EXP, sciezkaPliku_SYM_XML };
            backgroundWorker1.RunWorkerAsync(arg);
          }
          catch (Exception excep)
          {
            timer2.Start();
            eMail.eMail _eMail = new eMail.eMail();
            _eMail.SendEmail(excep.ToString(), "errors@mail.example", "");
          }
        }


        catch (Exception excep)
        {
          eMail.eMail _eMail = new eMail.eMail();
          _eMail.SendEmail(excep.ToString(), "errors@mail.example", "");
        }
      }
    }




    /// <summary>
    /// With open true, it first calls OpenCodesysFiles. Only an "OK" reply leads to a rebuild; any
    /// other reply is shown for 1000 ms and the old combo list stays. The rebuild clears the combo,
    /// adds one name per variable, then shows the combo and refreshes the labels. With open false
    /// it uses the current data as it stands, and names go only to the combo, so listView1 rows
    /// stay untouched. Invoke also works when timer_ZmianaPlikow_Tick calls this on the UI thread.
    /// </summary>
    public void przetworzPlikSYM(string path_EXP, string path_SYM_XML, bool open)
    {
      xPrzetwarzanie = true;
      try
      {




        string _open = "OK";
        if (open)
          _open = NV_Var.OpenCodesysFiles();
          
        bool is_OK = false;
        if (_open != "OK"    )
        {
          MessageBoxEx.Show(_open, 1000);
        }
        else
        {
          is_OK = true;
        }

        // The single | works as a logical OR here, since both operands are plain bools.
        if ( !open | is_OK)
        {
          this.Invoke(new Delegat_listaZmiennych(listaZmiennych_), NV_Var, 0, true, false, open);//czyści listę zmiennych
          this.Invoke(new DelegatLabelki(labels), NV_Var, 0, true, true);

          try
          {
            int i = 0;
            foreach (Variable _variable in NV_Var.NV_Variables.Var_List)//uzupełnia listę zmiennych
            {


              // i follows the foreach position so listaZmiennych_ can fetch the same element by
              // index. open decides whether the variable also goes into listView1.
              this.Invoke(new Delegat_listaZmiennych(listaZmiennych_), NV_Var, i, false, false, open);//dodaje nazwy zmiennych
              i++;
              this.Invoke(new DelegatLabelki(labels), NV_Var, 0, false, true);
            }
          }
          catch
          {
          }
        }


        // Runs even when opening failed, so the combo is always re-enabled and the processing
        // label hidden.
        this.Invoke(new Delegat_listaZmiennych(listaZmiennych_), NV_Var, 0, false, true, open);
        this.Invoke(new DelegatLabelki(labels), NV_Var, 0, false, false);
      }
      catch { }
      // Also reached after an exception, so the EXP progress panel and the selection guard are
      // always released.
      NV_Var.NV_Variables.EXPFileWorking = false;
      xPrzetwarzanie = false;
    }

    private void label2_Click(object sender, EventArgs e)
    {

    }


    private void checkBox_bool_4x_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void checkBox_bool_0x_CheckedChanged(object sender, EventArgs e)
    {

    }

    private void richTextBox1_TextChanged(object sender, EventArgs e)
    {

    }

    private void progressBar1_Click(object sender, EventArgs e)
    {
      
    }

    private void listaZmiennych_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void button_ZamknijGenerator_Click(object sender, EventArgs e)
    {
      Close();          
    }





    private void NV_Sniffer_view_Load_1(object sender, EventArgs e)
    {

      
      // 255 keeps the file-change countdown idle until the first FilesChanged event.
      inicjujKonwersjeZmianyPlikow = 255;

     

      // The title carries the Instance number, which FormClosing and FormClosed also use to find
      // this viewer in the parent's list.
      Text = IxleDor.Properties.Resources.NVviewer_belka+" "+ Instance.ToString() + "]";

      

      ListView_UtwórzKolumny();
      NV_Var.FilesChanged += new VariableSniffer_EventHandler(NV_Var_FilesChanged);
      label3.Text = IxleDor.Properties.Resources.NVviewer_trwaPrzetwarzanie;
      button_OtworzPlikSYM.Text = IxleDor.Properties.Resources.NVviewer_otworzPliki;
      checkBox1.Text = IxleDor.Properties.Resources.NVviewer_naWierzchu;
      label5.Text = IxleDor.Properties.Resources.NVviewer_Zmienne;
      label7.Text = IxleDor.Properties.Resources.NVviewer_Bajty;
      label1.Text = IxleDor.Properties.Resources.NVviewer_Stan;
      buttonDodajZmienne.Text = IxleDor.Properties.Resources.NVviewer_PrzegladajTyp;
      button2.Text = IxleDor.Properties.Resources.NVviewer_CzyscListe;
      label_wyswietlane.Text = IxleDor.Properties.Resources.NVviewer_wyswietlane;
      label2.Text = IxleDor.Properties.Resources.NVviewer_WszystkieZmienne;
      toolStripMenuItem1.Text = IxleDor.Properties.Resources.NVviewer_zmienCOBid;
      ToolStripMenuItem_USUNZMIENNAZLISTY.Text = IxleDor.Properties.Resources.NVviewer_UsunZmienna;

    }



    /// <summary>
    /// Only arms the countdown; the reload runs later in timer_ZmianaPlikow_Tick, so a burst of
    /// change events leads to one reload.
    /// </summary>
    void NV_Var_FilesChanged(object source, VariableSniffer_EventArgs e)
    {
      inicjujKonwersjeZmianyPlikow = 5;

      
      
    }

    private void ListView_UtwórzKolumny()
    {
      listView1.View = View.Details;

      listView1.GridLines = true;  //tabelka z siatką
      
      listView1.FullRowSelect = true; //zaznaczanie całego wiersza

      // The first column gets the width the six fixed columns leave. With the designer width of
      // 933 it is 933 - 704 = 229 px, next to 150+114+60+150+150+76 = 700 px, which leaves 4 px
      // spare.
      listView1.Columns.Add(IxleDor.Properties.Resources.NVviewer_zmienna, listView1.Width - 704);      
      listView1.Columns.Add(IxleDor.Properties.Resources.NVviewer_wartosc,150);
      listView1.Columns.Add("Timestamp",114);            
      listView1.Columns.Add(IxleDor.Properties.Resources.NVviewer_typ, 60);
      listView1.Columns.Add(IxleDor.Properties.Resources.NVviewer_typStruktury,150);
      listView1.Columns.Add(IxleDor.Properties.Resources.NVviewer_nazwaStruktury,150);
      listView1.Columns.Add(IxleDor.Properties.Resources.NVviewer_komentarz, 76);            
    }

    private void ListView_DodajDoListy(Variable zmienna)
    {
      // Value and timestamp start as "?" until timer_PokazZmienne_Tick copies them from the
      // variable with the same name.
      ListViewItem itm = new ListViewItem(new string[] { zmienna.Name, "?", "?", zmienna.Type, zmienna.TypeStruct, zmienna.NameStruct, zmienna.Comment});
      try { listView1.Items.Add(itm); }
      catch { }
    }

    private void checkBox1_CheckedChanged(object sender, EventArgs e)
    {
      TopMost = checkBox1.Checked;
    }

    private void NV_Sniffer_VarViewer_Shown(object sender, EventArgs e)
    {
      // Queues the first load for timer2_Tick once the form is on screen.
      inicjujKonwersjePlikuSYM ++;
      TopMost = false;
    }

    private void NV_Sniffer_VarViewer_FormClosing(object sender, FormClosingEventArgs e)
    {
      int instance = 0;
      try
      {
        // instance counts the position of the match. The loop breaks right after RemoveAt, because
        // enumerating on over a changed List would throw.
        foreach (NV_Sniffer_VarViewer _NV_Sniffer_VarViewer in ParentForm_NV_Sniffer_Scanner.NV_Sniffer_VarViewer_List)
        {
          if (_NV_Sniffer_VarViewer.Instance == Instance)
          {
            ParentForm_NV_Sniffer_Scanner.NV_Sniffer_VarViewer_List.RemoveAt(instance);
            break;
          }
          instance++;
        }
      }
      catch { }

      // Each shutdown step has its own guard, so a failure in one does not skip the ones after it.
      try { NV_Var.KillTasks(); }
      catch { }

      try
      {
        if (backgroundWorker1.IsBusy)
          backgroundWorker1.CancelAsync();
      }
      catch { }




      try
      {
        DialogCloser.Execute();
      }
      catch { }

    }

    private void timer_PokazZmienne_Tick(object sender, EventArgs e)
    {
     
      // The counter is reset to the real row count here, which frees slots taken by removed rows
      // or by adds that found no variable.
      DostepnaIloscZmiennychNaLiscie = listView1.Items.Count;
      label_wyswietlane.Text = IxleDor.Properties.Resources.NVviewer_wyswietlane+": " + listView1.Items.Count;

      if (listView1.Items.Count > 0)
      {
        button2.Visible = true;
      }
      else button2.Visible = false;

      //WYŚWIETL ZMIENNE

      try
      {
        // Status priority: with frames, a byte mismatch comes first, then any timeout, then OK.
        // Without frames, xReady shows "no NV" in red, loaded variables show initialization in
        // green, and otherwise the loading text shows in blue.
        if (NV_Var.NV_Variables.Frame_List.Count > 0)
        {
          if (NV_Var.NV_Variables.Var_List.Count > 0)
          {
            // Sum of the received frame sizes, checked against the byte count expected from the
            // files. For example, frames of 8 and 8 bytes against Bytes 24 give 16 ≠ 24, so the
            // status turns red.
            Int64 dlugosc = 0;
            foreach (Frame _Frame in NV_Var.NV_Variables.Frame_List)
            {
              dlugosc += _Frame.Size;
            }
            if (dlugosc != NV_Var.NV_Variables.Bytes)
            {
              // iMigacz goes up once per second and wraps from 31 to 0. Values 0–10 show the byte
              // sum for 11 s, 11–20 show "COB-ID ??" for 10 s, and 21–30 show "SYM_XML ??" for 10
              // s.
              iMigacz++;
              if (iMigacz > 30)
                iMigacz = 0;
              if (iMigacz < 11)
              {
                label_STAN.Text = IxleDor.Properties.Resources.NVviewer_Bajty + ": " + dlugosc.ToString();
              }
              else if (iMigacz > 20)
              {
                label_STAN.Text = "SYM_XML ??";
              }
              else
              {
                label_STAN.Text = "COB-ID ??";
              }

              label_STAN.ForeColor = Color.Red;

            }
            else
            {
              // A single variable with xTimeout set is enough for the whole status to read
              // Timeout.
              bool TimeoutFound = false;
              foreach (Variable var in NV_Var.NV_Variables.Var_List)
              {
                if (var.xTimeout)
                {
                  TimeoutFound = true;
                }
              }
              if (TimeoutFound)
              {
                label_STAN.Text = "Timeout";
                label_STAN.ForeColor = Color.Red;
              }
              else 
              {
                label_STAN.Text = "OK";
                label_STAN.ForeColor = Color.Black;
              }
            }
          }
          else
          {
            label_STAN.Text = IxleDor.Properties.Resources.NVviewer_Wczytywanie;
            label_STAN.ForeColor = Color.Blue;
          }
        }
        else if (NV_Var.NV_Variables.xReady)
        {
          label_STAN.Text = IxleDor.Properties.Resources.NVviewer_BrakNV;
          label_STAN.ForeColor = Color.Red;
        }
        else if (NV_Var.NV_Variables.Var_List.Count > 0)
        {
          label_STAN.Text = IxleDor.Properties.Resources.NVviewer_InicjalizacjaNV;
          label_STAN.ForeColor = Color.Green;
        }
        else
        {
          label_STAN.Text = IxleDor.Properties.Resources.NVviewer_Wczytywanie;
          label_STAN.ForeColor = Color.Blue;
        }
      }
      catch 
      {
      }

      try
      {
        // The IP box is only updated from a frame on the configured COB-ID that carries data.
        if (NV_Var.NV_Variables.CurrentFrame.Cobid == NV_Var.NV_Variables.COBID)
          if (NV_Var.NV_Variables.CurrentFrame.Size > 0)
          {
            richTextBox_ip.Text = NV_Var.NV_Variables.FrameIP;
          }
      }
      catch { }


      try
      {
        // Each row is matched to the first variable with the same name, and its value and
        // timestamp are copied. BeginUpdate holds repainting until all rows are set.
        listView1.BeginUpdate();

          for (int i = 0; i < listView1.Items.Count; i++)
          {
            foreach (Variable _Variable in NV_Var.NV_Variables.Var_List)
            {
              if (_Variable.Name == listView1.Items[i].SubItems[(int)Kolumny.eZmienna].Text)
              {
                listView1.Items[i].SubItems[(int)Kolumny.eTimestamp].Text = _Variable.Timestamp;
                listView1.Items[i].SubItems[(int)Kolumny.eWartosc].Text = _Variable.Value;
                break;
              }
            }
          }

        listView1.EndUpdate();

        
      }
      catch { }


 

      
    }

    private void label_STAN_Click(object sender, EventArgs e)
    {

    }

    private void NV_Sniffer_VarViewer_FormClosed(object sender, FormClosedEventArgs e)
    {
      int instance = 0;
      try
      {
        // Same removal as in FormClosing. If that already removed this viewer, no entry matches
        // and the list is left as it is.
        foreach (NV_Sniffer_VarViewer _NV_Sniffer_VarViewer in ParentForm_NV_Sniffer_Scanner.NV_Sniffer_VarViewer_List)
        {
          if (_NV_Sniffer_VarViewer.Instance == Instance)
          {
            ParentForm_NV_Sniffer_Scanner.NV_Sniffer_VarViewer_List.RemoveAt(instance);
            break;
          }
          instance++;
        }
      }
      catch { }
    }

    private void toolStripMenuItem1_Click(object sender, EventArgs e)
    {
      NV_Sniffer_COBID _NV_Sniffer_COBID = new NV_Sniffer_COBID();
      if (DialogResult.OK == _NV_Sniffer_COBID.ShowDialog())
      {
        // A new COB-ID clears the frame list, so the byte check and the raw view only reflect
        // frames received under the new ID.
        NV_Var.NV_Variables.COBID = _NV_Sniffer_COBID.cobid;
        NV_Var.NV_Variables.Frame_List.Clear();
        this.Invoke(new DelegatLabelki(labels), NV_Var, 0, false, false);
      }
    }

    private void timer_ZmianaPlikow_Tick(object sender, EventArgs e)
    {
      if (inicjujKonwersjeZmianyPlikow < 255)
      {
        if (inicjujKonwersjeZmianyPlikow == 0)
        {
          // Set back to idle first, so the next tick does nothing. The reload then runs on the UI
          // thread, and the window does not respond until ReadCodesysFiles and przetworzPlikSYM
          // return.
          inicjujKonwersjeZmianyPlikow = 255;
          button_OtworzPlikSYM.Enabled = false;
          listaZmiennych.Enabled = false;
          label3.Visible = true;
          listaZmiennych.Visible = false;
          NV_Var.ReadCodesysFiles();
          przetworzPlikSYM(NV_Var.NV_Variables.path_EXP, NV_Var.NV_Variables.path_SYM_XML, false);
          label3.Visible = false;
          button_OtworzPlikSYM.Enabled = true;

        }
        else inicjujKonwersjeZmianyPlikow--;
      }


    }

    private void label2_Click_1(object sender, EventArgs e)
    {

    }



    /// <summary>
    /// Adds the picked variable unless a row with that name exists (a message then shows for 1000
    /// ms) or the limit is reached. The counter is raised before the name lookup, so a name without
    /// a variable holds a slot until the next status tick.
    /// </summary>
    private void listaZmiennych_SelectedIndexChanged_1(object sender, EventArgs e)
    {
      if (!xPrzetwarzanie)
      {
        if (DostepnaIloscZmiennychNaLiscie < constint_DostepnaIloscZmiennychNaLiscie)
        {
          bool _dodaj = true;
          for (int i = 0; i < listView1.Items.Count; i++)
          {
            if (listView1.Items[i].SubItems[(int)Kolumny.eZmienna].Text == listaZmiennych.SelectedItem.ToString())
              _dodaj = false;
          }

          if (_dodaj)
          {
            DostepnaIloscZmiennychNaLiscie++;
            foreach (Variable _variable in NV_Var.NV_Variables.Var_List)
            {
              if (listaZmiennych.SelectedItem.ToString() == _variable.Name)
              {
                ListView_DodajDoListy(_variable);
                break;
              }
            }
          }
          else
            MessageBoxEx.Show(listaZmiennych.SelectedItem.ToString() + "\r\n\r\n"+IxleDor.Properties.Resources.NVviewer_zmiennanaliscie, 1000);
        }
        else
        {
          MessageBoxEx.Show(IxleDor.Properties.Resources.NVviewer_przekroczylesIloscZmiennych, 2000);
        }
      }

    }

    private void buttonDodajZmienne_Click(object sender, EventArgs e)
    {
      buttonDodajZmienne.TabStop = false;

      if (DostepnaIloscZmiennychNaLiscie < constint_DostepnaIloscZmiennychNaLiscie)
      {
        // The tree dialog returns its choice through the static zmienna as names separated by
        // semicolons. Each name is then handled like a combo pick.
        NV_VarViewer_TreeView oknoDrzewa = new NV_VarViewer_TreeView(NV_Var.NV_Variables.Var_List);
        if (DialogResult.OK == oknoDrzewa.ShowDialog())
        {
          // An empty string means nothing was chosen, and nothing is added.
          if (NV_VarViewer_TreeView.zmienna != "")
          {
            string[] _zmiennaTAB = NV_VarViewer_TreeView.zmienna.Split(new Char[] { ';' });
            // Rows stop at the limit, however many variables the dialog returned.
            for (int _z = 0; _z < _zmiennaTAB.Count() && DostepnaIloscZmiennychNaLiscie < constint_DostepnaIloscZmiennychNaLiscie; _z++)
            {
              bool _dodaj = true;
              for (int i = 0; i < listView1.Items.Count; i++)
              {
                if (listView1.Items[i].SubItems[(int)Kolumny.eZmienna].Text == _zmiennaTAB[_z])
                  _dodaj = false;
              }

              if (_dodaj)
              {
                DostepnaIloscZmiennychNaLiscie++;
                foreach (Variable _variable in NV_Var.NV_Variables.Var_List)
                {
                  if (_zmiennaTAB[_z] == _variable.Name)
                  {
                    ListView_DodajDoListy(_variable);
                    break;
                  }
                }
              }
              else
                MessageBoxEx.Show(_zmiennaTAB[_z] + "\r\n\r\n"+IxleDor.Properties.Resources.NVviewer_zmiennanaliscie, 1000);
            }
          }
        }
      }
      else
      {
        MessageBoxEx.Show(IxleDor.Properties.Resources.NVviewer_przekroczylesIloscZmiennych, 2000);
      }
      button_invisible.Select();
    }

    private void button1_Click(object sender, EventArgs e)
    {
      try
      {      
        // Clears only the selection; rows stay, and the counter is set to their number.
        listView1.SelectedItems.Clear();
        DostepnaIloscZmiennychNaLiscie = listView1.Items.Count;
      }
      catch { }
      button_invisible.Select();
    }

    private void button2_Click(object sender, EventArgs e)
    {
      try
      {
        // After clearing, the counter is reset to the row count, which is 0, so the full limit is
        // available again.
        listView1.Items.Clear();
        DostepnaIloscZmiennychNaLiscie = listView1.Items.Count;        
      }
      catch { }
      button_invisible.Select();
    }

    private void listaZmiennych_Click(object sender, EventArgs e)
    {

    }

    private void label_wyswietlane_Click(object sender, EventArgs e)
    {

    }

    private void ToolStripMenuItem_USUNZMIENNAZLISTY_Click(object sender, EventArgs e)
    {
      // Removes only the first selected row; the counter frees that slot on the next status tick.
      if (listView1.SelectedIndices.Count > 0)
        listView1.Items.RemoveAt(listView1.SelectedIndices[0]);
    }

    private void listView1_SelectedIndexChanged(object sender, EventArgs e)
    {

    }

    private void tIMEOUTToolStripMenuItem_Click(object sender, EventArgs e)
    {
      NV_Var.nvTimeout();
    }

    private void label3_Click(object sender, EventArgs e)
    {

    }

    private void timer1_Tick(object sender, EventArgs e)
    {

      try
      {
        // Runs every 200 ms. Bootup request progress takes priority over EXP parsing progress.
        // Maximum is set before Value because ProgressBar throws for a Value outside its range;
        // any such throw is swallowed and the bar keeps its old state.
        if (NV_Var.TrwaBootupRequest)
        {
          progressBar1.Visible = true;

          progressBar1.Maximum = NV_Var.PostepBootupRequestMax;
          progressBar1.Value = NV_Var.PostepBootupRequest;          
        }
        else
        {
          label_Przetwarzane.Text = "EXP: " + NV_Var.NV_Variables.EXPcurrentVariable.ToString() + " / " + NV_Var.NV_Variables.EXPvariables.ToString();
          // panel2 has the same position and size as listView1, so it covers the table while the
          // EXP file is parsed.
          panel2.Visible = NV_Var.NV_Variables.EXPFileWorking;
          progressBar1.Visible = NV_Var.NV_Variables.EXPFileWorking;
          progressBar1.Maximum = NV_Var.NV_Variables.EXPvariables;
          progressBar1.Value = NV_Var.NV_Variables.EXPcurrentVariable;
        }
      }
      catch { }

    }

    private void ListaRamek_utworzKolumny()
    {
      listViewNF1.Columns.Add("Subindex", 60);
      // The data column is twice the list width, so long byte strings are not cut off.
      listViewNF1.Columns.Add(IxleDor.Properties.Resources.NVviewer_WysietlanieRamki, 2*listViewNF1.Width);
    }

    private void timer_pokazRamki_Tick(object sender, EventArgs e)
    {
      listViewNF1.BeginUpdate();
      // Clear also removes the columns, so the view settings and columns are set again on every
      // rebuild, once per second.
      listViewNF1.Clear();

      listViewNF1.View = System.Windows.Forms.View.Details;

      listViewNF1.GridLines = true;  //tabelka z siatką
      listViewNF1.FullRowSelect = true; //zaznaczanie całego wiersza

      ListaRamek_utworzKolumny();

      int i = 0;
      foreach (Frame _Frame in NV_Var.NV_Variables.Frame_List)
      {
        string[] txt = { i.ToString(), "" };

        // Bytes are written in decimal with a trailing space. For example, Size 3 with Data 1, 2,
        // 255 gives "1 2 255 ".
        for (int _i = 0; _i < NV_Var.NV_Variables.Frame_List.ElementAt(i).Size; _i++)
        {
          txt[1] += NV_Var.NV_Variables.Frame_List.ElementAt(i).Data[_i].ToString() + " ";
        }

        System.Windows.Forms.ListViewItem itm = new System.Windows.Forms.ListViewItem(txt);
        try { listViewNF1.Items.Add(itm); }
        catch { }
        i++;
      }

      listViewNF1.EndUpdate();
    }


    private void toolStripTextBox1_Click(object sender, EventArgs e)
    {

    }

    private void toolStripTextBox1_TextChanged(object sender, EventArgs e)
    {
     
    }

    private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
    {
      try
      {
        // With no row selected, SelectedIndices[0] throws, so the send items are hidden; remove,
        // COB-ID and timeout stay in the menu.
        toolStripTextBox1.Text = listView1.Items[listView1.SelectedIndices[0]].SubItems[(int)Kolumny.eWartosc].Text;
        toolStripMenuItem_NazwaZmiennej.Text = listView1.Items[listView1.SelectedIndices[0]].SubItems[(int)Kolumny.eZmienna].Text;
        toolStripMenuItem_wyslijZmienne.Visible = true;
        toolStripTextBox1.Visible = true;
        toolStripMenuItem_NazwaZmiennej.Visible = true;
      }

      catch 
      {
        toolStripMenuItem_wyslijZmienne.Visible = false;
        toolStripTextBox1.Visible = false;
        toolStripMenuItem_NazwaZmiennej.Visible = false;
      }
    }

    private void toolStripMenuItem_wyslijZmienne_Click(object sender, EventArgs e)
    {
      try
      {
        foreach (Variable _Variable in NV_Var.NV_Variables.Var_List)
        {
          // Sends the text box content as the new value of the first variable whose name matches
          // the selected row.
          if (listView1.Items[listView1.SelectedIndices[0]].SubItems[(int)Kolumny.eZmienna].Text == _Variable.Name)
          {
            NV_Var.SendFrame(_Variable, toolStripTextBox1.Text);
            break;
          }
        }
      }
      catch { }
    }

    private void button_bootuprequest_Click(object sender, EventArgs e)
    {
      // The IP box text is passed on as typed, with no parsing here.
      NV_Var.SendBootupRequest(this.richTextBox_ip.Text);
    }

    private void button_PokazSuroweRamki_Click(object sender, EventArgs e)
    {
      // Only flips the flag; timer2_Tick applies the new height on its next tick.
      rozmiar = !rozmiar;
    }

  }
}
