/*
 * Converts a symbol (.SYM) file into a CSV tag list beside it, one row per variable with name,
 * channel, address type and a computed address, and converts again whenever the file is saved.
 * Picking a file starts a FileSystemWatcher and raises inicjujKonwersjePlikuSYM; timer2 polls that
 * counter on the UI thread, disables the buttons and hands the path and channel text to
 * backgroundWorker1, whose DoWork runs przetworzPlikSYM. Progress comes back through Invoke to
 * progressBarPostep, with timer3 limiting how often the tray text changes. RunWorkerCompleted
 * re-enables the buttons, restarts polling and lets timer1 hide the progress bar after about 101
 * ticks. The channel, the BOOL address mode and the window position live in MySettings, which is
 * reloaded and saved on every change.
 */
using System;
using System.Windows.Forms;
using System.IO;
using eMail;
using myApplicationSettings;
using System.ComponentModel;
using System.Drawing;
using System.Management;
using System.Text;

namespace IxleDor
{
    public partial class Weintek_generator : Form
    {

        #region deklaracja zmiennych
        /// <summary>
        /// Replaced by a freshly loaded copy in Load and in each settings handler; przetworzPlikSYM
        /// reads its BOOL address mode on the worker thread, line by line.
        /// </summary>
        private MySettings MySettings = new MySettings();
        /// <summary>
        /// Pending-conversion counter: raised by the watcher and by picking a file, polled and
        /// reset to 0 by timer2_Tick. Any value above 0 starts exactly one conversion, however many
        /// changes were counted.
        /// </summary>
        private int inicjujKonwersjePlikuSYM = 0;
        private string sciezkaPlikuSYM = "";
        /// <summary>
        /// Directory of the chosen file with its trailing separator; emptied at the start of each
        /// pick and opened by button_otworzKatalogPliku.
        /// </summary>
        private string KatalogPliku = "";
        private IxleDor mainForm;
        /// <summary>
        /// Pending window-size request: 1 shrinks the form to 70 px high, 2 grows it to 100 px so
        /// the directory button shows, 0 means nothing pending. rozmiarOkna applies it on each
        /// timer2 tick.
        /// </summary>
        private int iRozmiarOkna;
        /// <summary>
        /// Set by each timer3 tick and cleared by progressBarPostep, so the tray text changes at
        /// most once per timer3 interval.
        /// </summary>
        private bool tykniecieTimer3;
        /// <summary>
        /// Counts timer1 ticks until the progress bar is hidden.
        /// </summary>
        private int tykniecia;
        /// <summary>
        /// Kept so the next pick can dispose it before watching another file.
        /// </summary>
        private FileSystemWatcher watcher;

        /// <summary>
        /// Matches progressBarPostep so the worker thread can run it on the UI thread through
        /// Invoke.
        /// </summary>
        public delegate void DelegatPostep(bool visible, int actual, int max);

        /// <summary>
        /// Lets the borderless form be dragged from any point of its client area: a hit test that
        /// Windows answers as client area is reported as caption, so the system moves the window.
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            switch (m.Msg)
            {
                case 0x0084/*NCHITTEST*/ :
                    // The base call runs first so the real hit result is known; edges and other
                    // areas keep their normal answer.
                    base.WndProc(ref m);

                    if ((int)m.Result == 0x01/*HTCLIENT*/)
                    {
                        m.Result = (IntPtr)2/*HTCAPTION*/ ;
                    }
                    return;
            }
            base.WndProc(ref m);
        }
        #endregion

        public Weintek_generator(Form callingForm)
        {
            InitializeComponent();
            backgroundWorker1.RunWorkerCompleted += new RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // The cast yields null when the caller is not an IxleDor; the close button, the tray
            // text and the summary all dereference mainForm.
            mainForm = callingForm as IxleDor;
            // Requests the short 70 px window on the first timer2 tick, before any file has been
            // converted.
            iRozmiarOkna = 1;
        }

        /// <summary>
        /// One save can raise several Changed events; they only grow the counter, and timer2 still
        /// starts a single conversion for all of them.
        /// </summary>
        private void SYMfileChange(object source, FileSystemEventArgs e)
        {
            inicjujKonwersjePlikuSYM++;
        }

