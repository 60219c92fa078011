/*
 * Opens a network adapter through dotnetWinpCap and sorts each captured Ethernet frame into UDP,
 * TCP or other by the IP protocol byte. It writes filtered descriptions of those frames into four
 * rich text boxes and keeps per-type counters for the labels and progress bars. UDP payloads whose
 * bytes 1 to 3 are '-', 'S', '3' are decoded into COB-ID, subindex and data, then handed to any
 * open NV_Sniffer_VarViewer window that waits for that COB-ID. Filter values are held twice: in
 * the controls and in mirror fields that the change handlers keep in step. ReceivePacket reads the
 * mirrors for the main window's filters but reads the checkboxes directly for the two extra
 * windows. Settings are stored per instance slot, loaded in Load and again in Shown, and saved in
 * FormClosing; Load must run before start_nasluchu because it fills devlist.
 */
using System;
using System.Collections;
using System.Windows.Forms;
using dotnetWinpCap;
using System.Text;
using System.Diagnostics;
using System.IO;
using System.Threading;
using myApplicationSettings;
using System.ServiceProcess;
using System.Collections.Generic;
using System.Management;
using System.Linq;
using System.Runtime.InteropServices;

namespace NV
{
    public partial class NV_Sniffer_Scanner : Form
    {
        /// <summary>
        /// ReceivePacket walks this list to pass NV frames on, the timer shows its count on the
        /// button, DeleteVarViewerFormFromList removes entries by their Instance number, and
        /// FormClosing closes every window still in it.
        /// </summary>
        public List<NV_Sniffer_VarViewer> NV_Sniffer_VarViewer_List = new List<NV_Sniffer_VarViewer>();     //Lista z otwartymi oknami

        /// <summary>
        /// Replaced by a fresh loadMyAppSettings result before each read or write, so the values
        /// held here are only as current as the most recent load.
        /// </summary>
        MySettings MySettings = new MySettings();

        /// <summary>
        /// These delegate types exist so that this.Invoke can run UzycieProcentowe, wyswietl and
        /// labelka on the form's UI thread from wherever ReceivePacket is called.
        /// </summary>
        public delegate void DelegatUzycieProcentowe();
        public delegate void DelegatWyswietlanieTextBox(string stekst, bool czysc, int okno);
        public delegate void DelegatZmianaLabelkiPakietow(int nr);

        /// <summary>
        /// Win32 import; the caller passes a StringBuilder buffer and its capacity by reference,
        /// and size is updated by the call.
        /// </summary>
        [DllImport("advapi32.dll", EntryPoint = "GetUserName")]

        public static extern bool GetUserName(StringBuilder name, ref Int32 size); //Funkcja zwraca nazwę użytkownika logującego się do systemu Windows!
        /// <summary>
        /// Przesuwanie okna przez przeciąganie za obszar roboczy
        /// </summary>
        protected override void WndProc(ref Message m)
        {
            // Default processing has to compute the hit result first, because only that result can
            // say whether the cursor is over the bare client area.
            if (m.Msg == 0x0084/*NCHITTEST_MSG*/)
            {
                base.WndProc(ref m);
                // A client-area hit is reported as a caption hit, so dragging the form's surface
                // moves the window; borders and other hit codes pass through unchanged, and child
                // controls hit-test themselves, so they keep working normally.
                if ((int)m.Result == 0x1/*HTCLIENT*/)
                    m.Result = (IntPtr)0x2/*HTCAPTION*/;
                return;
            }
            base.WndProc(ref m);
        }

        #region --- Zapisywanie/wczytywanie do pliku konfiguracji programu ---
        /// <summary>
        /// The port and address texts here are compared as strings in ReceivePacket. sIpLokalne is
        /// computed once by a field initializer, which runs before the constructor body, so an
        /// exception from GetLocalIPAddress aborts construction of the form.
        /// </summary>
        private string sPortZrodlowy = "", sPortDocelowy = "", sIpZrodlowe = "", sIpDocelowe = "", sIpLokalne = GetLocalIPAddress();
        /// <summary>
        /// Reloads the stored settings first so that other instance slots and fields not written
        /// here keep their saved values. It then overwrites only index instancja with the current
        /// control state and saves. Values are read from the controls, not from the mirror fields,
        /// so both always give the same result once the change handlers have run.
        /// </summary>
        void zapisz_ustawienia_programu()
        {
            MySettings = MySettings.loadMyAppSettings();
            MySettings.Setting_xUDP[instancja] = checkBox_udp.Checked;
            MySettings.Setting_xTCP[instancja] = checkBox_tcp.Checked;
            MySettings.Setting_xInne[instancja] = checkBox_inne.Checked;
            MySettings.Setting_sPortZrodlowy[instancja] = richTextBox_PortZrodlowy.Text;
            MySettings.Setting_sPortDocelowy[instancja] = richTextBox_PortDocelowy.Text;
            MySettings.Setting_sIpZrodlowe[instancja] = richTextBox_IpZrodlowe.Text;
            MySettings.Setting_sIpDocelowe[instancja] = richTextBox_IpDocelowe.Text;
            // The advanced NV analysis checkbox is stored under the window-size setting, because
            // that checkbox also sets the form width in checkBox_DekodujNV_CheckedChanged.
            MySettings.Setting_xRozmiarOkna[instancja] = checkBox_DekodujNV.Checked;
            MySettings.Setting_xPortZrodlowy[instancja] = checkBox_PortZrodlowy.Checked;
            MySettings.Setting_xPortDocelowy[instancja] = checkBox_PortDocelowy.Checked;
            MySettings.Setting_xIpZrodlowe[instancja] = checkBox_IpZrodlowe.Checked;
            MySettings.Setting_xIpDocelowe[instancja] = checkBox_IpDocelowe.Checked;
            MySettings.Setting_xPokazujSurowaRamke[instancja] = checkBox_PokazujSurowaRamke.Checked;
            MySettings.Setting_xPokazujRamkeJakoString[instancja] = checkBox_PokazujRamkeJakoString.Checked;
            MySettings.Setting_sPortZrodlowy_sniff1[instancja] = richTextBox_PortZrodlowy_sniff1.Text;
            MySettings.Setting_sPortDocelowy_sniff1[instancja] = richTextBox_PortDocelowy_sniff1.Text;
            MySettings.Setting_sIpZrodlowe_sniff1[instancja] = richTextBox_IpZrodlowe_sniff1.Text;
            MySettings.Setting_sIpDocelowe_sniff1[instancja] = richTextBox_IpDocelowe_sniff1.Text;
            MySettings.Setting_sCOBID_sniff1[instancja] = richTextBox_COBID_sniff1.Text;
            MySettings.Setting_sSubIndex_sniff1[instancja] = richTextBox_SubIndex_sniff1.Text;
            MySettings.Setting_xPortZrodlowy_sniff1[instancja] = checkBox_PortZrodlowy_sniff1.Checked;
            MySettings.Setting_xPortDocelowy_sniff1[instancja] = checkBox_PortDocelowy_sniff1.Checked;
            MySettings.Setting_xIpZrodlowe_sniff1[instancja] = checkBox_IpZrodlowe_sniff1.Checked;
            MySettings.Setting_xIpDocelowe_sniff1[instancja] = checkBox_IpDocelowe_sniff1.Checked;
            MySettings.Setting_xCobId_sniff1[instancja] = checkBox_COBID_sniff1.Checked;
            MySettings.Setting_xSubIndex_sniff1[instancja] = checkBox_SubIndex_sniff1.Checked;
            MySettings.Setting_sPortZrodlowy_sniff2[instancja] = richTextBox_PortZrodlowy_sniff2.Text;
            MySettings.Setting_sPortDocelowy_sniff2[instancja] = richTextBox_PortDocelowy_sniff2.Text;
            MySettings.Setting_sIpZrodlowe_sniff2[instancja] = richTextBox_IpZrodlowe_sniff2.Text;
            MySettings.Setting_sIpDocelowe_sniff2[instancja] = richTextBox_IpDocelowe_sniff2.Text;
            MySettings.Setting_sCOBID_sniff2[instancja] = richTextBox_COBID_sniff2.Text;
            MySettings.Setting_sSubIndex_sniff2[instancja] = richTextBox_SubIndex_sniff2.Text;
            MySettings.Setting_xPortZrodlowy_sniff2[instancja] = checkBox_PortZrodlowy_sniff2.Checked;
            MySettings.Setting_xPortDocelowy_sniff2[instancja] = checkBox_PortDocelowy_sniff2.Checked;
            MySettings.Setting_xIpZrodlowe_sniff2[instancja] = checkBox_IpZrodlowe_sniff2.Checked;
            MySettings.Setting_xIpDocelowe_sniff2[instancja] = checkBox_IpDocelowe_sniff2.Checked;
            MySettings.Setting_xCobId_sniff2[instancja] = checkBox_COBID_sniff2.Checked;
            MySettings.Setting_xSubIndex_sniff2[instancja] = checkBox_SubIndex_sniff2.Checked;

            // Everything is written in one save after all fields are set, so an exception partway
            // through leaves the stored file unchanged.
            MySettings.saveMyAppSettings(MySettings);
        }
        /// <summary>
        /// Loads the stored settings, seeds the address fields on a slot's first run, and then
        /// copies every value into its control and its mirror field. Setting Checked or Text raises
        /// the change handlers only when the value actually differs. The explicit mirror
        /// assignments therefore keep each mirror correct even when no event fires. Called from
        /// both Load and Shown.
        /// </summary>
        public void wczytaj_ustawienia_programu()
        {
            MySettings = MySettings.loadMyAppSettings();

            // The first-run flag is set to true by domyslne_ustawienia_programu. After the save
            // below, later loads skip this block, so the local address is seeded only once per
            // slot: into the main, sniff1 and sniff2 source and destination boxes.
            if (MySettings.Setting_PierwszeUruchomienieNVsniffer[instancja] == true)
            {
                MySettings.Setting_PierwszeUruchomienieNVsniffer[instancja] = false;
                MySettings.Setting_sIpZrodlowe[instancja] = sIpLokalne;
                MySettings.Setting_sIpDocelowe[instancja] = sIpLokalne;
                MySettings.Setting_sIpZrodlowe_sniff1[instancja] = sIpLokalne;
                MySettings.Setting_sIpDocelowe_sniff1[instancja] = sIpLokalne;
                MySettings.Setting_sIpZrodlowe_sniff2[instancja] = sIpLokalne;
                MySettings.Setting_sIpDocelowe_sniff2[instancja] = sIpLokalne;
                MySettings.saveMyAppSettings(MySettings);
            }

            //Aktualizacja parametrów formularza na podstawie danych z pliku konfiguracyjnego
            checkBox_udp.Checked = MySettings.Setting_xUDP[instancja];
            xUDP = MySettings.Setting_xUDP[instancja];
            checkBox_tcp.Checked = MySettings.Setting_xTCP[instancja];
            xTCP = MySettings.Setting_xTCP[instancja];
            checkBox_inne.Checked = MySettings.Setting_xInne[instancja];
            xInne = MySettings.Setting_xInne[instancja];
            richTextBox_PortZrodlowy.Text = MySettings.Setting_sPortZrodlowy[instancja];
            sPortZrodlowy = MySettings.Setting_sPortZrodlowy[instancja];
            richTextBox_PortDocelowy.Text = MySettings.Setting_sPortDocelowy[instancja];
            sPortDocelowy = MySettings.Setting_sPortDocelowy[instancja];
            richTextBox_IpZrodlowe.Text = MySettings.Setting_sIpZrodlowe[instancja];
            sIpZrodlowe = MySettings.Setting_sIpZrodlowe[instancja];
            richTextBox_IpDocelowe.Text = MySettings.Setting_sIpDocelowe[instancja];
            sIpDocelowe = MySettings.Setting_sIpDocelowe[instancja];
            checkBox_DekodujNV.Checked = MySettings.Setting_xRozmiarOkna[instancja];
            xRozmiarOkna = MySettings.Setting_xRozmiarOkna[instancja];
            checkBox_PortZrodlowy.Checked = MySettings.Setting_xPortZrodlowy[instancja];
            xPortZrodlowy = MySettings.Setting_xPortZrodlowy[instancja];
            checkBox_PortDocelowy.Checked = MySettings.Setting_xPortDocelowy[instancja];
            xPortDocelowy = MySettings.Setting_xPortDocelowy[instancja];
            checkBox_IpZrodlowe.Checked = MySettings.Setting_xIpZrodlowe[instancja];
            xIpZrodlowe = MySettings.Setting_xIpZrodlowe[instancja];
            checkBox_IpDocelowe.Checked = MySettings.Setting_xIpDocelowe[instancja];
            xIpDocelowe = MySettings.Setting_xIpDocelowe[instancja];
            checkBox_PokazujSurowaRamke.Checked = MySettings.Setting_xPokazujSurowaRamke[instancja];
            xPokazujSurowaRamke = MySettings.Setting_xPokazujSurowaRamke[instancja];
            checkBox_PokazujRamkeJakoString.Checked = MySettings.Setting_xPokazujRamkeJakoString[instancja];
            xPokazujRamkeJakoString = MySettings.Setting_xPokazujRamkeJakoString[instancja];
            richTextBox_PortZrodlowy_sniff1.Text = MySettings.Setting_sPortZrodlowy_sniff1[instancja];
            sPortZrodlowy_sniff1 = MySettings.Setting_sPortZrodlowy_sniff1[instancja];
            richTextBox_PortDocelowy_sniff1.Text = MySettings.Setting_sPortDocelowy_sniff1[instancja];
            sPortDocelowy_sniff1 = MySettings.Setting_sPortDocelowy_sniff1[instancja];
            richTextBox_IpZrodlowe_sniff1.Text = MySettings.Setting_sIpZrodlowe_sniff1[instancja];
            sIpZrodlowe_sniff1 = MySettings.Setting_sIpZrodlowe_sniff1[instancja];
            richTextBox_IpDocelowe_sniff1.Text = MySettings.Setting_sIpDocelowe_sniff1[instancja];
            sIpDocelowe_sniff1 = MySettings.Setting_sIpDocelowe_sniff1[instancja];
            richTextBox_COBID_sniff1.Text = MySettings.Setting_sCOBID_sniff1[instancja];
            sCOBID_sniff1 = MySettings.Setting_sCOBID_sniff1[instancja];
            richTextBox_SubIndex_sniff1.Text = MySettings.Setting_sSubIndex_sniff1[instancja];
            sSubIndex_sniff1 = MySettings.Setting_sSubIndex_sniff1[instancja];
            checkBox_PortZrodlowy_sniff1.Checked = MySettings.Setting_xPortZrodlowy_sniff1[instancja];
            xPortZrodlowy_sniff1 = MySettings.Setting_xPortZrodlowy_sniff1[instancja];
            checkBox_PortDocelowy_sniff1.Checked = MySettings.Setting_xPortDocelowy_sniff1[instancja];
            xPortDocelowy_sniff1 = MySettings.Setting_xPortDocelowy_sniff1[instancja];
            checkBox_IpZrodlowe_sniff1.Checked = MySettings.Setting_xIpZrodlowe_sniff1[instancja];
            xIpZrodlowe_sniff1 = MySettings.Setting_xIpZrodlowe_sniff1[instancja];
            checkBox_IpDocelowe_sniff1.Checked = MySettings.Setting_xIpDocelowe_sniff1[instancja];
            xIpDocelowe_sniff1 = MySettings.Setting_xIpDocelowe_sniff1[instancja];
            checkBox_COBID_sniff1.Checked = MySettings.Setting_xCobId_sniff1[instancja];
            xCobId_sniff1 = MySettings.Setting_xCobId_sniff1[instancja];
            checkBox_SubIndex_sniff1.Checked = MySettings.Setting_xSubIndex_sniff1[instancja];
            xSubIndex_sniff1 = MySettings.Setting_xSubIndex_sniff1[instancja];
            richTextBox_PortZrodlowy_sniff2.Text = MySettings.Setting_sPortZrodlowy_sniff2[instancja];
            sPortZrodlowy_sniff2 = MySettings.Setting_sPortZrodlowy_sniff2[instancja];
            richTextBox_PortDocelowy_sniff2.Text = MySettings.Setting_sPortDocelowy_sniff2[instancja];
            sPortDocelowy_sniff2 = MySettings.Setting_sPortDocelowy_sniff2[instancja];
            richTextBox_IpZrodlowe_sniff2.Text = MySettings.Setting_sIpZrodlowe_sniff2[instancja];
            sIpZrodlowe_sniff2 = MySettings.Setting_sIpZrodlowe_sniff2[instancja];
            richTextBox_IpDocelowe_sniff2.Text = MySettings.Setting_sIpDocelowe_sniff2[instancja];
            sIpDocelowe_sniff2 = MySettings.Setting_sIpDocelowe_sniff2[instancja];
            richTextBox_COBID_sniff2.Text = MySettings.Setting_sCOBID_sniff2[instancja];
            sCOBID_sniff2 = MySettings.Setting_sCOBID_sniff2[instancja];
            richTextBox_SubIndex_sniff2.Text = MySettings.Setting_sSubIndex_sniff2[instancja];
            sSubIndex_sniff2 = MySettings.Setting_sSubIndex_sniff2[instancja];
            checkBox_PortZrodlowy_sniff2.Checked = MySettings.Setting_xPortZrodlowy_sniff2[instancja];
            xPortZrodlowy_sniff2 = MySettings.Setting_xPortZrodlowy_sniff2[instancja];
            checkBox_PortDocelowy_sniff2.Checked = MySettings.Setting_xPortDocelowy_sniff2[instancja];
            xPortDocelowy_sniff2 = MySettings.Setting_xPortDocelowy_sniff2[instancja];
            checkBox_IpZrodlowe_sniff2.Checked = MySettings.Setting_xIpZrodlowe_sniff2[instancja];
            xIpZrodlowe_sniff2 = MySettings.Setting_xIpZrodlowe_sniff2[instancja];
            checkBox_IpDocelowe_sniff2.Checked = MySettings.Setting_xIpDocelowe_sniff2[instancja];
            xIpDocelowe_sniff2 = MySettings.Setting_xIpDocelowe_sniff2[instancja];
            checkBox_COBID_sniff2.Checked = MySettings.Setting_xCobId_sniff2[instancja];
            xCobId_sniff2 = MySettings.Setting_xCobId_sniff2[instancja];
            checkBox_SubIndex_sniff2.Checked = MySettings.Setting_xSubIndex_sniff2[instancja];
            xSubIndex_sniff2 = MySettings.Setting_xSubIndex_sniff2[instancja];
        }
        public static void domyslne_ustawienia_programu()
        {
            MySettings MySettings = new MySettings();
            MySettings = MySettings.loadMyAppSettings();
            // Three passes cover slots 0, 1 and 2, which match constructor arguments 1 to 3
            // because the constructor subtracts one.
            for (int i = 0; i < 3; i++)
            {
                MySettings.Setting_SnifferListaInterfejsow[i] = 0;
                MySettings.Setting_PierwszeUruchomienieNVsniffer[i] = true;
                MySettings.Setting_xUDP[i] = true;
                MySettings.Setting_xTCP[i] = true;
                MySettings.Setting_xInne[i] = true;
                MySettings.Setting_sPortZrodlowy[i] = "1202";
                MySettings.Setting_sPortDocelowy[i] = "1202";
                MySettings.Setting_sIpZrodlowe[i] = "0.0.0.0";
                MySettings.Setting_sIpDocelowe[i] = "0.0.0.0";
                // Advanced analysis on by default means the form opens at the full 1013-pixel
                // width once the settings are loaded.
                MySettings.Setting_xRozmiarOkna[i] = true;
                MySettings.Setting_xPortZrodlowy[i] = false;
                MySettings.Setting_xPortDocelowy[i] = false;
                MySettings.Setting_xIpZrodlowe[i] = false;
                MySettings.Setting_xIpDocelowe[i] = false;
                MySettings.Setting_xPokazujSurowaRamke[i] = false;
                MySettings.Setting_xPokazujRamkeJakoString[i] = false;
                MySettings.Setting_sPortZrodlowy_sniff1[i] = "1202";
                MySettings.Setting_sPortDocelowy_sniff1[i] = "1202";
                MySettings.Setting_sIpZrodlowe_sniff1[i] = "0.0.0.0";
                MySettings.Setting_sIpDocelowe_sniff1[i] = "0.0.0.0";
                MySettings.Setting_sCOBID_sniff1[i] = "1";
                MySettings.Setting_sSubIndex_sniff1[i] = "0";
                MySettings.Setting_xPortZrodlowy_sniff1[i] = true;
                MySettings.Setting_xPortDocelowy_sniff1[i] = false;
                MySettings.Setting_xIpZrodlowe_sniff1[i] = false;
                MySettings.Setting_xIpDocelowe_sniff1[i] = false;
                MySettings.Setting_xCobId_sniff1[i] = false;
                MySettings.Setting_xSubIndex_sniff1[i] = false;
                MySettings.Setting_sPortZrodlowy_sniff2[i] = "1202";
                MySettings.Setting_sPortDocelowy_sniff2[i] = "1202";
                MySettings.Setting_sIpZrodlowe_sniff2[i] = "0.0.0.0";
                MySettings.Setting_sIpDocelowe_sniff2[i] = "0.0.0.0";
                MySettings.Setting_sCOBID_sniff2[i] = "1";
                MySettings.Setting_sSubIndex_sniff2[i] = "0";
                MySettings.Setting_xPortZrodlowy_sniff2[i] = false;
                MySettings.Setting_xPortDocelowy_sniff2[i] = true;
                MySettings.Setting_xIpZrodlowe_sniff2[i] = false;
                MySettings.Setting_xIpDocelowe_sniff2[i] = false;
                MySettings.Setting_xCobId_sniff2[i] = false;
                MySettings.Setting_xSubIndex_sniff2[i] = false;
                // The autostart flag is a single value rather than a per-slot array, so every pass
                // writes the same false.
                MySettings.Setting_Konfiguracja_UruchamiajNVsniffer_nasluch = false;
            }
            MySettings.saveMyAppSettings(MySettings);
        }
        #endregion