        private void rozmiarOkna() // funkcja zmienia rozmiar okna aby dostosować go do zaistniałej sytuacji
        {
            // Both sizes also move richTextBox1 up to y 9 from the designer's y 24.
            if (iRozmiarOkna == 2)
            {
                Size = new Size(417, 100);
                richTextBox1.Location = new System.Drawing.Point(180, 09);
            }
            if (iRozmiarOkna == 1)
            {
                Size = new Size(417, 70);
                richTextBox1.Location = new System.Drawing.Point(180, 09);
            }

            // Cleared so each request is applied once and the size is not reset on every tick.
            iRozmiarOkna = 0;
        }

        /// <summary>
        /// Lets the user pick a SYM file, watches it for saves and queues its first conversion.
        /// </summary>
        private void button_OtworzPlikSYM_Click(object sender, EventArgs e)
        {     // funkcja Otworz plik
            Stream myStream = null;          // Ustawienie przeglądarki plików SYM
            OpenFileDialog openFileDialog1 = new OpenFileDialog();

            // The filter's description text comes from a resource; only *.SYM files are listed.
            openFileDialog1.Filter = global::IxleDor.Properties.Resources.Weintek_PlikiSymboli + "(*.SYM)|*.SYM";

            // Emptied first, so after a cancelled or failed pick the directory button has nothing
            // to open.
            KatalogPliku = "";
            // Shrinks the window, hiding the directory button until a conversion completes.
            iRozmiarOkna = 1;

            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            { // jezeli udalo sie ustalic nazwę pliku
                try
                {
                    // OpenFile only proves the file can be opened for reading; nothing is read,
                    // and the stream is closed by the using block.
                    if ((myStream = openFileDialog1.OpenFile()) != null)
                    { // jezeli udało sie otworzyć plik
                        using (myStream)
                        {
                            // Keeps the trailing separator, so the Replace below leaves the bare
                            // file name for the watcher filter.
                            var path = openFileDialog1.FileName.Remove(openFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            KatalogPliku = path;
                            // Example: for "C:\a\plc.SYM" path is "C:\a\" and fileName is
                            // "plc.SYM".
                            var fileName = openFileDialog1.FileName.Replace(path, "");
                            sciezkaPlikuSYM = openFileDialog1.FileName;

                            // Only LastWrite changes to this one file raise SYMfileChange. It runs
                            // on a thread-pool thread and only bumps the counter. The watcher of the
                            // file opened before is released, so only this file converts on change.
                            if (watcher != null) watcher.Dispose();
                            watcher = new FileSystemWatcher
                            {
                                Path = path,
                                Filter = fileName,
                                NotifyFilter = NotifyFilters.LastWrite
                            };
                            watcher.Changed += new FileSystemEventHandler(SYMfileChange);
                            watcher.EnableRaisingEvents = true;

                            // Queues a conversion right away, so the file is converted on the next
                            // timer2 tick without waiting for a save.
                            inicjujKonwersjePlikuSYM++;

                            openFileDialog1.Dispose();
                        }
                    }
                }
                catch (Exception ex)
                {
                    // Any failure is sent through eMail.SendEmail and shown in a message box;
                    // KatalogPliku stays empty.
                    eMail.eMail errorMail = new eMail.eMail();
                    errorMail.SendEmail(ex.ToString(), "support@vendor.example", "");
                    MessageBox.Show(ex.Message);
                } // gdyby sie coś nie udało to wyświetlamy błąd
            } // koniec jezeli udalo sie ustalic nazwę pliku
        } // End of void
        #region function domyslne_ustawienia_programu

        /// <summary>
        /// Resets stored defaults: window position, BOOL mode "4x_Bit" and the default channel
        /// text.
        /// </summary>
        public static void domyslne_ustawienia_programu()
        {
            MySettings _mySettings = new MySettings();
            MySettings localMySettings = _mySettings.loadMyAppSettings();

            Rectangle bounds = Screen.PrimaryScreen.Bounds;

            // Centres horizontally using the width of Form.ActiveForm, the application's currently
            // active form.
            localMySettings.Weintek_WindowLocation.X = bounds.Width / 2 - ActiveForm.Width / 2;
            // Y is half the screen height, so the window's top edge sits at mid-screen.
            localMySettings.Weintek_WindowLocation.Y = bounds.Height / 2;

            localMySettings.Setting_Weintek_AdresacjaBool = "4x_Bit";
            localMySettings.Setting_Weintek_kanal = "WAGO";

            localMySettings.saveMyAppSettings(localMySettings);
        }
        #endregion

        /// <summary>
        /// Restores the saved position, BOOL mode and channel, then loads localised captions from
        /// resources.
        /// </summary>
        private void Weintek_generator_Load(object sender, EventArgs e)
        {
            MySettings = MySettings.loadMyAppSettings();
            try
            {
                // If assigning the stored location throws, the form is centred on the screen
                // instead.
                Location = MySettings.Weintek_WindowLocation;
            }
            catch // widocznosc okna
            {
                this.CenterToScreen();
            }

            // Setting Checked raises CheckedChanged, which saves the same mode again; any other
            // stored value leaves both boxes clear.
            if (MySettings.Setting_Weintek_AdresacjaBool == "4x_Bit") { checkBox_bool_4x.Checked = true; checkBox_bool_0x.Checked = false; }
            if (MySettings.Setting_Weintek_AdresacjaBool == "0x") { checkBox_bool_4x.Checked = false; checkBox_bool_0x.Checked = true; }

            // Assigning Text raises richTextBox1_TextChanged, which saves the channel again.
            richTextBox1.Text = MySettings.Setting_Weintek_kanal;

            // etykiety wielojęzyczne
            button_OtworzPlikSYM.Text = global::IxleDor.Properties.Resources.Weintek_Otworz;
            button_ZamknijGenerator.Text = global::IxleDor.Properties.Resources.Weintek_Koniec;
            label1.Text = global::IxleDor.Properties.Resources.Weintek_kanal;
            button_otworzKatalogPliku.Text = global::IxleDor.Properties.Resources.Weintek_OtworzKatalog;
        }

        /// <summary>
        /// Runs on the UI thread: sizes and shows the progress bar and, while lines remain, passes
        /// a line count to the tray text.
        /// </summary>
        private void progressBarPostep(bool visible, int actual, int max)
        {
            // On the last line timer3 stops and its flag is cleared, so no late progress message
            // overwrites the summary that przetworzPlikSYM writes.
            if (actual == max)
            {
                timer3.Stop(); tykniecieTimer3 = false;
            }
            else { timer3.Start(); }
            progressBar1.Value = actual;
            progressBar1.Maximum = max;
            progressBar1.Visible = visible;

            if (tykniecieTimer3 && actual != max) { tykniecieTimer3 = false; mainForm.ikonaTray = global::IxleDor.Properties.Resources.Weintek_PrzetwarzamLinie + " " + actual.ToString(); }
        }

        /// <summary>
        /// Shows the main form's menuCSVgenerator item again before closing.
        /// </summary>
        private void button_ZamknijGenerator_Click_1(object sender, EventArgs e)
        {
            mainForm.menuCSVgenerator.Visible = true;
            this.Close();
        }

        private void timer1_Tick(object sender, EventArgs e)
        {
            // Called from the UI thread, so Invoke runs at once; it re-applies the bar's current
            // value and maximum.
            this.Invoke(new DelegatPostep(progressBarPostep), true, progressBar1.Value, progressBar1.Maximum);
            tykniecia++;
            // After 101 ticks of 10 ms (about 1 s nominal) the bar is hidden and reset for the
            // next run.
            if (tykniecia > 100)
            {
                timer1.Stop();
                progressBar1.Visible = false;
                progressBar1.Value = 0;
                tykniecia = 0;
            }
        }

        #region utworzenie pliku csv dla WAGO WT

        /// <summary>
        /// Runs on a worker thread; the argument is the two-element array [path, channel] packed in
        /// timer2_Tick.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            object[] listaargumentowebw = (object[])e.Argument;
            string _sciezkaPlikuSYM = (string)listaargumentowebw[0];
            string _kanal = (string)listaargumentowebw[1];

            przetworzPlikSYM(_sciezkaPlikuSYM, _kanal);
        }