        #region --- Wyświetlanie tekstu na okno ---
        /// <summary>
        /// Appends the text plus a newline to the box chosen by okno: 0 is the main log rtb, 1 is
        /// the all-NV-frames box, and 2 and 3 are the two filtered boxes. Any other value does
        /// nothing. When czysc is true the box is emptied first, which the NV boxes use to show
        /// only the latest frame. Callers reach this through Invoke because it touches controls.
        /// </summary>
        void wyswietl(string stekst, bool czysc, int okno)
        {
            string tekst = stekst + "\n";

            switch (okno)
            {
                case 0:
                    if (czysc == true) rtb.Clear();     //Jeżeli "czysc == true" to wyczyść zawartość okna
                    rtb.AppendText(tekst);              //Dopisanie nowej linii
                    break;
                case 1:
                    if (czysc == true) richTextBox_wszystkieCOBID.Clear();     //Jeżeli "czysc == true" to wyczyść zawartość okna
                    richTextBox_wszystkieCOBID.AppendText(tekst);              //Dopisanie nowej linii
                    break;
                case 2:
                    if (czysc == true) richTextBox_Sniff1.Clear();     //Jeżeli "czysc == true" to wyczyść zawartość okna
                    richTextBox_Sniff1.AppendText(tekst);              //Dopisanie nowej linii
                    break;
                case 3:
                    if (czysc == true) richTextBox_Sniff2.Clear();     //Jeżeli "czysc == true" to wyczyść zawartość okna
                    richTextBox_Sniff2.AppendText(tekst);              //Dopisanie nowej linii
                    break;
            }
        }
        #endregion

        /// <summary>
        /// Rebuilds the packet-counter label for window nr: 1 is main, 2 is sniff1, 3 is sniff2.
        /// The culture is set on the current thread first so the resource strings come in the
        /// configured language, and an invalid culture name is ignored. For example, with only the
        /// main source-port filter on and pack_count_MyPort 5, the label becomes the counter prefix
        /// followed by the my-port text and [5].
        /// </summary>
        void labelka(int nr)
        {
            try
            {
                System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MySettings.Setting_JEZYK); //Określenie jezyka w programie
            }
            catch
            {
            }

            //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            if (nr == 1)
            {
                //Okno główne
                if ((pack_count_MyPort == 0) && (pack_count_MyAdres == 0)) labPacketCnt.Text = IxleDor.Properties.Resources.NVsniffer_TrwaRejestracja;
                else labPacketCnt.Text = "[" + IxleDor.Properties.Resources.NVsniffer_LICZNIK + "]";

                // The main window uses its mirror flags. Until some port or address hit has been
                // counted, the label keeps the recording-in-progress text as its base.
                if (xPortZrodlowy || xPortDocelowy)
                    labPacketCnt.Text += " " + IxleDor.Properties.Resources.NVsniffer_MOJPORT + ": [" + Convert.ToString(pack_count_MyPort) + "]";
                if (xIpZrodlowe || xIpDocelowe)
                    labPacketCnt.Text += " " + IxleDor.Properties.Resources.NVsniffer_MOJADRES + ": [" + Convert.ToString(pack_count_MyAdres) + "]";
            }
            //Okno dodatkowe 1
            if (nr == 2)
            {
                //Okno dodatkowe 1
                labPacketCnt_sniff1.Text = "[" + IxleDor.Properties.Resources.NVsniffer_LICZNIK + "] ";

                // The extra windows read their checkboxes directly and show a segment only for a
                // filter group with at least one box checked.
                if (checkBox_PortZrodlowy_sniff1.Checked || checkBox_PortDocelowy_sniff1.Checked)
                    labPacketCnt_sniff1.Text += "PORT: [" + Convert.ToString(pack_count_MyPort_sniff1) + "] ";
                if (checkBox_IpZrodlowe_sniff1.Checked || checkBox_IpDocelowe_sniff1.Checked)
                    labPacketCnt_sniff1.Text += "ADRES: [" + Convert.ToString(pack_count_MyAdres_sniff1) + "] ";
                if (checkBox_COBID_sniff1.Checked)
                    labPacketCnt_sniff1.Text += "COB-ID: [" + Convert.ToString(pack_count_MyCobID_sniff1) + "] ";
                if (checkBox_SubIndex_sniff1.Checked)
                    labPacketCnt_sniff1.Text += "SUBINDEX: [" + Convert.ToString(pack_count_MySubindex_sniff1) + "]";
            }
            //Okno dodatkowe 2
            if (nr == 3)
            {
                //Okno dodatkowe 2
                labPacketCnt_sniff2.Text = "[" + IxleDor.Properties.Resources.NVsniffer_LICZNIK + "] ";

                if (checkBox_PortZrodlowy_sniff2.Checked || checkBox_PortDocelowy_sniff2.Checked)
                    labPacketCnt_sniff2.Text += "PORT: [" + Convert.ToString(pack_count_MyPort_sniff2) + "] ";
                if (checkBox_IpZrodlowe_sniff2.Checked || checkBox_IpDocelowe_sniff2.Checked)
                    labPacketCnt_sniff2.Text += "ADRES: [" + Convert.ToString(pack_count_MyAdres_sniff2) + "] ";
                if (checkBox_COBID_sniff2.Checked)
                    labPacketCnt_sniff2.Text += "COB-ID: [" + Convert.ToString(pack_count_MyCobID_sniff2) + "] ";
                if (checkBox_SubIndex_sniff2.Checked)
                    labPacketCnt_sniff2.Text += "SUBINDEX: [" + Convert.ToString(pack_count_MySubindex_sniff2) + "]";
            }
        }
        /// <summary>
        /// Clamps to 0..1000, the range of the four progress bars set in the designer. Assigning
        /// ProgressBar.Value outside Minimum..Maximum throws ArgumentOutOfRangeException.
        /// </summary>
        int ogranicz(int liczba)
        {
            if (liczba < 0) liczba = 0;
            if (liczba > 1000) liczba = 1000;
            return liczba;
        }
        /// <summary>
        /// Each bar holds tenths of a percent, and the label shows whole percent. Example: UDP 30,
        /// TCP 10, other 10 gives suma 50. UDP is 30/50*1000 = 600, shown as 60%, and TCP is 200,
        /// shown as 20%. The NV bar is relative to the UDP count, not to suma: NV 15 of UDP 30
        /// gives 500, shown as 50%. A zero divisor gives NaN or infinity, whose unchecked int
        /// conversion is unspecified; ogranicz keeps any result inside the bar range.
        /// </summary>
        void UzycieProcentowe()
        {
            // NV frames are not added, because each one has already been counted as UDP.
            long suma = pack_count_INNE + pack_count_TCP + pack_count_UDP;
            try
            {
                progressBar_zestawienie_UDP.Value = ogranicz((int)((float)pack_count_UDP / (float)suma * 1000.0f));
                // Integer division truncates the percentage, so a bar value of 599 is shown as
                // 59%.
                label_Zestawienie_udp.Text = "UDP [" + (progressBar_zestawienie_UDP.Value / 10).ToString() + "%]";
                label_Zestawienie_iloscPakietow_udp.Text = "[" + pack_count_UDP.ToString() + "]";

                progressBar_zestawienie_NV.Value = ogranicz((int)((float)pack_count_NV / (float)pack_count_UDP * 1000.0f));
                label_Zestawienie_NV.Text = IxleDor.Properties.Resources.NVsniffer_NVwUDP + "[" + (progressBar_zestawienie_NV.Value / 10).ToString() + "%]";
                label_Zestawienie_iloscPakietow_nv.Text = "[" + pack_count_NV.ToString() + "]";

                progressBar_zestawienie_TCP.Value = ogranicz((int)((float)pack_count_TCP / (float)suma * 1000.0f));
                label_Zestawienie_tcp.Text = "TCP [" + (progressBar_zestawienie_TCP.Value / 10).ToString() + "%]";
                label_Zestawienie_iloscPakietow_tcp.Text = "[" + pack_count_TCP.ToString() + "]";

                progressBar_zestawienie_INNE.Value = ogranicz((int)((float)pack_count_INNE / (float)suma * 1000.0f));
                label_Zestawienie_inne.Text = IxleDor.Properties.Resources.NVsniffer_inne + " [" + (progressBar_zestawienie_INNE.Value/10).ToString() + "%]";
                label_Zestawienie_iloscPakietow_inne.Text = "[" + pack_count_INNE.ToString() + "]";
            }
            catch (Exception exc)
            {
                // Any failure here, such as an out-of-range bar value, is sent as the exception
                // text through eMail.SendEmail and is not shown in the window.
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail(exc.ToString(), "bugreport@vendor.example", "");
            }
        }
        /// <summary>
        /// Incremented in ReceivePacket and zeroed only by button_CzyscOkno_Click. MyPort and
        /// MyAdres count frames that matched the main window's port or address filters; a frame
        /// that matches source and destination together still counts once.
        /// </summary>
        private long pack_count_INNE, pack_count_UDP, pack_count_NV, pack_count_TCP, pack_count_MyPort, pack_count_MyAdres;   //Zestawienie zawartości po protokołach (INNE, UDP, NV, TCP)
        /// <summary>
        /// Each counter counts matches of its own filter group, whether or not the frame was shown
        /// in the window.
        /// </summary>
        private long pack_count_MyPort_sniff1, pack_count_MyAdres_sniff1, pack_count_MyCobID_sniff1, pack_count_MySubindex_sniff1; //Zestawienie zawartości w oknie dodatkowym 1: MojPort, MojAdres, MojCobID, MojSubindex
        private long pack_count_MyPort_sniff2, pack_count_MyAdres_sniff2, pack_count_MyCobID_sniff2, pack_count_MySubindex_sniff2; //Zestawienie zawartości w oknie dodatkowym 2: MojPort, MojAdres, MojCobID, MojSubindex
        /// <summary>
        /// Identifier handed to the next viewer window. It starts at 1 and only grows, so the
        /// numbers stay unique for this form's lifetime, and DeleteVarViewerFormFromList finds
        /// windows by them.
        /// </summary>
        private Int32 Instance = 1;
        /// <summary>
        /// Resolves the host's own name and returns the first IPv4 address in the order DNS gives
        /// them, skipping IPv6 entries. It throws when there is none; because a field initializer
        /// calls it, that throw prevents the form from being constructed.
        /// </summary>
        public static string GetLocalIPAddress()
        {
            var host = System.Net.Dns.GetHostEntry(System.Net.Dns.GetHostName());
            foreach (var ip in host.AddressList)
            {
                if (ip.AddressFamily == System.Net.Sockets.AddressFamily.InterNetwork)
                {
                    return ip.ToString();
                }
            }
            throw new Exception("Local IP Address Not Found!");
        }

        //Zmienne globalne
        bool BrakWinPcap;
        /// <summary>
        /// Only the first START click clears rtb, removing the information text that Load put
        /// there. Later starts append to the existing log.
        /// </summary>
        bool xPierwszyStart = true;

        /// <summary>
        /// Mirrors of the main window's checkboxes, read by ReceivePacket for every frame;
        /// xRozmiarOkna mirrors the advanced analysis checkbox.
        /// </summary>
        bool xRozmiarOkna, xPortZrodlowy, xPortDocelowy, xIpZrodlowe, xIpDocelowe, xPokazujSurowaRamke, xPokazujRamkeJakoString;
        /// <summary>
        /// These mirrors are loaded and saved, but ReceivePacket and labelka test the sniff1 and
        /// sniff2 checkboxes themselves.
        /// </summary>
        bool xPortZrodlowy_sniff1, xPortDocelowy_sniff1, xIpZrodlowe_sniff1, xIpDocelowe_sniff1, xCobId_sniff1, xSubIndex_sniff1; //Flagi ustawiane jeżeli chcemy uzyskać pakiety z danym COBID oraz SubIndexem
        string sPortZrodlowy_sniff1 = "", sPortDocelowy_sniff1 = "", sIpZrodlowe_sniff1 = "", sIpDocelowe_sniff1 = "", sCOBID_sniff1 = "", sSubIndex_sniff1 = "";
        bool xPortZrodlowy_sniff2, xPortDocelowy_sniff2, xIpZrodlowe_sniff2, xIpDocelowe_sniff2, xCobId_sniff2, xSubIndex_sniff2; //Flagi ustawiane jeżeli chcemy uzyskać pakiety z danym COBID oraz SubIndexem
        string sPortZrodlowy_sniff2 = "", sPortDocelowy_sniff2 = "", sIpZrodlowe_sniff2 = "", sIpDocelowe_sniff2 = "", sCOBID_sniff2 = "", sSubIndex_sniff2 = "";

        /// <summary>
        /// Reset at the start of each ReceivePacket call and set when the NV marker is found; the
        /// display and hand-off code below depend on it.
        /// </summary>
        bool xWykrytoNV;
        /// <summary>
        /// Set to the UDP payload byte count for the current frame; NV decoding needs at least 20
        /// bytes.
        /// </summary>
        long DlugoscNV = 0;
        /// <summary>
        /// Select which frame types the main window shows: UDP, TCP, and everything else.
        /// </summary>
        bool xUDP, xTCP, xInne;

        /// <summary>
        /// Filled by FindAllDevs in Load. The combo items are added in the same order, so
        /// listaInterfejsow.SelectedIndex indexes this list directly.
        /// </summary>
        private ArrayList devlist;	// Lista interfejsów

        /// <summary>
        /// Instancja is 1-based, and instancja becomes the 0-based slot into every MySettings
        /// array. Checked starts false in the designer, so setting it true raises CheckedChanged,
        /// which immediately widens the form from 544 to 1013. The stored setting applied later in
        /// Load may narrow it again.
        /// </summary>
        public NV_Sniffer_Scanner(int Instancja)
        {
            InitializeComponent();
            instancja = Instancja - 1;
            this.Width = 544;
            checkBox_DekodujNV.Checked = true;
        }
        /// <summary>
        /// Must be within the bounds of every per-instance settings array; the defaults routine
        /// fills slots 0 to 2.
        /// </summary>
        private int instancja;
        /// <summary>
        /// The START button handler clears the window's information text on the first press only,
        /// then begins capture.
        /// </summary>
        private void startNasluchu_Click(object sender, EventArgs e)
        {
            if (xPierwszyStart)
            {
                rtb.Clear();
                xPierwszyStart = false;
            }

            start_nasluchu();
        }