        /// <summary>
        /// Raised on the UI thread after przetworzPlikSYM returns, including after it caught an
        /// exception, so buttons and polling come back either way.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            timer2.Start(); // włącznik przetwarzania pliku SYM
            button_OtworzPlikSYM.Enabled = true;
            button_ZamknijGenerator.Enabled = true;
            // Grows the window on the next timer2 tick so the directory button becomes visible.
            iRozmiarOkna = 2;
            timer1.Start(); //pokaz postep
        }

        private void timer2_Tick(object sender, EventArgs e)
        {
            // Called every tick because a size request can be set at any time by the click, the
            // constructor or the completed handler.
            rozmiarOkna(); // funkcja musi byc sprawdzana cyklicznie
            if (inicjujKonwersjePlikuSYM > 0)
            {
                try
                {
                    button_OtworzPlikSYM.Enabled = false;
                    button_ZamknijGenerator.Enabled = false;
                    // Polling stops so no second run starts while the worker is busy;
                    // RunWorkerCompleted restarts it.
                    timer2.Stop();
                    // Cleared before the run starts, so saves that arrive during the conversion
                    // queue one more conversion once polling resumes.
                    inicjujKonwersjePlikuSYM = 0;

                    if (backgroundWorker1.IsBusy) { backgroundWorker1.CancelAsync(); }

                    try
                    {
                        // The channel is read from the text box now; later edits affect only the
                        // next run.
                        object[] listaargumentowebw = { sciezkaPlikuSYM, richTextBox1.Text };
                        backgroundWorker1.RunWorkerAsync(listaargumentowebw);
                    }
                    catch (Exception ex)
                    {
                        // If the start fails, polling resumes so a later change can try again.
                        timer2.Start();
                        eMail.eMail errorMail = new eMail.eMail();
                        errorMail.SendEmail(ex.ToString(), "support@vendor.example", "");
                    }

                }
                catch (Exception ex)
                {
                    eMail.eMail errorMail = new eMail.eMail();
                    errorMail.SendEmail(ex.ToString(), "support@vendor.example", "");
                }
            }
        }

        /// <summary>
        /// Reads the whole SYM file, writes one UTF-8 CSV row per accepted variable, counts types
        /// and memory areas, and reports progress and a summary through mainForm.
        /// </summary>
        public void przetworzPlikSYM(string path, string kanal)
        {
            FileStream fileStream = null;
            try
            {
                int linie = 0;
                int linieMax = 0;
                int iloscPominietych = 0;
                int liczI = 0;
                int iloscI = 0;
                int iloscM = 0;
                int iloscQ = 0;
                int iloscInne = 0;
                int iloscNierozpoznanych = 0;

                int iloscSTRING = 0;
                int iloscUDINT = 0;
                int iloscUINT = 0;
                int iloscUSINT = 0;
                int iloscTOD = 0;
                int iloscTIME_OF_DAY = 0;
                int iloscTIME = 0;
                int iloscREAL = 0;
                int iloscWORD = 0;
                int iloscDWORD = 0;
                int iloscDINT = 0;
                int iloscSINT = 0;
                int iloscINT = 0;
                int iloscBYTE = 0;
                int iloscBOOL = 0;
                int iloscDT = 0;
                int iloscDATE_AND_TIME = 0;
                int iloscDATE = 0;

                string wynik = "";
                string wynikZnakiCSV = "";
                // Output keeps the input's name with a CSV extension, e.g. "plc.SYM" gives
                // "plc.CSV"; FileMode.Create overwrites an existing file.
                string nowePath = Path.ChangeExtension(path, "CSV");
                string[] readText = File.ReadAllLines(path);
                fileStream = new FileStream(nowePath, FileMode.Create);

                // First pass counts the lines the second pass will handle, giving the progress
                // maximum.
                foreach (string s in readText)
                {
                    if (!s.Contains(";") && s.Contains("16#")) linieMax++;
                }


                foreach (string s in readText)
                {
                    // A line holding ';' anywhere, or no "16#" (a blank line too), is skipped and
                    // not counted, which matches linieMax.
                    if (!s.Contains(";") && s.Contains("16#")) // filtrowanie linii komentarzu
                    {
                        // Everything from "16#" on is dropped.
                        wynik = s.Remove(s.IndexOf("16#"));

                        //sprawdzic czy występuje lewy znak kropki "."
                        //  jeżeli tak to trzeba go usunąć 
                        if (wynik.IndexOf(".") == 0)
                        {
                            wynik = wynik.Substring(1, wynik.Length - 1);
                        }
                        //zmiana znaku "."  na znak "_" w PLC
                        wynik = wynik.Replace(".", "_");

                        // Example: ".PRG.Var:INT:0:10:16#..." becomes "PRG_Var:INT:0:10:", split
                        // into name PRG_Var, type INT, memory 0, address 10 and an empty fifth
                        // field.
                        string[] block = wynik.Split(':');

                        var nazwa = block[0];
                        var typ = block[1];
                        var pamiec = block[2];
                        var adres = block[3];

                        // A type containing ARRAY, DATA or POINTER anywhere is counted as skipped
                        // and gets no row.
                        if (!typ.Contains("ARRAY") && !typ.Contains("DATA") && !typ.Contains("POINTER")) // filtrowanie niespodziewanych zmiennych
                        {
                            int offset = 0;

                            // Memory codes 0 and 3 get a base of 0x3000 (12288); all others start
                            // at 0.
                            if (int.Parse(pamiec) == 0 || int.Parse(pamiec) == 3) // jeżeli pamięć MW lub M
                            {
                                offset = 0x3000;
                            }
                            else                                                 // pamięć I i Q
                            {
                                offset = 0;
                            }

                            int przesuniecieAdresuDoBajtow = int.Parse(adres);

                            // Halves the byte address into a word address; e.g. memory 0, address
                            // 10 gives 12288 + 5 = 12293, with no further shift because the offset
                            // is above 0.
                            przesuniecieAdresuDoBajtow = offset + (przesuniecieAdresuDoBajtow / 2);


                            if (offset <= 0) // jak jest offset dla %M %MW to nie przesuwaj w tym miejsu
                            {
                                // Memory 1: address 600 gives 300, above 0xff, so 300 - 256 + 768
                                // = 812; address 2000 gives 1000, then 1512, above 0x3ff, so 1512
                                // - 1024 + 24576 = 25064.
                                if (pamiec == "1") //TYLKO dla I Q
                                {
                                    if (przesuniecieAdresuDoBajtow > 0xff)
                                    {
                                        przesuniecieAdresuDoBajtow = przesuniecieAdresuDoBajtow - 256 + 768;
                                    }
                                    if (przesuniecieAdresuDoBajtow > 0x3ff)
                                    {
                                        przesuniecieAdresuDoBajtow = przesuniecieAdresuDoBajtow - 1024 + 24576;
                                    }
                                }
                                else // to else dla wagi - nie modbus
                                {
                                    // Other codes: address 100 gives 50 + 512 = 562; address 600
                                    // gives 812, above 767, back to 300; address 1200 gives 600,
                                    // then 1112, back to 600, above 511, so 600 - 512 + 28672 =
                                    // 28760.
                                    przesuniecieAdresuDoBajtow += 512; //przesunięcie bo waga liczy od 2 zamiast od 0
                                    if (przesuniecieAdresuDoBajtow > 767)
                                    {
                                        przesuniecieAdresuDoBajtow -= 512;
                                        if (przesuniecieAdresuDoBajtow > 511)
                                        {
                                            przesuniecieAdresuDoBajtow = przesuniecieAdresuDoBajtow - 512 + 28672;
                                        }
                                    }
                                }
                            }



                            // Default row for every type; the BOOL case below rebuilds it from the
                            // raw address.
                            wynikZnakiCSV = nazwa + "," + kanal + ",4x," + przesuniecieAdresuDoBajtow.ToString() + ",,Undesignated" + "\r\n";

                            // Code 3 gets the 0x3000 base but no area counter; code 4 is counted
                            // here but never written.
                            switch (pamiec)
                            {
                                case "0":
                                    iloscM++;
                                    break;
                                case "1":
                                    iloscI++;
                                    break;
                                case "2":
                                    iloscQ++;
                                    break;
                                case "4":
                                    iloscInne++;
                                    break;
                            }

                            switch (typ)
                            {
                                case "BOOL":
                                    iloscBOOL++;
                                    // BOOL starts again from the raw address, because the bit
                                    // number needs the unhalved value.
                                    przesuniecieAdresuDoBajtow = int.Parse(adres);
                                    int przesuniecieBitu = 0;

                                    if (MySettings.Setting_Weintek_AdresacjaBool == "4x_Bit") //dla %IX %QX
                                    {
                                        // A fifth field above 0 means byte-addressed bits: an odd
                                        // address gives bit 8, an even one bit 0, e.g. address 7
                                        // with offset 0 gives word 3, bit 8.
                                        if (int.Parse(block[4]) > 0) //dla MW MWX %MW1.8 TO ELSE jest odpowiednie
                                        {
                                            przesuniecieBitu = przesuniecieAdresuDoBajtow / 2;
                                            if (przesuniecieAdresuDoBajtow % 2 == 1) { przesuniecieBitu = 8; } else { przesuniecieBitu = 0; }
                                            przesuniecieAdresuDoBajtow = offset + (przesuniecieAdresuDoBajtow / 2);
                                        }
                                        else
                                        { // dla %MX1.2.3 np %MX1.10 wyliczany jest offset
                                            // Otherwise the address counts bits: address 37 gives
                                            // bit 37 mod 16 = 5 and word 37 / 16 = 2.
                                            przesuniecieBitu = przesuniecieAdresuDoBajtow - (przesuniecieAdresuDoBajtow / 16) * 16;
                                            przesuniecieAdresuDoBajtow = offset + (przesuniecieAdresuDoBajtow / 16);
                                        }
                                    }

                                    if (MySettings.Setting_Weintek_AdresacjaBool == "0x")
                                    {
                                        // 0x mode keeps the raw address, adding only the offset
                                        // and no halving.
                                        przesuniecieAdresuDoBajtow = offset + przesuniecieAdresuDoBajtow;
                                    }



                                    // The BOOL address gets the same memory-code shifts as the
                                    // word address above.
                                    if (offset <= 0) // jak jest offset dla %M %MW to nie przesuwaj w tym miejsu
                                    {
                                        if (pamiec == "1") //TYLKO dla I Q
                                        {
                                            if (przesuniecieAdresuDoBajtow > 0xff)
                                            {
                                                przesuniecieAdresuDoBajtow = przesuniecieAdresuDoBajtow - 256 + 768;
                                            }
                                            if (przesuniecieAdresuDoBajtow > 0x3ff)
                                            {
                                                przesuniecieAdresuDoBajtow = przesuniecieAdresuDoBajtow - 1024 + 24576;
                                            }
                                        }
                                        else // to else dla wagi - nie modbus
                                        {
                                            przesuniecieAdresuDoBajtow += 512; //przesunięcie bo waga liczy od 2 zamiast od 0
                                            if (przesuniecieAdresuDoBajtow > 767)
                                            {
                                                przesuniecieAdresuDoBajtow -= 512;
                                                if (przesuniecieAdresuDoBajtow > 511)
                                                {
                                                    przesuniecieAdresuDoBajtow = przesuniecieAdresuDoBajtow - 512 + 28672;
                                                }
                                            }
                                        }
                                    }


                                    if (MySettings.Setting_Weintek_AdresacjaBool == "4x_Bit") // dla %IX %QX
                                    {
                                        // Word and two-digit bit are joined: memory 0, address 37,
                                        // fifth field 0 gives 12290 and "05", so "1229005"; memory
                                        // 2 gives 2 + 512 = 514, so "51405".
                                        wynikZnakiCSV = nazwa + "," + kanal + ",4x_Bit," + przesuniecieAdresuDoBajtow.ToString() + przesuniecieBitu.ToString("D2") + ",,Undesignated" + "\r\n";
                                    }

                                    // With a stored mode other than these two, the row built
                                    // before the switch is kept.
                                    if (MySettings.Setting_Weintek_AdresacjaBool == "0x")
                                    {
                                        wynikZnakiCSV = nazwa + "," + kanal + ",0x," + przesuniecieAdresuDoBajtow.ToString() + ",,Undesignated" + "\r\n";
                                    }

                                    break;
                                case "BYTE":
                                    iloscBYTE++;
                                    break;
                                case "INT":
                                    iloscINT++;
                                    break;
                                case "SINT":
                                    iloscSINT++;
                                    break;
                                case "DINT":
                                    iloscDINT++;
                                    break;
                                case "DWORD":
                                    iloscDWORD++;
                                    break;
                                case "WORD":
                                    iloscWORD++;
                                    break;
                                case "REAL":
                                    iloscREAL++;
                                    break;
                                case "TIME":
                                    iloscTIME++;
                                    break;
                                case "DATE":
                                    iloscDATE++;
                                    break;
                                case "USINT":
                                    iloscUSINT++;
                                    break;
                                case "UINT":
                                    iloscUINT++;
                                    break;
                                case "UDINT":
                                    iloscUDINT++;
                                    break;
                                case "DT":
                                    iloscDT++;
                                    break;
                                case "TOD":
                                    iloscTOD++;
                                    break;
                                case "TIME_OF_DAY":
                                    iloscTIME_OF_DAY++;
                                    break;
                                case "DATE_AND_TIME":
                                    iloscDATE_AND_TIME++;
                                    break;
                                case "STRING":
                                    iloscSTRING++;
                                    break;
                                default: //nierozpoznane
                                    iloscNierozpoznanych++;
                                    break;
                            }
                            // Code 4 entries are counted but not written to the CSV.
                            if (pamiec != "4") // wpisanie wszystkiego oprócz pozycji nierozpoznanych
                            {
                                byte[] taInfo = Encoding.UTF8.GetBytes(wynikZnakiCSV);
                                fileStream.Write(taInfo, 0, taInfo.Length);
                            }
                            // Counts every converted record, whether written or not; this is the
                            // total in the summary.
                            liczI++;
                        }
                        else
                        {
                            iloscPominietych++;
                        }

                        // Skipped lines count too, so linie reaches linieMax at the end.
                        linie++;
                        // Invoke blocks this worker until progressBarPostep has run on the UI
                        // thread.
                        this.Invoke(new DelegatPostep(progressBarPostep), true, linie, linieMax);
                    }
                }

                // Closed before the summary is built, so the CSV is complete once the tray shows
                // the result.
                fileStream.Close();

                string szczegolySym = "";

                // Only types that occurred appear in the summary.
                if (iloscBOOL > 0) { szczegolySym = szczegolySym + "BOOL:\t\t" + iloscBOOL + "\r\n"; }
                if (iloscBYTE > 0) { szczegolySym = szczegolySym + "BYTE:\t\t" + iloscBYTE + "\r\n"; }
                if (iloscWORD > 0) { szczegolySym = szczegolySym + "WORD:\t\t" + iloscWORD + "\r\n"; }
                if (iloscINT > 0) { szczegolySym = szczegolySym + "INT:\t\t" + iloscINT + "\r\n"; }
                if (iloscSINT > 0) { szczegolySym = szczegolySym + "SINT:\t\t" + iloscSINT + "\r\n"; }
                if (iloscDINT > 0) { szczegolySym = szczegolySym + "DINT:\t\t" + iloscDINT + "\r\n"; }
                if (iloscUSINT > 0) { szczegolySym = szczegolySym + "USINT:\t\t" + iloscUSINT + "\r\n"; }
                if (iloscUDINT > 0) { szczegolySym = szczegolySym + "UDINT:\t\t" + iloscUDINT + "\r\n"; }
                if (iloscUINT > 0) { szczegolySym = szczegolySym + "UINT:\t\t" + iloscUINT + "\r\n"; }
                if (iloscDWORD > 0) { szczegolySym = szczegolySym + "DWORD:\t\t" + iloscDWORD + "\r\n"; }
                if (iloscREAL > 0) { szczegolySym = szczegolySym + "REAL:\t\t" + iloscREAL + "\r\n"; }
                if (iloscTIME > 0) { szczegolySym = szczegolySym + "TIME:\t\t" + iloscTIME + "\r\n"; }
                if (iloscDATE > 0) { szczegolySym = szczegolySym + "DATE:\t\t" + iloscDATE + "\r\n"; }
                if (iloscDT > 0) { szczegolySym = szczegolySym + "DT:\t\t" + iloscDT + "\r\n"; }
                if (iloscTOD > 0) { szczegolySym = szczegolySym + "TOD:\t\t" + iloscTOD + "\r\n"; }
                if (iloscTIME_OF_DAY > 0) { szczegolySym = szczegolySym + "TIME_OF_DAY:\t" + iloscTIME_OF_DAY + "\r\n"; }
                if (iloscDATE_AND_TIME > 0) { szczegolySym = szczegolySym + "DATE_AND_TIME:\t" + iloscDATE_AND_TIME + "\r\n"; }
                if (iloscSTRING > 0) { szczegolySym = szczegolySym + "STRING: \t\t" + iloscSTRING + "\r\n"; }

                if (iloscNierozpoznanych > 0) { szczegolySym = szczegolySym + global::IxleDor.Properties.Resources.Weintek_Nierozpoznano + ":\t" + iloscNierozpoznanych + "\r\n"; }
                if (iloscPominietych > 0) { szczegolySym = szczegolySym + global::IxleDor.Properties.Resources.Weintek_pominieto + ":\t" + iloscPominietych + "\r\n"; }

                // Closing line with the per-area counts and the total of converted records.
                szczegolySym = szczegolySym + "\r\nI: " + iloscI + " Q: " + iloscQ + " M: " + iloscM + " INNE: " + iloscInne + " " + global::IxleDor.Properties.Resources.Weintek_Razem + ": " + liczI;

                // The summary and the SYM path become the main form's tray text.
                mainForm.ikonaTray = "\r\n" + global::IxleDor.Properties.Resources.Weintek_szczegoly + ":\r\n" + szczegolySym + "\r\n\r\n" + sciezkaPlikuSYM;
                // The final report has linie equal to linieMax, which stops timer3 so the summary
                // stays in place.
                this.Invoke(new DelegatPostep(progressBarPostep), true, linie, linieMax);
            }
            catch (Exception ex)
            {
                // A line that does not parse ends the conversion; the CSV written so far is closed.
                if (fileStream != null) fileStream.Close();
                eMail.eMail errorMail = new eMail.eMail();
                errorMail.SendEmail(ex.ToString(), "support@vendor.example", "");
            }
        }

        #endregion

        /// <summary>
        /// Only raises the flag; progressBarPostep consumes it on the next progress report.
        /// </summary>
        private void timer3_Tick(object sender, EventArgs e)
        {
            tykniecieTimer3 = true;
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Makes the two boxes mutually exclusive and saves the chosen mode; clearing a box saves
        /// nothing, so the stored mode stays the last one chosen even when both are clear.
        /// </summary>
        private void checkBox_bool_4x_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bool_4x.Checked == true)
            {
                checkBox_bool_0x.Checked = false;
                MySettings = MySettings.loadMyAppSettings();
                MySettings.Setting_Weintek_AdresacjaBool = "4x_Bit";
                MySettings.saveMyAppSettings(MySettings);
            }
        }

        /// <summary>
        /// Mirror of the 4x_Bit handler for the 0x mode.
        /// </summary>
        private void checkBox_bool_0x_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_bool_0x.Checked == true)
            {
                checkBox_bool_4x.Checked = false;
                MySettings = MySettings.loadMyAppSettings();
                MySettings.Setting_Weintek_AdresacjaBool = "0x";
                MySettings.saveMyAppSettings(MySettings);
            }
        }

        /// <summary>
        /// Saves the channel on every edit; it fills the second column of every row in the next
        /// conversion.
        /// </summary>
        private void richTextBox1_TextChanged(object sender, EventArgs e)
        {
            MySettings = MySettings.loadMyAppSettings();
            MySettings.Setting_Weintek_kanal = richTextBox1.Text;
            MySettings.saveMyAppSettings(MySettings);
        }

        private void progressBar1_Click(object sender, EventArgs e)
        {

        }

        private void button_otworzKatalogPliku_Click (object sender, System.EventArgs e)
        {
            try
            {
                // Opens the folder through the shell; with an empty path the call throws and the
                // exception is ignored.
                System.Diagnostics.Process.Start(KatalogPliku);
            }
            catch { }
        }

        private void Weintek_generator_FormClosing (object sender, FormClosingEventArgs e)
        {
            // Loads fresh settings so only the window location changes in the stored file.
            MySettings _mySettings = new MySettings();
            MySettings localMySettings = _mySettings.loadMyAppSettings();
            localMySettings.Weintek_WindowLocation = Location;
            localMySettings.saveMyAppSettings(localMySettings);
        }
    }
}