        /// <summary>
        /// Creates the capture object once and closes any adapter left open. It then opens the
        /// adapter at the combo's index, passing 65536, 1 and 0 through to the library's Open. If
        /// Open fails, LastError is written to the main box and the buttons stay as they were. Any
        /// exception, such as SelectedIndex -1 failing the devlist lookup, is emailed and the form
        /// stays stopped.
        /// </summary>
        public void start_nasluchu()
        {
            try
            {
                // The same instance is reused across STOP and START, and the close handlers test
                // it for null.
                if (wpcap == null) wpcap = new dotnetWinpCap.dotnetWinpCap();
                if (wpcap.IsOpen) { wpcap.Close(); } //Zamknięcie otwartego wcześniej interfejsu
                // The adapter is picked by SelectedIndex. This works because NV_Sniffer_Load adds combo
                // items in devlist order.
                if (!wpcap.Open(((Device)devlist[listaInterfejsow.SelectedIndex]).Name, 65536, 1, 0))
                {
                    this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), wpcap.LastError, false,0);
                    return; // nothing to listen on: the window stays stopped
                }
                else
                {
                    this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "\n********************************************************************************************************************************", false,0);
                    this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "\"" + ((Device)devlist[listaInterfejsow.SelectedIndex]).winName.ToString() + " [" + ((Device)devlist[listaInterfejsow.SelectedIndex]).Description.ToString() + "]\"" + "\n" + (((Device)devlist[listaInterfejsow.SelectedIndex]).Name) + "\n", false,0);
                }
                // Passes 100 as the minimum amount of captured data the driver gathers before
                // handing it to the application.
                wpcap.SetMinToCopy(100);

                // Dodanie event do procedury przechwytywania pakietów
                if (rcvPack == null)
                {
                    // The handler is attached only while rcvPack is null. Restarting after STOP
                    // reuses the same wpcap, so attaching again would deliver every frame twice.
                    rcvPack = new dotnetWinpCap.dotnetWinpCap.ReceivePacket(ReceivePacket);
                    wpcap.OnReceivePacket += rcvPack;
                }

                // After this, ReceivePacket can run for each frame, so the button changes below
                // follow a successful start only.
                wpcap.StartListen();  // Uruchomienie nasłuchiwania
                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "Start!\n", false,0);
                // The adapter list is locked while listening so the selection, which is saved on
                // change, cannot move away from the open adapter.
                listaInterfejsow.Enabled = false;
                butStop.Enabled = true; butStop.Visible = true;
                butStart.Enabled = false; butStart.Visible = false;
                button_ZapiszPlik.Enabled = true; button_ZapiszPlik.Visible = true;
                button_CzyscOkno.Enabled = true; button_CzyscOkno.Visible = true;
            }
            catch (Exception exc)
            {
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail(exc.ToString(), "bugreport@vendor.example", "");
            }
        }
        // Procedura przechwytywania pakietów
        private void ReceivePacket(object sender, PacketHeader p, byte[] s)
        {
            // Runs for every frame wpcap delivers; p is the capture header and s holds the bytes
            // from the start of the Ethernet frame. The first try classifies by s[23], counts the
            // frame, decodes any NV header and reads ports and addresses. The second try applies
            // filters, writes lines through Invoke and feeds viewers. Then labels and bars are
            // refreshed. All offsets are fixed: 14-byte Ethernet header and 20-byte IPv4 header.
            bool xWyswietlWszystko = false;
            long port_z=0, port_do=0;
            string adres_z="";
            string adres_do="";
            string typRamki = "";
            StringBuilder sb_dane = new StringBuilder();
            string dane_dec = "";
            string dane_str = "";

            StringBuilder sb_dane2 = new StringBuilder();
            string dane_dec2 = "";
            
            // A new 4096-byte buffer is created for every frame because the array itself is handed
            // to a viewer's CurrentFrame.Data. Reusing one array would let later frames overwrite
            // data a viewer still holds.
            byte[] buf_tablica_bajtow = new byte[4096];

            int OffsetPoczRamki = 0;
            int OffsetPoczNagl = 0;
            int ramkaLen = 0;

            int NV_Cobid = 0;
            int NV_Subindex = 0;
            int NV_Rozmiar = 0;

            xWykrytoNV = false;
            try
            {
                // Reading s[23] needs at least 24 bytes; shorter frames fall through to the other
                // branch and count as other.
                if (p.Length >= 23 && s.Length > 23)
                {
                    // Byte 23 is the IPv4 protocol field at 14 + 9; 17 is UDP and 6 is TCP.
                    if (s[23] == 17) //UDP
                    {
                        pack_count_UDP++;
                        typRamki = "UDP";
                        OffsetPoczRamki = 42;  //początek ramki 14+20+8
                        OffsetPoczNagl = 8;

                        // The UDP length field at bytes 38 and 39 is big-endian and includes the
                        // 8-byte UDP header, which is why OffsetPoczNagl is 8. Example: 0x00, 0x1C
                        // gives 28, so the payload is 20 bytes at s[42..61]. If the field claims
                        // more than was captured, say 100 with s.Length 60, dostepneDane is 26, so
                        // the payload loop stops at s[59].
                        ramkaLen = (s.Length > 39) ? (s[38] * 256) + s[39] : OffsetPoczNagl;
                        int dostepneDane = s.Length - OffsetPoczRamki + OffsetPoczNagl; //Długość ograniczona do faktycznie przechwyconych bajtów
                        if (ramkaLen > dostepneDane) ramkaLen = Math.Max(dostepneDane, 0);
                        DlugoscNV = 0;
                        // Ends as ramkaLen minus 8 when that is positive, otherwise 0; this is the
                        // UDP payload length.
                        for (int k = OffsetPoczRamki; k < (OffsetPoczRamki + ramkaLen - OffsetPoczNagl); k++) DlugoscNV++;

                        // Twenty bytes is the NV header size used below: marker at payload bytes 1
                        // to 3, COB-ID at 8 and 9, subindex at 10 and 11, and data from 20. A
                        // 20-byte payload therefore decodes with zero data bytes.
                        if (DlugoscNV >= 20)
                        {
                            int i;
                            for (i = 0; i < buf_tablica_bajtow.GetLength(0); i++) buf_tablica_bajtow[i] = 0;
                            i = 0;

                            //Protokół NV-SS3
                            if ((s[OffsetPoczRamki + 1] == '-') && (s[OffsetPoczRamki + 2] == 'S') && (s[OffsetPoczRamki + 3] == '3'))
                            {
                                // Payload byte 0 is not checked. COB-ID and subindex are
                                // little-endian: bytes 0x05, 0x01 give 5 + 1*256 = 261.
                                xWykrytoNV = true;
                                NV_Cobid = s[OffsetPoczRamki + 8] + (s[OffsetPoczRamki + 9] * 256);
                                NV_Subindex = (s[OffsetPoczRamki + 10] + (s[OffsetPoczRamki + 11] * 256));
                                sb_dane2.Remove(0, sb_dane.Length);

                                // Copies the data part, bounded by both the payload end and the
                                // 4096-byte buffer. NV_Rozmiar counts the bytes copied, and
                                // dane_dec2 lists them in decimal with a trailing comma: bytes 1
                                // and 2 give "1,2,".
                                for (int jj = (OffsetPoczRamki + 20); jj < (OffsetPoczRamki + ramkaLen - OffsetPoczNagl) && i < buf_tablica_bajtow.Length; jj++)
                                {
                                    NV_Rozmiar++;
                                    sb_dane2.Append(s[jj].ToString() + ",");
                                    buf_tablica_bajtow[i] = s[jj];
                                    i++;
                                }
                                dane_dec2 = sb_dane2.ToString();
                                pack_count_NV++;
                            }
                        }
                    }
                    else if (s[23] == 6) //TCP
                    {
                        // TCP frames are counted here whether or not TCP display is enabled.
                        pack_count_TCP++;
                        typRamki = "TCP";
                        OffsetPoczRamki = 38;  //początek ramki 14+20
                        OffsetPoczNagl = 0;
                        // Displayed data starts at byte 38 and runs to the smaller of the header
                        // length and the buffer length, so indexing never passes the end of s.
                        // Math.Max keeps the length at zero for frames shorter than 38 bytes, so
                        // the display loop does nothing.
                        ramkaLen = Math.Max(Math.Min(p.Length, s.Length) - 38, 0);
                    }
                    else
                    {
                        OffsetPoczRamki = 0;  //Inny protokół
                        OffsetPoczNagl = 0;
                        // Frames of any other protocol are shown from byte 0, the whole captured
                        // frame.
                        ramkaLen = Math.Min(p.Length, s.Length);
                        typRamki = "Inne";
                        pack_count_INNE++;
                    }
                }
                else
                {
                    OffsetPoczRamki = 0;  //Inny protokół
                    OffsetPoczNagl = 0;
                    ramkaLen = Math.Min(p.Length, s.Length);
                    typRamki = "Inne";
                    pack_count_INNE++;
                }

                if ((typRamki == "UDP") || (typRamki == "TCP"))
                {
                    try  //Wyciągnięcie numeru portu.
                    {
                        // Ports are big-endian at bytes 34 to 37: 0x04, 0xB2 gives 4*256 + 178 =
                        // 1202. If s is too short, the index exception is caught, a message goes
                        // to the main box, and the port stays 0.
                        port_z = s[34] * 256 + s[35]; //Port zrodlowy z ramki  
                        port_do = s[36] * 256 + s[37]; //Port docelowy z ramki 
                    }
                    catch
                    {
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "Blad podczas dekodowania numeru portu.", false,0);
                    }
                    try  //Wyciągnięcie adresu IP
                    {
                        // IPv4 source and destination sit at bytes 26 to 29 and 30 to 33 and are
                        // formatted as dotted decimal, matching the text typed in the address
                        // boxes.
                        adres_z = s[26].ToString() + "." + s[27].ToString() + "." + s[28].ToString() + "." + s[29].ToString();//Adres zrodlowy z ramki        
                        adres_do = s[30].ToString() + "." + s[31].ToString() + "." + s[32].ToString() + "." + s[33].ToString();//Adres docelowy z ramki
                    }
                    catch
                    {
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "Blad podczas dekodowania adresu IP", false,0);
                    }
                }
            }
            catch (Exception exc)
            {
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail(exc.ToString(),"bugreport@vendor.example","");
            }

            try
            {
                // typRamki stays empty only when the first try threw before classifying; then
                // nothing is displayed, but the counters below are still refreshed.
                if (typRamki != "")
                {
                    // Other frames are shown whenever that type is enabled; the port and address
                    // filters never apply to them.
                    if (xInne && typRamki == "Inne") xWyswietlWszystko = true; //Jeżeli wybrano tylko wyświetlenie innych typów pakietów/ramek (oprócz UDP/TCP)
                    if ((xUDP && typRamki == "UDP") || ((xTCP && typRamki == "TCP"))) //Wyświetlaj pakiety zgodnie z ustawieniami filtrów
                    {
                        // With no port or address filter checked, every enabled UDP or TCP frame
                        // is shown. Otherwise a frame is shown when any checked filter matches.
                        // Ports are compared as decimal text, so a box holding "01202" or a
                        // trailing space never matches 1202.
                        if ((!xPortZrodlowy) && (!xPortDocelowy) && (!xIpZrodlowe) && (!xIpDocelowe)) xWyswietlWszystko = true;
                        if (((port_z.ToString() == sPortZrodlowy) && xPortZrodlowy) || ((port_do.ToString() == sPortDocelowy) && xPortDocelowy)) { pack_count_MyPort++; xWyswietlWszystko = true; }
                        if (((adres_z == sIpZrodlowe) && xIpZrodlowe) || ((adres_do == sIpDocelowe) && xIpDocelowe)) { pack_count_MyAdres++; xWyswietlWszystko = true; }
                    }
                    try
                    {
                        // The culture is set on the thread running ReceivePacket so that the
                        // resource strings read below come in the configured language.
                        System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MySettings.Setting_JEZYK); //Określenie jezyka w programie
                    }
                    catch
                    {
                    }
                    // xWyswietlWszystko decides only the main log; the NV boxes and viewers
                    // further down are fed regardless.
                    if (xWyswietlWszystko)
                    {
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "---------------------------------------------------------------------------------------------------------------------------------------------------------------------", false,0);
                        if (typRamki == "UDP") this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_TYPRAMKI + "\t" + "[UDP]", false,0);
                        if (typRamki == "TCP") this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_TYPRAMKI + "\t" + "[TCP]", false,0);
                        // The else belongs only to the other-type test, so UDP and TCP frames get
                        // the source and destination lines and other frames do not.
                        if (typRamki == "Inne") this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_TYPRAMKI + "\t" + "[" + IxleDor.Properties.Resources.NVsniffer_INNA + "]", false, 0);
                        else
                        {
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_zrodlo + "\t\t[" + adres_z + "]" + "\t\tPORT \t\t[" + port_z.ToString() + "]", false, 0);
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_CEL + "   \t\t[" + adres_do + "]" + "\t\tPORT \t\t[" + port_do.ToString() + "]", false, 0);
                        }

                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DLUGOSC + "\t" + "[" + p.Length.ToString() + "]" + "\t\t\tTimestamp\t" + "[" + p.TimeStamp.ToString() + "]", false,0);
                        // buf_str has room for ramkaLen + 1 bytes. The copy fills indexes 0 to
                        // ramkaLen - OffsetPoczNagl - 1, and unfilled bytes stay zero before UTF-8
                        // decoding.
                        byte[] buf_str = new byte[ramkaLen + 1]; //Stworzenie tabeli z odczytanymi danymi zczytywanymi z ramki,
                        for (int i = OffsetPoczRamki; i < (OffsetPoczRamki + ramkaLen - OffsetPoczNagl); i++)
                        {
                            sb_dane.Append(s[i].ToString() + ",");
                            buf_str[i - OffsetPoczRamki] = s[i];
                        }
                        dane_dec = sb_dane.ToString();
                        dane_str = System.Text.Encoding.UTF8.GetString(buf_str);

                        if (xPokazujSurowaRamke == true)
                        {
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DANE + " dec\t" + "[" + dane_dec + "]", false,0);
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "]", false,0);
                        }
                        if (xPokazujRamkeJakoString == true)
                        {
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DANE + " string\t" + "[" + dane_str, false,0);
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "]", false,0);
                        }

                        if (xWykrytoNV)
                        {
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_WYKRYTOPROTOKOL, false, 0);
                            this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "COB-ID\t[" + NV_Cobid.ToString()+ "]\tSubindex\t[" + NV_Subindex.ToString() + "]\t" + IxleDor.Properties.Resources.NVsniffer_ILOSCBAJTOW + "\t[" + NV_Rozmiar.ToString() + "]", false, 0);
                        }
                    }
                    // NV handling runs even when the main filters hid the frame or UDP display is
                    // off, so the NV boxes and viewers see every decoded NV frame.
                    if (xWykrytoNV)
                    {
                        try //Zaawansowana analiza NV
                        {
                            // A viewer takes the frame only when its CurrentFrame.xReady is false
                            // and its COBID text equals the decimal COB-ID. Filling the fields and
                            // setting xReady to true marks the slot as taken, so frames arriving
                            // before xReady returns to false are skipped for that viewer.
                            // ReceiveNVframe is called directly, not through Invoke, and any
                            // exception in this loop is ignored.
                            for (int i = 0; i < NV_Sniffer_VarViewer_List.Count; i++)
                            {
                                if (NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.xReady == false)
                                {
                                    if ((NV_Cobid.ToString() == NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.COBID))
                                    {
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.FrameIP = adres_z;
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Cobid = NV_Cobid.ToString();

                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Subindex = "";
                                        // The subindex is padded to at least two digits: 7 becomes
                                        // "07", while 12 and 123 stay as they are.
                                        if (NV_Subindex < 10) NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Subindex += "0"; //Skopiuj COB-ID i subindex do poniszej zaawansowanej analizy NV
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Subindex += NV_Subindex.ToString();

                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Size = NV_Rozmiar;
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Timestamp = p.TimeStamp.ToString();
                                        // The viewer receives this frame's own buffer, not a copy,
                                        // which is why the buffer is allocated per call.
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.Data = buf_tablica_bajtow;
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.NV_Variables.CurrentFrame.xReady = true;
                                        NV_Sniffer_VarViewer_List.ElementAt(i).NV_Var.ReceiveNVframe();
                                    }
                                }
                            }
                        }
                        catch
                        {
                        }
                        
                        //Okno ze wszystkimi ramkami NV
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_zrodlo + "\t\t[" + adres_z + "]" + "\t\tPORT \t\t[" + port_z.ToString() + "]", true, 1);
                        // The block written to box 1 begins with a clearing call, so that box only
                        // ever shows the most recent NV frame.
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_CEL + "   \t\t[" + adres_do + "]" + "\t\tPORT \t\t[" + port_do.ToString() + "]", false, 1);
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DLUGOSC + "\t" + "[" + p.Length.ToString() + "]" + "\t\t\tTimestamp\t" + "[" + p.TimeStamp.ToString() + "]", false, 1);
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "", false, 1);
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "COB-ID\t[" + NV_Cobid.ToString() + "]\tSubindex\t[" + NV_Subindex.ToString() + "]\t" + IxleDor.Properties.Resources.NVsniffer_ILOSCBAJTOW + "\t[" + NV_Rozmiar.ToString() + "]", false, 1);
                        this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DANE + " dec\t[" + dane_dec2 + "]", false, 1);

                        //Okno z przefliterowanymi ramkami NV
                        if (((!checkBox_PortZrodlowy_sniff1.Checked) && (!checkBox_PortDocelowy_sniff1.Checked)) || (checkBox_PortZrodlowy_sniff1.Checked && (port_z.ToString() == sPortZrodlowy_sniff1)) || (checkBox_PortDocelowy_sniff1.Checked && (port_do.ToString() == sPortDocelowy_sniff1)))
                        if (((!checkBox_IpZrodlowe_sniff1.Checked) && (!checkBox_IpDocelowe_sniff1.Checked)) || (checkBox_IpZrodlowe_sniff1.Checked && (adres_z == sIpZrodlowe_sniff1)) || (checkBox_IpDocelowe_sniff1.Checked && (adres_do == sIpDocelowe_sniff1)))
                        if (((!checkBox_COBID_sniff1.Checked) && (!checkBox_SubIndex_sniff1.Checked)) || (checkBox_COBID_sniff1.Checked && (NV_Cobid.ToString() == sCOBID_sniff1)) || (checkBox_SubIndex_sniff1.Checked && (sSubIndex_sniff1 == NV_Subindex.ToString())))
                        {
                            // The three nested tests above form (source port OR destination port)
                            // AND (source address OR destination address) AND (COB-ID OR
                            // subindex); a group with both boxes unchecked passes. This test also
                            // requires at least one checkbox, so a window with no filters stays
                            // untouched. Subindex is compared unpadded: text "7" matches subindex
                            // 7, "07" does not.
                            if (checkBox_PortZrodlowy_sniff1.Checked || checkBox_PortDocelowy_sniff1.Checked || checkBox_IpZrodlowe_sniff1.Checked || checkBox_IpDocelowe_sniff1.Checked || checkBox_COBID_sniff1.Checked || checkBox_SubIndex_sniff1.Checked)
                            {
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_zrodlo + "\t\t[" + adres_z + "]" + "\t\tPORT \t\t[" + port_z.ToString() + "]", true, 2);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_CEL + "   \t\t[" + adres_do + "]" + "\t\tPORT \t\t[" + port_do.ToString() + "]", false, 2);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DLUGOSC + "\t" + "[" + p.Length.ToString() + "]" + "\t\t\tTimestamp\t" + "[" + p.TimeStamp.ToString() + "]", false, 2);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "", false, 2);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "COB-ID\t[" + NV_Cobid.ToString() + "]\tSubindex\t[" + NV_Subindex.ToString() + "]\t" + IxleDor.Properties.Resources.NVsniffer_ILOSCBAJTOW + "\t[" + NV_Rozmiar.ToString() + "]", false, 2);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DANE + " dec\t[" + dane_dec2 + "]", false, 2);
                            }
                        }

                        // Counted separately from the display test: if the port matches but the
                        // COB-ID does not, MyPort_sniff1 still grows although nothing is shown.
                        if ((checkBox_PortZrodlowy_sniff1.Checked && (port_z.ToString() == sPortZrodlowy_sniff1)) || (checkBox_PortDocelowy_sniff1.Checked && (port_do.ToString() == sPortDocelowy_sniff1))) pack_count_MyPort_sniff1++;
                        if ((checkBox_IpZrodlowe_sniff1.Checked && (adres_z == sIpZrodlowe_sniff1)) || (checkBox_IpDocelowe_sniff1.Checked && (adres_do == sIpDocelowe_sniff1))) pack_count_MyAdres_sniff1++;
                        if (checkBox_COBID_sniff1.Checked && (NV_Cobid.ToString() == sCOBID_sniff1)) pack_count_MyCobID_sniff1++;
                        if (checkBox_SubIndex_sniff1.Checked && (sSubIndex_sniff1 == NV_Subindex.ToString())) pack_count_MySubindex_sniff1++;

                        //Okno z przefliterowanymi ramkami NV
                        if (((!checkBox_PortZrodlowy_sniff2.Checked) && (!checkBox_PortDocelowy_sniff2.Checked)) || (checkBox_PortZrodlowy_sniff2.Checked && (port_z.ToString() == sPortZrodlowy_sniff2)) || (checkBox_PortDocelowy_sniff2.Checked && (port_do.ToString() == sPortDocelowy_sniff2)))
                        if (((!checkBox_IpZrodlowe_sniff2.Checked) && (!checkBox_IpDocelowe_sniff2.Checked)) || (checkBox_IpZrodlowe_sniff2.Checked && (adres_z == sIpZrodlowe_sniff2)) || (checkBox_IpDocelowe_sniff2.Checked && (adres_do == sIpDocelowe_sniff2)))
                        if (((!checkBox_COBID_sniff2.Checked) && (!checkBox_SubIndex_sniff2.Checked)) || (checkBox_COBID_sniff2.Checked && (NV_Cobid.ToString() == sCOBID_sniff2)) || (checkBox_SubIndex_sniff2.Checked && (sSubIndex_sniff2 == NV_Subindex.ToString())))
                        {
                            if (checkBox_PortZrodlowy_sniff2.Checked || checkBox_PortDocelowy_sniff2.Checked || checkBox_IpZrodlowe_sniff2.Checked || checkBox_IpDocelowe_sniff2.Checked || checkBox_COBID_sniff2.Checked || checkBox_SubIndex_sniff2.Checked)
                            {
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_zrodlo + "\t\t[" + adres_z + "]" + "\t\tPORT \t\t[" + port_z.ToString() + "]", true, 3);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_CEL + "   \t\t[" + adres_do + "]" + "\t\tPORT \t\t[" + port_do.ToString() + "]", false, 3);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DLUGOSC + "\t" + "[" + p.Length.ToString() + "]" + "\t\t\tTimestamp\t" + "[" + p.TimeStamp.ToString() + "]", false, 3);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "", false, 3);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "COB-ID\t[" + NV_Cobid.ToString() + "]\tSubindex\t[" + NV_Subindex.ToString() + "]\t" + IxleDor.Properties.Resources.NVsniffer_ILOSCBAJTOW + "\t[" + NV_Rozmiar.ToString() + "]", false, 3);
                                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), IxleDor.Properties.Resources.NVsniffer_DANE + " dec\t[" + dane_dec2 + "]", false, 3);
                            }
                        }

                        // Same counting rules for the second filtered window, each group counted
                        // on its own.
                        if ((checkBox_PortZrodlowy_sniff2.Checked && (port_z.ToString() == sPortZrodlowy_sniff2)) || (checkBox_PortDocelowy_sniff2.Checked && (port_do.ToString() == sPortDocelowy_sniff2))) pack_count_MyPort_sniff2++;
                        if ((checkBox_IpZrodlowe_sniff2.Checked && (adres_z == sIpZrodlowe_sniff2)) || (checkBox_IpDocelowe_sniff2.Checked && (adres_do == sIpDocelowe_sniff2))) pack_count_MyAdres_sniff2++;
                        if (checkBox_COBID_sniff2.Checked && (NV_Cobid.ToString() == sCOBID_sniff2)) pack_count_MyCobID_sniff2++;
                        if (checkBox_SubIndex_sniff2.Checked && (sSubIndex_sniff2 == NV_Subindex.ToString())) pack_count_MySubindex_sniff2++;
                    }
                }
            }
            catch
            {
            }

            // Labels and bars are refreshed for every frame, shown or not. Invoke waits until the
            // UI thread has run each call before ReceivePacket returns.
            this.Invoke(new DelegatZmianaLabelkiPakietow(labelka), 1); //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            this.Invoke(new DelegatZmianaLabelkiPakietow(labelka), 2); //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            this.Invoke(new DelegatZmianaLabelkiPakietow(labelka), 3); //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            this.Invoke(new DelegatUzycieProcentowe(UzycieProcentowe)); //Aktualizacja pasków postępu wyliczenia zawartości poszczególnych typów pakietów
        }
        /// <summary>
        /// Removes the first window whose Instance matches, then returns at once. Changing a List
        /// during foreach makes the next MoveNext throw, so the loop must not continue after
        /// RemoveAt. If no window matches, the list is unchanged.
        /// </summary>
        public void DeleteVarViewerFormFromList(int instance)
        {
            int i = 0;
            foreach (NV_Sniffer_VarViewer form in NV_Sniffer_VarViewer_List)
            {
                if (form.Instance == instance)
                {
                    NV_Sniffer_VarViewer_List.RemoveAt(i);
                    return;
                }
                i++;
            }
        }
        /// <summary>
        /// Stops and closes the adapter and unlocks the adapter list. The save and clear buttons
        /// stay visible, and the ReceivePacket handler stays attached to wpcap for the next START.
        /// </summary>
        private void butStop_Click(object sender, EventArgs e)
        {
            if (wpcap != null)
            {
                wpcap.StopListen();
                wpcap.Close();
                listaInterfejsow.Enabled = true;
                butStop.Enabled = false; butStop.Visible = false;
                butStart.Enabled = true; butStart.Visible = true;
                labPacketCnt.Text = IxleDor.Properties.Resources.NVsniffer_wcisnijStart;
            }
        }

        /// <summary>
        /// Scrolls the main log to the caret on every text change.
        /// </summary>
        private void rtb_TextChanged(object sender, EventArgs e)
        {
            rtb.ScrollToCaret();
        }
        /// <summary>
        /// Created on the first start and reused afterwards; null means capture was never started.
        /// </summary>
        private dotnetWinpCap.dotnetWinpCap wpcap = null;           // Instacja biblioteki dotnetWinpCap
        /// <summary>
        /// Non-null once the handler has been attached to wpcap; start_nasluchu tests it so the
        /// handler is attached only once.
        /// </summary>
        private dotnetWinpCap.dotnetWinpCap.ReceivePacket rcvPack = null;   // Referencja do procedury przechwytywania pakietów
        /// <summary>
        /// Runs after NV_Sniffer_FormClosing. It stops capture, then deletes dotnetWinpcap.dll
        /// resolved against the current working directory by Path.GetFullPath. Each failure is sent
        /// through eMail.SendEmail and does not stop the remaining steps.
        /// </summary>
        private void NV_Sniffer_FormClosed_1(object sender, FormClosedEventArgs e)
        {
            try
            {
                if (wpcap != null)
                {
                    wpcap.StopListen();
                    wpcap.Close();
                }
            }
            catch (Exception exc)
            {
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail(exc.ToString(), "bugreport@vendor.example", "");
            }
                try
                {
                    File.Delete(Path.GetFullPath("dotnetWinpcap.dll"));
                }
                catch (Exception exc)
                {
                    eMail.eMail mail = new eMail.eMail();
                    mail.SendEmail(exc.ToString(), "bugreport@vendor.example", "");
                }
        }
        /// <summary>
        /// Closes the viewer windows first, then saves settings from the controls, stops capture
        /// and deletes the library file. The loop is bounded at 51 passes so it ends even if
        /// closing a viewer does not shrink the list; exceptions from ElementAt or Close are
        /// ignored.
        /// </summary>
        private void NV_Sniffer_FormClosing(object sender, FormClosingEventArgs e)
        {
            int i = 0;
            while (NV_Sniffer_VarViewer_List.Count > 0)
            {
                try
                {
                    NV_Sniffer_VarViewer_List.ElementAt(i).Close();
                }
                catch
                {
                }
                i++;
                if (i > 50) break;
            }

            // Saving here, before the form is disposed, is needed because
            // zapisz_ustawienia_programu reads the control values.
            zapisz_ustawienia_programu();
            try
            {
                if (wpcap != null)
                {
                    wpcap.StopListen();
                    wpcap.Close();
                }
            }
            catch (Exception exc)
            {
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail(exc.ToString(), "bugreport@vendor.example", "");
            }
            try
            {
                File.Delete(Path.GetFullPath("dotnetWinpcap.dll"));
            }
            catch (Exception exc)
            {
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail(exc.ToString(), "bugreport@vendor.example", "");
            }
        }

        private void labPacketCnt_Click(object sender, EventArgs e)
        {

        }
        private void checkBox_PortZrodlowy_CheckedChanged(object sender, EventArgs e)
        {
            xPortZrodlowy = checkBox_PortZrodlowy.Checked;
        }

        private void checkBox_PortDocelowy_CheckedChanged(object sender, EventArgs e)
        {
            xPortDocelowy = checkBox_PortDocelowy.Checked;
        }

        private void richTextBox_PortZrodlowy_TextChanged(object sender, EventArgs e)
        {
            sPortZrodlowy = richTextBox_PortZrodlowy.Text;
        }

        private void richTextBox_PortDocelowy_TextChanged(object sender, EventArgs e)
        {
            sPortDocelowy = richTextBox_PortDocelowy.Text;
        }

        /// <summary>
        /// Empties all four boxes and zeroes every counter, then refreshes the labels and bars.
        /// With every counter at zero, UzycieProcentowe divides zero by zero and ogranicz brings
        /// the bars to a valid value. Invoke from the UI thread runs these calls directly.
        /// </summary>
        private void button_CzyscOkno_Click(object sender, EventArgs e)
        {
            rtb.Clear();
            richTextBox_wszystkieCOBID.Clear();
            richTextBox_Sniff1.Clear();
            richTextBox_Sniff2.Clear();
            pack_count_INNE = 0; pack_count_UDP = 0; pack_count_TCP = 0; pack_count_NV = 0; pack_count_MyPort = 0; pack_count_MyAdres = 0;
            pack_count_MyPort_sniff1 = 0; pack_count_MyAdres_sniff1 = 0; pack_count_MyCobID_sniff1 = 0; pack_count_MySubindex_sniff1 = 0;
            pack_count_MyPort_sniff2 = 0; pack_count_MyAdres_sniff2 = 0; pack_count_MyCobID_sniff2 = 0; pack_count_MySubindex_sniff2 = 0;

            this.Invoke(new DelegatZmianaLabelkiPakietow(labelka), 1); //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            this.Invoke(new DelegatZmianaLabelkiPakietow(labelka), 2); //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            this.Invoke(new DelegatZmianaLabelkiPakietow(labelka), 3); //Wyświetlenie licznika pakietów na kolejnych polach dekodujących sniff
            this.Invoke(new DelegatUzycieProcentowe(UzycieProcentowe)); //Aktualizacja pasków postępu wyliczenia zawartości poszczególnych typów pakietów
        }

        private void checkBox_IpZrodlowe_CheckedChanged(object sender, EventArgs e)
        {
            xIpZrodlowe = checkBox_IpZrodlowe.Checked;
        }

        private void checkBox_IpDocelowe_CheckedChanged(object sender, EventArgs e)
        {
            xIpDocelowe = checkBox_IpDocelowe.Checked;
        }

        private void richTextBox_IpZrodlowe_TextChanged(object sender, EventArgs e)
        {
            sIpZrodlowe = richTextBox_IpZrodlowe.Text;
        }

        private void richTextBox_IpDocelowe_TextChanged(object sender, EventArgs e)
        {
            sIpDocelowe = richTextBox_IpDocelowe.Text;
        }

        private void checkBox_udp_CheckedChanged(object sender, EventArgs e)
        {
            xUDP = checkBox_udp.Checked;
        }

        private void checkBox_tcp_CheckedChanged(object sender, EventArgs e)
        {
            xTCP = checkBox_tcp.Checked;
        }

        private void checkBox_inne_CheckedChanged(object sender, EventArgs e)
        {
            xInne = checkBox_inne.Checked;
        }

        /// <summary>
        /// Saves only the main log. A .txt extension, compared case-insensitively, gives plain
        /// text; any other name gives RTF. An error is emailed and also written into the main log.
        /// </summary>
        private void button_ZapiszPlik_Click(object sender, EventArgs e)
        {
            try
            {
                SaveFileDialog saveFileDialog_log = new SaveFileDialog();
                saveFileDialog_log.Filter = "Text Files (*.txt)|*.txt|RTF Files (*.rtf)|*.rtf";
                saveFileDialog_log.AddExtension = true;
                if (saveFileDialog_log.ShowDialog() == DialogResult.OK)
                {
                    if (Path.GetExtension(saveFileDialog_log.FileName).ToLower() == ".txt")
                    {
                        rtb.SaveFile(saveFileDialog_log.FileName, RichTextBoxStreamType.PlainText);
                    }
                    else rtb.SaveFile(saveFileDialog_log.FileName, RichTextBoxStreamType.RichText);
                }
            }
            catch (Exception exc)
            {
                eMail.eMail mail = new eMail.eMail();
                mail.SendEmail("Blad podczas zapisu do pliku: " + exc.ToString(), "bugreport@vendor.example", "");
                this.Invoke(new DelegatWyswietlanieTextBox(wyswietl), "Blad podczas zapisu do pliku: " + exc.ToString(), false, 0);
            }
        }

        private void checkBox_PokazujSurowaRamke_CheckedChanged(object sender, EventArgs e)
        {
            xPokazujSurowaRamke = checkBox_PokazujSurowaRamke.Checked;
        }

        private void checkBox_PokazujRamkeJakoString_CheckedChanged(object sender, EventArgs e)
        {
            xPokazujRamkeJakoString = checkBox_PokazujRamkeJakoString.Checked;
        }

        private void richTextBox_wszystkieCOBID_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The two widths correspond to the designer layout: the NV group boxes start at X 538, so
        /// 544 shows only the left column and 1013 shows both.
        /// </summary>
        private void checkBox_DekodujNV_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBox_DekodujNV.Checked) xRozmiarOkna = true;
            else xRozmiarOkna = false;
            if (xRozmiarOkna) this.Width = 1013;
            else this.Width = 544;
        }

        private void richTextBox_PortZrodlowy_sniff1_TextChanged(object sender, EventArgs e)
        {
            sPortZrodlowy_sniff1 = richTextBox_PortZrodlowy_sniff1.Text;
        }

        private void richTextBox_PortDocelowy_sniff1_TextChanged(object sender, EventArgs e)
        {
            sPortDocelowy_sniff1 = richTextBox_PortDocelowy_sniff1.Text;
        }

        private void richTextBox_IpZrodlowe_sniff1_TextChanged(object sender, EventArgs e)
        {
            sIpZrodlowe_sniff1 = richTextBox_IpZrodlowe_sniff1.Text;
        }

        private void richTextBox_IpDocelowe_sniff1_TextChanged(object sender, EventArgs e)
        {
            sIpDocelowe_sniff1 = richTextBox_IpDocelowe_sniff1.Text;
        }

        private void richTextBox_COBID_sniff1_TextChanged(object sender, EventArgs e)
        {
            sCOBID_sniff1 = richTextBox_COBID_sniff1.Text;
        }

        private void richTextBox_SubIndex_sniff1_TextChanged(object sender, EventArgs e)
        {
            sSubIndex_sniff1 = richTextBox_SubIndex_sniff1.Text;
        }

        private void richTextBox_PortZrodlowy_sniff2_TextChanged(object sender, EventArgs e)
        {
            sPortZrodlowy_sniff2 = richTextBox_PortZrodlowy_sniff2.Text;
        }

        private void richTextBox_PortDocelowy_sniff2_TextChanged(object sender, EventArgs e)
        {
            sPortDocelowy_sniff2 = richTextBox_PortDocelowy_sniff2.Text;
        }

        private void richTextBox_IpZrodlowe_sniff2_TextChanged(object sender, EventArgs e)
        {
            sIpZrodlowe_sniff2 = richTextBox_IpZrodlowe_sniff2.Text;
        }

        private void richTextBox_IpDocelowe_sniff2_TextChanged(object sender, EventArgs e)
        {
            sIpDocelowe_sniff2 = richTextBox_IpDocelowe_sniff2.Text;
        }

        private void richTextBox_COBID_sniff2_TextChanged(object sender, EventArgs e)
        {
            sCOBID_sniff2 = richTextBox_COBID_sniff2.Text;
        }

        private void richTextBox_SubIndex_sniff2_TextChanged(object sender, EventArgs e)
        {
            sSubIndex_sniff2 = richTextBox_SubIndex_sniff2.Text;
        }

        /// <summary>
        /// Sets the language, makes the adapter list a drop-down list so no free text can be
        /// entered, and fills it from FindAllDevs only while wpcap is null. It restores the saved
        /// adapter index, then handles missing drivers. Finally it loads settings, sets the
        /// buttons, optionally starts capture and applies localized texts. Setting SelectedIndex
        /// raises SelectedIndexChanged, which saves the index back.
        /// </summary>
        private void NV_Sniffer_Load(object sender, EventArgs e)
        {
            MySettings = MySettings.loadMyAppSettings();
            button_UruchomVarViewer.Enabled = false;
            try { System.Threading.Thread.CurrentThread.CurrentUICulture = new System.Globalization.CultureInfo(MySettings.Setting_JEZYK); } catch { } //Określenie jezyka w programie

            listaInterfejsow.DropDownStyle = ComboBoxStyle.DropDownList;  //ustalenie ze w formie nie bedzie pustej opcji

            MySettings = MySettings.loadMyAppSettings();

            #region  --- Pobranie listy karty sieciowych ---
            try
            {
                if (wpcap == null)
                {
                    devlist = dotnetWinpCap.dotnetWinpCap.FindAllDevs();
                    for (int i = 0; i <= (devlist.Count - 1); i++)
                    {
                        listaInterfejsow.Items.Add(((Device)devlist[i]).winName.ToString() + " [" + ((Device)devlist[i]).Description.ToString()+ "]");
                        // Enabled inside the loop, so the viewer button becomes usable only when
                        // at least one adapter was found.
                        button_UruchomVarViewer.Enabled = true;
                    }
                }

                // A saved index past the end falls back to 0: saved 3 with two adapters gives 3 >=
                // 2, so 0 is used. With no adapters, setting index 0 throws
                // ArgumentOutOfRangeException, and the catch below marks the drivers as missing.
                if (MySettings.Setting_SnifferListaInterfejsow[instancja] >= (listaInterfejsow.Items.Count)) listaInterfejsow.SelectedIndex = 0;
                else listaInterfejsow.SelectedIndex = MySettings.Setting_SnifferListaInterfejsow[instancja]; //Interfejs zapamiętany w ustawieniach
            }
            catch
            {
                BrakWinPcap = true;
            }
            if (listaInterfejsow.Items.Count == 0) BrakWinPcap = true;
            // Reached when the device query threw or found no adapters. The operating system
            // caption from WMI picks which message and download page to use, the message is
            // emailed and shown, and the form is closed.
            if (BrakWinPcap) //Wykryto brak driverów
            {
                // Wyznaczenie systemu operacyjnego
                string ver = "";
                ManagementObjectSearcher objMOS = new ManagementObjectSearcher("select * from Win32_OperatingSystem");
                foreach (ManagementObject objMO in objMOS.Get())
                {
                    if (objMO["Caption"] != null)
                    {
                        ver = objMO["Caption"].ToString();
                        break;
                    }
                }
                eMail.eMail mail = new eMail.eMail();
                // The check is a plain substring test, so any caption containing "10" takes this
                // branch.
                if (ver.Contains("10"))  //W przypadku Windowsa 10
                {
                    Process.Start("http://www.win10pcap.org/download/");
                    mail.SendEmail(IxleDor.Properties.Resources.NVsniffer_BRAKDRIVERA_w10, "bugreport@vendor.example", "");
                    MessageBox.Show(IxleDor.Properties.Resources.NVsniffer_BRAKDRIVERA_w10, IxleDor.Properties.Resources.NVsniffer_BRAKDRIVERABELKA, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                else
                {
                    Process.Start("https://www.winpcap.org/install/");
                    mail.SendEmail(IxleDor.Properties.Resources.NVsniffer_BRAKDRIVERA, "bugreport@vendor.example", "");
                    MessageBox.Show(IxleDor.Properties.Resources.NVsniffer_BRAKDRIVERA, IxleDor.Properties.Resources.NVsniffer_BRAKDRIVERABELKA, MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
                // Execution continues with the rest of Load after Close returns, so settings are
                // still loaded and the buttons still set.
                try { this.Close(); }
                catch { }
            }
            #endregion

            wczytaj_ustawienia_programu();

            //Wyzerowanie przycisków sterujących całym formularzem
            butStop.Enabled = false; butStop.Visible = false;
            // START appears only when adapters were found; STOP, save and clear stay hidden until
            // capture starts.
            butStart.Enabled = !BrakWinPcap; butStart.Visible = !BrakWinPcap;
            button_ZapiszPlik.Enabled = false; button_ZapiszPlik.Visible = false;
            button_CzyscOkno.Enabled = false; button_CzyscOkno.Visible = false;

            // Autostart uses the adapter index restored above and the mirror fields loaded by
            // wczytaj_ustawienia_programu.
            if (MySettings.Setting_Konfiguracja_UruchamiajNVsniffer_nasluch == true && BrakWinPcap == false)
            {
                start_nasluchu(); //Uruchom nasłuch bez naciskania przycisku start
            }

            groupBox4.Text = IxleDor.Properties.Resources.NVsniffer_interfejsNasluchu;
            groupBox1.Text = IxleDor.Properties.Resources.NVsniffer_konfiguracja;
            checkBox_inne.Text = IxleDor.Properties.Resources.NVsniffer_inne;
            checkBox_PokazujSurowaRamke.Text = IxleDor.Properties.Resources.NVsniffer_pokazujSurowaRamke;
            checkBox_PokazujRamkeJakoString.Text = IxleDor.Properties.Resources.NVsniffer_pokazujRamkeJakoString;
            checkBox_DekodujNV.Text = IxleDor.Properties.Resources.NVsniffer_ZaawansowanaAnalizaNV;
            checkBox_PortZrodlowy.Text = IxleDor.Properties.Resources.NVsniffer_Zrodlowy;
            checkBox_IpZrodlowe.Text = IxleDor.Properties.Resources.NVsniffer_Zrodlowy;
            checkBox_PortZrodlowy_sniff1.Text = IxleDor.Properties.Resources.NVsniffer_Zrodlowy;
            checkBox_PortZrodlowy_sniff2.Text = IxleDor.Properties.Resources.NVsniffer_Zrodlowy;
            checkBox_IpZrodlowe_sniff1.Text = IxleDor.Properties.Resources.NVsniffer_Zrodlowy;
            checkBox_IpZrodlowe_sniff2.Text = IxleDor.Properties.Resources.NVsniffer_Zrodlowy;
            checkBox_PortDocelowy.Text = IxleDor.Properties.Resources.NVsniffer_Docelowy;
            checkBox_IpDocelowe.Text = IxleDor.Properties.Resources.NVsniffer_Docelowy;
            checkBox_PortDocelowy_sniff1.Text = IxleDor.Properties.Resources.NVsniffer_Docelowy;
            checkBox_IpDocelowe_sniff1.Text = IxleDor.Properties.Resources.NVsniffer_Docelowy;
            checkBox_PortDocelowy_sniff2.Text = IxleDor.Properties.Resources.NVsniffer_Docelowy;
            checkBox_IpDocelowe_sniff2.Text = IxleDor.Properties.Resources.NVsniffer_Docelowy;
            // The information texts replace the main and filtered boxes' contents, and the first
            // START press clears the main one.
            rtb.Text = IxleDor.Properties.Resources.NVsniffer_InfoMainWindow;
            richTextBox_Sniff1.Text = IxleDor.Properties.Resources.NVsniffer_InfoLittleWindow;
            richTextBox_Sniff2.Text = IxleDor.Properties.Resources.NVsniffer_InfoLittleWindow;
            label2.Text = IxleDor.Properties.Resources.NVsniffer_WszystkieTrybyNasluchu;
            label1.Text = IxleDor.Properties.Resources.NVsniffer_tylkoDlaNasluchuTCPUDP;
            groupBox3.Text = IxleDor.Properties.Resources.NVsniffer_sterowanie;
            groupBox2.Text = IxleDor.Properties.Resources.NVsniffer_ZestawienieZawartosci;
            button_ZapiszPlik.Text = IxleDor.Properties.Resources.NVsniffer_ZapiszZawartoscOknaDoPliku;
            groupBox_wyswietlanie.Text = IxleDor.Properties.Resources.NVsniffer_wyswietlanie;
            groupBox_wszystkieCOBID.Text = IxleDor.Properties.Resources.NVsniffer_WszystkiePrzechwyconeRamki;
            groupBox6.Text = IxleDor.Properties.Resources.NVsniffer_tylkoramkidla;
            groupBox7.Text = IxleDor.Properties.Resources.NVsniffer_tylkoramkidla;
            labPacketCnt.Text = IxleDor.Properties.Resources.NVsniffer_wcisnijStart;
        }

        /// <summary>
        /// Runs after Load and applies the stored settings to the controls and mirrors once more.
        /// </summary>
        private void NV_Sniffer_Shown(object sender, EventArgs e)
        {
            wczytaj_ustawienia_programu(); //Załadowanie zawartości pliku konfiguracyjnego
        }

        private void progressBar_zestawienie_INNE_Click(object sender, EventArgs e)
        {

        }

        private void progressBar_zestawienie_NV_Click(object sender, EventArgs e)
        {

        }

        private void progressBar_zestawienie_TCP_Click(object sender, EventArgs e)
        {

        }

        private void label_Zestawienie_udp_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The index is saved on every change, including the assignment made in NV_Sniffer_Load.
        /// </summary>
        private void listaInterfejsow_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Load, modify and save keep the other stored fields intact while the slot's adapter
            // index is updated.
            MySettings = MySettings.loadMyAppSettings();
            MySettings.Setting_SnifferListaInterfejsow[instancja] = listaInterfejsow.SelectedIndex;
            MySettings.saveMyAppSettings(MySettings);
        }

        /// <summary>
        /// Creates a viewer, gives it the next Instance number and a reference back to this form,
        /// adds it to the list and shows it without blocking. Instance then grows, so the next
        /// viewer gets a new number.
        /// </summary>
        private void button_UruchomVarViewer_Click(object sender, EventArgs e)
        {
            NV_Sniffer_VarViewer form = new NV_Sniffer_VarViewer();
            form.ParentForm_NV_Sniffer_Scanner = this;
            NV_Sniffer_VarViewer_List.Add(form);
            NV_Sniffer_VarViewer_List.ElementAt(NV_Sniffer_VarViewer_List.Count - 1).Instance = Instance;
            NV_Sniffer_VarViewer_List.ElementAt(NV_Sniffer_VarViewer_List.Count - 1).ParentForm_NV_Sniffer_Scanner = this;
            NV_Sniffer_VarViewer_List.ElementAt(NV_Sniffer_VarViewer_List.Count - 1).Show();
            Instance++;
        }
        /// <summary>
        /// The timer is enabled in the designer and polls the list count, keeping the button
        /// caption in step however the list changes; with no viewers open it shows the plain
        /// caption.
        /// </summary>
        private void timer_IloscInstancjiVarViewer_Tick(object sender, EventArgs e)
        {
            if (NV_Sniffer_VarViewer_List.Count == 0) button_UruchomVarViewer.Text = IxleDor.Properties.Resources.NVsniffer_PODGLAD;    //Brak podglądów zmiennych NV
            else button_UruchomVarViewer.Text = IxleDor.Properties.Resources.NVsniffer_PODGLAD + " [" + IxleDor.Properties.Resources.NVsniffer_PODGLADINSTANCJE + ": " + NV_Sniffer_VarViewer_List.Count.ToString() + "]";  //Jest co przeglądać :-)
        }
    }
}
