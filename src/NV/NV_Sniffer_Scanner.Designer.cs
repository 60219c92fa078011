namespace NV
{
    partial class NV_Sniffer_Scanner
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NV_Sniffer_Scanner));
            this.butStart = new System.Windows.Forms.Button();
            this.listaInterfejsow = new System.Windows.Forms.ComboBox();
            this.butStop = new System.Windows.Forms.Button();
            this.labPacketCnt = new System.Windows.Forms.Label();
            this.rtb = new System.Windows.Forms.RichTextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.checkBox_udp = new System.Windows.Forms.CheckBox();
            this.checkBox_tcp = new System.Windows.Forms.CheckBox();
            this.checkBox_inne = new System.Windows.Forms.CheckBox();
            this.groupBox_wyswietlanie = new System.Windows.Forms.GroupBox();
            this.checkBox_DekodujNV = new System.Windows.Forms.CheckBox();
            this.checkBox_PokazujRamkeJakoString = new System.Windows.Forms.CheckBox();
            this.checkBox_PokazujSurowaRamke = new System.Windows.Forms.CheckBox();
            this.groupBox_port = new System.Windows.Forms.GroupBox();
            this.checkBox_PortDocelowy = new System.Windows.Forms.CheckBox();
            this.checkBox_PortZrodlowy = new System.Windows.Forms.CheckBox();
            this.richTextBox_PortZrodlowy = new System.Windows.Forms.RichTextBox();
            this.richTextBox_PortDocelowy = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.groupBox_adres = new System.Windows.Forms.GroupBox();
            this.checkBox_IpDocelowe = new System.Windows.Forms.CheckBox();
            this.checkBox_IpZrodlowe = new System.Windows.Forms.CheckBox();
            this.richTextBox_IpZrodlowe = new System.Windows.Forms.RichTextBox();
            this.richTextBox_IpDocelowe = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button_CzyscOkno = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.button_ZapiszPlik = new System.Windows.Forms.Button();
            this.groupBox_wszystkieCOBID = new System.Windows.Forms.GroupBox();
            this.button_UruchomVarViewer = new System.Windows.Forms.Button();
            this.richTextBox_wszystkieCOBID = new System.Windows.Forms.RichTextBox();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.labPacketCnt_sniff1 = new System.Windows.Forms.Label();
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.checkBox_SubIndex_sniff1 = new System.Windows.Forms.CheckBox();
            this.checkBox_COBID_sniff1 = new System.Windows.Forms.CheckBox();
            this.richTextBox_COBID_sniff1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_SubIndex_sniff1 = new System.Windows.Forms.RichTextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.checkBox_PortDocelowy_sniff1 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortZrodlowy_sniff1 = new System.Windows.Forms.CheckBox();
            this.richTextBox_PortZrodlowy_sniff1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_PortDocelowy_sniff1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_Sniff1 = new System.Windows.Forms.RichTextBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.checkBox_IpDocelowe_sniff1 = new System.Windows.Forms.CheckBox();
            this.checkBox_IpZrodlowe_sniff1 = new System.Windows.Forms.CheckBox();
            this.richTextBox_IpZrodlowe_sniff1 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_IpDocelowe_sniff1 = new System.Windows.Forms.RichTextBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.labPacketCnt_sniff2 = new System.Windows.Forms.Label();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.checkBox_SubIndex_sniff2 = new System.Windows.Forms.CheckBox();
            this.checkBox_COBID_sniff2 = new System.Windows.Forms.CheckBox();
            this.richTextBox_COBID_sniff2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_SubIndex_sniff2 = new System.Windows.Forms.RichTextBox();
            this.groupBox11 = new System.Windows.Forms.GroupBox();
            this.checkBox_PortDocelowy_sniff2 = new System.Windows.Forms.CheckBox();
            this.checkBox_PortZrodlowy_sniff2 = new System.Windows.Forms.CheckBox();
            this.richTextBox_PortZrodlowy_sniff2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_PortDocelowy_sniff2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_Sniff2 = new System.Windows.Forms.RichTextBox();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.checkBox_IpDocelowe_sniff2 = new System.Windows.Forms.CheckBox();
            this.checkBox_IpZrodlowe_sniff2 = new System.Windows.Forms.CheckBox();
            this.richTextBox_IpZrodlowe_sniff2 = new System.Windows.Forms.RichTextBox();
            this.richTextBox_IpDocelowe_sniff2 = new System.Windows.Forms.RichTextBox();
            this.progressBar_zestawienie_UDP = new System.Windows.Forms.ProgressBar();
            this.progressBar_zestawienie_NV = new System.Windows.Forms.ProgressBar();
            this.progressBar_zestawienie_TCP = new System.Windows.Forms.ProgressBar();
            this.progressBar_zestawienie_INNE = new System.Windows.Forms.ProgressBar();
            this.label_Zestawienie_udp = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label_Zestawienie_iloscPakietow_inne = new System.Windows.Forms.Label();
            this.label_Zestawienie_iloscPakietow_tcp = new System.Windows.Forms.Label();
            this.label_Zestawienie_iloscPakietow_nv = new System.Windows.Forms.Label();
            this.label_Zestawienie_iloscPakietow_udp = new System.Windows.Forms.Label();
            this.label_Zestawienie_inne = new System.Windows.Forms.Label();
            this.label_Zestawienie_tcp = new System.Windows.Forms.Label();
            this.label_Zestawienie_NV = new System.Windows.Forms.Label();
            this.timer_IloscInstancjiVarViewer = new System.Windows.Forms.Timer(this.components);
            this.groupBox1.SuspendLayout();
            this.groupBox4.SuspendLayout();
            this.groupBox_wyswietlanie.SuspendLayout();
            this.groupBox_port.SuspendLayout();
            this.groupBox_adres.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.groupBox_wszystkieCOBID.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.groupBox9.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.groupBox8.SuspendLayout();
            this.groupBox7.SuspendLayout();
            this.groupBox10.SuspendLayout();
            this.groupBox11.SuspendLayout();
            this.groupBox12.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // butStart
            // 
            this.butStart.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butStart.Location = new System.Drawing.Point(6, 19);
            this.butStart.Name = "butStart";
            this.butStart.Size = new System.Drawing.Size(104, 24);
            this.butStart.TabIndex = 0;
            this.butStart.Text = "START";
            this.butStart.Click += new System.EventHandler(this.startNasluchu_Click);
            // 
            // listaInterfejsow
            // 
            this.listaInterfejsow.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.listaInterfejsow.Location = new System.Drawing.Point(6, 17);
            this.listaInterfejsow.Name = "listaInterfejsow";
            this.listaInterfejsow.Size = new System.Drawing.Size(310, 21);
            this.listaInterfejsow.TabIndex = 2;
            this.listaInterfejsow.SelectedIndexChanged += new System.EventHandler(this.listaInterfejsow_SelectedIndexChanged);
            // 
            // butStop
            // 
            this.butStop.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.butStop.Location = new System.Drawing.Point(7, 19);
            this.butStop.Name = "butStop";
            this.butStop.Size = new System.Drawing.Size(104, 24);
            this.butStop.TabIndex = 3;
            this.butStop.Text = "STOP";
            this.butStop.Click += new System.EventHandler(this.butStop_Click);
            // 
            // labPacketCnt
            // 
            this.labPacketCnt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPacketCnt.Location = new System.Drawing.Point(4, 44);
            this.labPacketCnt.Name = "labPacketCnt";
            this.labPacketCnt.Size = new System.Drawing.Size(511, 13);
            this.labPacketCnt.TabIndex = 9;
            this.labPacketCnt.Text = "Wciśnij przycisk \"START\" aby rozpocząć rejestrację ramek.";
            this.labPacketCnt.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            this.labPacketCnt.Click += new System.EventHandler(this.labPacketCnt_Click);
            // 
            // rtb
            // 
            this.rtb.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.rtb.BackColor = System.Drawing.Color.White;
            this.rtb.Location = new System.Drawing.Point(6, 312);
            this.rtb.Name = "rtb";
            this.rtb.ReadOnly = true;
            this.rtb.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.rtb.Size = new System.Drawing.Size(524, 454);
            this.rtb.TabIndex = 14;
            this.rtb.Text = resources.GetString("rtb.Text");
            this.rtb.TextChanged += new System.EventHandler(this.rtb_TextChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.groupBox4);
            this.groupBox1.Controls.Add(this.groupBox_wyswietlanie);
            this.groupBox1.Controls.Add(this.groupBox_port);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.groupBox_adres);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Location = new System.Drawing.Point(7, 3);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(524, 145);
            this.groupBox1.TabIndex = 39;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Konfiguracja";
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.checkBox_udp);
            this.groupBox4.Controls.Add(this.checkBox_tcp);
            this.groupBox4.Controls.Add(this.checkBox_inne);
            this.groupBox4.Controls.Add(this.listaInterfejsow);
            this.groupBox4.Location = new System.Drawing.Point(6, 19);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(509, 46);
            this.groupBox4.TabIndex = 42;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "INTERFEJS NASŁUCHU";
            // 
            // checkBox_udp
            // 
            this.checkBox_udp.AutoSize = true;
            this.checkBox_udp.Location = new System.Drawing.Point(330, 17);
            this.checkBox_udp.Name = "checkBox_udp";
            this.checkBox_udp.Size = new System.Drawing.Size(49, 17);
            this.checkBox_udp.TabIndex = 50;
            this.checkBox_udp.Text = "UDP";
            this.checkBox_udp.UseVisualStyleBackColor = true;
            this.checkBox_udp.CheckedChanged += new System.EventHandler(this.checkBox_udp_CheckedChanged);
            // 
            // checkBox_tcp
            // 
            this.checkBox_tcp.AutoSize = true;
            this.checkBox_tcp.Location = new System.Drawing.Point(385, 17);
            this.checkBox_tcp.Name = "checkBox_tcp";
            this.checkBox_tcp.Size = new System.Drawing.Size(47, 17);
            this.checkBox_tcp.TabIndex = 51;
            this.checkBox_tcp.Text = "TCP";
            this.checkBox_tcp.UseVisualStyleBackColor = true;
            this.checkBox_tcp.CheckedChanged += new System.EventHandler(this.checkBox_tcp_CheckedChanged);
            // 
            // checkBox_inne
            // 
            this.checkBox_inne.AutoSize = true;
            this.checkBox_inne.Location = new System.Drawing.Point(440, 17);
            this.checkBox_inne.Name = "checkBox_inne";
            this.checkBox_inne.Size = new System.Drawing.Size(52, 17);
            this.checkBox_inne.TabIndex = 52;
            this.checkBox_inne.Text = "INNE";
            this.checkBox_inne.UseVisualStyleBackColor = true;
            this.checkBox_inne.CheckedChanged += new System.EventHandler(this.checkBox_inne_CheckedChanged);
            // 
            // groupBox_wyswietlanie
            // 
            this.groupBox_wyswietlanie.Controls.Add(this.checkBox_DekodujNV);
            this.groupBox_wyswietlanie.Controls.Add(this.checkBox_PokazujRamkeJakoString);
            this.groupBox_wyswietlanie.Controls.Add(this.checkBox_PokazujSurowaRamke);
            this.groupBox_wyswietlanie.Location = new System.Drawing.Point(328, 65);
            this.groupBox_wyswietlanie.Name = "groupBox_wyswietlanie";
            this.groupBox_wyswietlanie.Size = new System.Drawing.Size(187, 60);
            this.groupBox_wyswietlanie.TabIndex = 53;
            this.groupBox_wyswietlanie.TabStop = false;
            this.groupBox_wyswietlanie.Text = "WYŚWIETLANIE";
            // 
            // checkBox_DekodujNV
            // 
            this.checkBox_DekodujNV.AutoSize = true;
            this.checkBox_DekodujNV.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_DekodujNV.Location = new System.Drawing.Point(6, 41);
            this.checkBox_DekodujNV.Name = "checkBox_DekodujNV";
            this.checkBox_DekodujNV.Size = new System.Drawing.Size(156, 17);
            this.checkBox_DekodujNV.TabIndex = 52;
            this.checkBox_DekodujNV.Text = "Zaawansowana analiza NV";
            this.checkBox_DekodujNV.UseVisualStyleBackColor = false;
            this.checkBox_DekodujNV.CheckedChanged += new System.EventHandler(this.checkBox_DekodujNV_CheckedChanged);
            // 
            // checkBox_PokazujRamkeJakoString
            // 
            this.checkBox_PokazujRamkeJakoString.AutoSize = true;
            this.checkBox_PokazujRamkeJakoString.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_PokazujRamkeJakoString.Location = new System.Drawing.Point(6, 27);
            this.checkBox_PokazujRamkeJakoString.Name = "checkBox_PokazujRamkeJakoString";
            this.checkBox_PokazujRamkeJakoString.Size = new System.Drawing.Size(147, 17);
            this.checkBox_PokazujRamkeJakoString.TabIndex = 51;
            this.checkBox_PokazujRamkeJakoString.Text = "Pokazuj ramkę jako string";
            this.checkBox_PokazujRamkeJakoString.UseVisualStyleBackColor = false;
            this.checkBox_PokazujRamkeJakoString.CheckedChanged += new System.EventHandler(this.checkBox_PokazujRamkeJakoString_CheckedChanged);
            // 
            // checkBox_PokazujSurowaRamke
            // 
            this.checkBox_PokazujSurowaRamke.AutoSize = true;
            this.checkBox_PokazujSurowaRamke.BackColor = System.Drawing.Color.Transparent;
            this.checkBox_PokazujSurowaRamke.Location = new System.Drawing.Point(6, 13);
            this.checkBox_PokazujSurowaRamke.Name = "checkBox_PokazujSurowaRamke";
            this.checkBox_PokazujSurowaRamke.Size = new System.Drawing.Size(160, 17);
            this.checkBox_PokazujSurowaRamke.TabIndex = 50;
            this.checkBox_PokazujSurowaRamke.Text = "Pokazuj surową ramkę (dec)";
            this.checkBox_PokazujSurowaRamke.UseVisualStyleBackColor = false;
            this.checkBox_PokazujSurowaRamke.CheckedChanged += new System.EventHandler(this.checkBox_PokazujSurowaRamke_CheckedChanged);
            // 
            // groupBox_port
            // 
            this.groupBox_port.Controls.Add(this.checkBox_PortDocelowy);
            this.groupBox_port.Controls.Add(this.checkBox_PortZrodlowy);
            this.groupBox_port.Controls.Add(this.richTextBox_PortZrodlowy);
            this.groupBox_port.Controls.Add(this.richTextBox_PortDocelowy);
            this.groupBox_port.Location = new System.Drawing.Point(4, 65);
            this.groupBox_port.Name = "groupBox_port";
            this.groupBox_port.Size = new System.Drawing.Size(125, 60);
            this.groupBox_port.TabIndex = 47;
            this.groupBox_port.TabStop = false;
            this.groupBox_port.Text = "PORT";
            // 
            // checkBox_PortDocelowy
            // 
            this.checkBox_PortDocelowy.AutoSize = true;
            this.checkBox_PortDocelowy.Location = new System.Drawing.Point(6, 34);
            this.checkBox_PortDocelowy.Name = "checkBox_PortDocelowy";
            this.checkBox_PortDocelowy.Size = new System.Drawing.Size(73, 17);
            this.checkBox_PortDocelowy.TabIndex = 51;
            this.checkBox_PortDocelowy.Text = "Docelowy";
            this.checkBox_PortDocelowy.UseVisualStyleBackColor = true;
            this.checkBox_PortDocelowy.CheckedChanged += new System.EventHandler(this.checkBox_PortDocelowy_CheckedChanged);
            // 
            // checkBox_PortZrodlowy
            // 
            this.checkBox_PortZrodlowy.AutoSize = true;
            this.checkBox_PortZrodlowy.Location = new System.Drawing.Point(6, 15);
            this.checkBox_PortZrodlowy.Name = "checkBox_PortZrodlowy";
            this.checkBox_PortZrodlowy.Size = new System.Drawing.Size(71, 17);
            this.checkBox_PortZrodlowy.TabIndex = 50;
            this.checkBox_PortZrodlowy.Text = "Źródłowy";
            this.checkBox_PortZrodlowy.UseVisualStyleBackColor = true;
            this.checkBox_PortZrodlowy.CheckedChanged += new System.EventHandler(this.checkBox_PortZrodlowy_CheckedChanged);
            // 
            // richTextBox_PortZrodlowy
            // 
            this.richTextBox_PortZrodlowy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_PortZrodlowy.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_PortZrodlowy.DetectUrls = false;
            this.richTextBox_PortZrodlowy.Location = new System.Drawing.Point(83, 15);
            this.richTextBox_PortZrodlowy.Multiline = false;
            this.richTextBox_PortZrodlowy.Name = "richTextBox_PortZrodlowy";
            this.richTextBox_PortZrodlowy.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_PortZrodlowy.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_PortZrodlowy.TabIndex = 41;
            this.richTextBox_PortZrodlowy.Text = "65535";
            this.richTextBox_PortZrodlowy.WordWrap = false;
            this.richTextBox_PortZrodlowy.TextChanged += new System.EventHandler(this.richTextBox_PortZrodlowy_TextChanged);
            // 
            // richTextBox_PortDocelowy
            // 
            this.richTextBox_PortDocelowy.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_PortDocelowy.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_PortDocelowy.Location = new System.Drawing.Point(83, 34);
            this.richTextBox_PortDocelowy.Multiline = false;
            this.richTextBox_PortDocelowy.Name = "richTextBox_PortDocelowy";
            this.richTextBox_PortDocelowy.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_PortDocelowy.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_PortDocelowy.TabIndex = 44;
            this.richTextBox_PortDocelowy.Text = "65535";
            this.richTextBox_PortDocelowy.TextChanged += new System.EventHandler(this.richTextBox_PortDocelowy_TextChanged);
            // 
            // label2
            // 
            this.label2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label2.Location = new System.Drawing.Point(331, 125);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(184, 17);
            this.label2.TabIndex = 55;
            this.label2.Text = "Wszystkie tryby nasłuchu";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox_adres
            // 
            this.groupBox_adres.Controls.Add(this.checkBox_IpDocelowe);
            this.groupBox_adres.Controls.Add(this.checkBox_IpZrodlowe);
            this.groupBox_adres.Controls.Add(this.richTextBox_IpZrodlowe);
            this.groupBox_adres.Controls.Add(this.richTextBox_IpDocelowe);
            this.groupBox_adres.Location = new System.Drawing.Point(135, 65);
            this.groupBox_adres.Name = "groupBox_adres";
            this.groupBox_adres.Size = new System.Drawing.Size(187, 60);
            this.groupBox_adres.TabIndex = 52;
            this.groupBox_adres.TabStop = false;
            this.groupBox_adres.Text = "ADRES";
            // 
            // checkBox_IpDocelowe
            // 
            this.checkBox_IpDocelowe.AutoSize = true;
            this.checkBox_IpDocelowe.Location = new System.Drawing.Point(6, 34);
            this.checkBox_IpDocelowe.Name = "checkBox_IpDocelowe";
            this.checkBox_IpDocelowe.Size = new System.Drawing.Size(73, 17);
            this.checkBox_IpDocelowe.TabIndex = 51;
            this.checkBox_IpDocelowe.Text = "Docelowy";
            this.checkBox_IpDocelowe.UseVisualStyleBackColor = true;
            this.checkBox_IpDocelowe.CheckedChanged += new System.EventHandler(this.checkBox_IpDocelowe_CheckedChanged);
            // 
            // checkBox_IpZrodlowe
            // 
            this.checkBox_IpZrodlowe.AutoSize = true;
            this.checkBox_IpZrodlowe.Location = new System.Drawing.Point(6, 15);
            this.checkBox_IpZrodlowe.Name = "checkBox_IpZrodlowe";
            this.checkBox_IpZrodlowe.Size = new System.Drawing.Size(71, 17);
            this.checkBox_IpZrodlowe.TabIndex = 50;
            this.checkBox_IpZrodlowe.Text = "Źródłowy";
            this.checkBox_IpZrodlowe.UseVisualStyleBackColor = true;
            this.checkBox_IpZrodlowe.CheckedChanged += new System.EventHandler(this.checkBox_IpZrodlowe_CheckedChanged);
            // 
            // richTextBox_IpZrodlowe
            // 
            this.richTextBox_IpZrodlowe.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_IpZrodlowe.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_IpZrodlowe.Location = new System.Drawing.Point(85, 15);
            this.richTextBox_IpZrodlowe.Multiline = false;
            this.richTextBox_IpZrodlowe.Name = "richTextBox_IpZrodlowe";
            this.richTextBox_IpZrodlowe.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_IpZrodlowe.Size = new System.Drawing.Size(91, 20);
            this.richTextBox_IpZrodlowe.TabIndex = 41;
            this.richTextBox_IpZrodlowe.Text = "255.255.255.255";
            this.richTextBox_IpZrodlowe.TextChanged += new System.EventHandler(this.richTextBox_IpZrodlowe_TextChanged);
            // 
            // richTextBox_IpDocelowe
            // 
            this.richTextBox_IpDocelowe.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_IpDocelowe.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_IpDocelowe.Location = new System.Drawing.Point(85, 34);
            this.richTextBox_IpDocelowe.Multiline = false;
            this.richTextBox_IpDocelowe.Name = "richTextBox_IpDocelowe";
            this.richTextBox_IpDocelowe.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_IpDocelowe.Size = new System.Drawing.Size(91, 20);
            this.richTextBox_IpDocelowe.TabIndex = 44;
            this.richTextBox_IpDocelowe.Text = "255.255.255.255";
            this.richTextBox_IpDocelowe.TextChanged += new System.EventHandler(this.richTextBox_IpDocelowe_TextChanged);
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label1.Location = new System.Drawing.Point(9, 125);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(320, 17);
            this.label1.TabIndex = 41;
            this.label1.Text = "PORT / ADRES - tylko dla nasłuchu TCP / UDP";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // button_CzyscOkno
            // 
            this.button_CzyscOkno.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_CzyscOkno.Location = new System.Drawing.Point(413, 19);
            this.button_CzyscOkno.Name = "button_CzyscOkno";
            this.button_CzyscOkno.Size = new System.Drawing.Size(104, 24);
            this.button_CzyscOkno.TabIndex = 40;
            this.button_CzyscOkno.Text = "CZYŚĆ";
            this.button_CzyscOkno.Click += new System.EventHandler(this.button_CzyscOkno_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.button_ZapiszPlik);
            this.groupBox3.Controls.Add(this.butStop);
            this.groupBox3.Controls.Add(this.labPacketCnt);
            this.groupBox3.Controls.Add(this.button_CzyscOkno);
            this.groupBox3.Controls.Add(this.butStart);
            this.groupBox3.Location = new System.Drawing.Point(8, 148);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(523, 61);
            this.groupBox3.TabIndex = 41;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Sterowanie";
            // 
            // button_ZapiszPlik
            // 
            this.button_ZapiszPlik.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_ZapiszPlik.Location = new System.Drawing.Point(125, 19);
            this.button_ZapiszPlik.Name = "button_ZapiszPlik";
            this.button_ZapiszPlik.Size = new System.Drawing.Size(274, 24);
            this.button_ZapiszPlik.TabIndex = 41;
            this.button_ZapiszPlik.Text = "ZAPISZ ZAWARTOŚĆ OKNA DO PLIKU TXT / RTF";
            this.button_ZapiszPlik.Click += new System.EventHandler(this.button_ZapiszPlik_Click);
            // 
            // groupBox_wszystkieCOBID
            // 
            this.groupBox_wszystkieCOBID.Controls.Add(this.button_UruchomVarViewer);
            this.groupBox_wszystkieCOBID.Controls.Add(this.richTextBox_wszystkieCOBID);
            this.groupBox_wszystkieCOBID.Location = new System.Drawing.Point(538, 3);
            this.groupBox_wszystkieCOBID.Name = "groupBox_wszystkieCOBID";
            this.groupBox_wszystkieCOBID.Size = new System.Drawing.Size(459, 206);
            this.groupBox_wszystkieCOBID.TabIndex = 42;
            this.groupBox_wszystkieCOBID.TabStop = false;
            this.groupBox_wszystkieCOBID.Text = "WSZYSTKIE PRZECHWYCONE RAMKI NV";
            // 
            // button_UruchomVarViewer
            // 
            this.button_UruchomVarViewer.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.button_UruchomVarViewer.Location = new System.Drawing.Point(11, 176);
            this.button_UruchomVarViewer.Name = "button_UruchomVarViewer";
            this.button_UruchomVarViewer.Size = new System.Drawing.Size(438, 24);
            this.button_UruchomVarViewer.TabIndex = 43;
            this.button_UruchomVarViewer.Text = "PODGLĄD ZMIENNYCH CODESYS";
            this.button_UruchomVarViewer.Click += new System.EventHandler(this.button_UruchomVarViewer_Click);
            // 
            // richTextBox_wszystkieCOBID
            // 
            this.richTextBox_wszystkieCOBID.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.richTextBox_wszystkieCOBID.BackColor = System.Drawing.Color.White;
            this.richTextBox_wszystkieCOBID.Location = new System.Drawing.Point(6, 37);
            this.richTextBox_wszystkieCOBID.Name = "richTextBox_wszystkieCOBID";
            this.richTextBox_wszystkieCOBID.ReadOnly = true;
            this.richTextBox_wszystkieCOBID.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_wszystkieCOBID.Size = new System.Drawing.Size(447, 133);
            this.richTextBox_wszystkieCOBID.TabIndex = 43;
            this.richTextBox_wszystkieCOBID.Text = "";
            this.richTextBox_wszystkieCOBID.TextChanged += new System.EventHandler(this.richTextBox_wszystkieCOBID_TextChanged);
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.labPacketCnt_sniff1);
            this.groupBox6.Controls.Add(this.groupBox9);
            this.groupBox6.Controls.Add(this.groupBox5);
            this.groupBox6.Controls.Add(this.richTextBox_Sniff1);
            this.groupBox6.Controls.Add(this.groupBox8);
            this.groupBox6.Location = new System.Drawing.Point(538, 215);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(459, 274);
            this.groupBox6.TabIndex = 44;
            this.groupBox6.TabStop = false;
            this.groupBox6.Text = "TYLKO RAMKI DLA:";
            // 
            // labPacketCnt_sniff1
            // 
            this.labPacketCnt_sniff1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPacketCnt_sniff1.Location = new System.Drawing.Point(5, 81);
            this.labPacketCnt_sniff1.Name = "labPacketCnt_sniff1";
            this.labPacketCnt_sniff1.Size = new System.Drawing.Size(449, 13);
            this.labPacketCnt_sniff1.TabIndex = 42;
            this.labPacketCnt_sniff1.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.checkBox_SubIndex_sniff1);
            this.groupBox9.Controls.Add(this.checkBox_COBID_sniff1);
            this.groupBox9.Controls.Add(this.richTextBox_COBID_sniff1);
            this.groupBox9.Controls.Add(this.richTextBox_SubIndex_sniff1);
            this.groupBox9.Location = new System.Drawing.Point(329, 19);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(125, 60);
            this.groupBox9.TabIndex = 54;
            this.groupBox9.TabStop = false;
            this.groupBox9.Text = "COB-ID";
            // 
            // checkBox_SubIndex_sniff1
            // 
            this.checkBox_SubIndex_sniff1.AutoSize = true;
            this.checkBox_SubIndex_sniff1.Location = new System.Drawing.Point(6, 34);
            this.checkBox_SubIndex_sniff1.Name = "checkBox_SubIndex_sniff1";
            this.checkBox_SubIndex_sniff1.Size = new System.Drawing.Size(70, 17);
            this.checkBox_SubIndex_sniff1.TabIndex = 51;
            this.checkBox_SubIndex_sniff1.Text = "Subindex";
            this.checkBox_SubIndex_sniff1.UseVisualStyleBackColor = true;
            // 
            // checkBox_COBID_sniff1
            // 
            this.checkBox_COBID_sniff1.AutoSize = true;
            this.checkBox_COBID_sniff1.Location = new System.Drawing.Point(6, 15);
            this.checkBox_COBID_sniff1.Name = "checkBox_COBID_sniff1";
            this.checkBox_COBID_sniff1.Size = new System.Drawing.Size(62, 17);
            this.checkBox_COBID_sniff1.TabIndex = 50;
            this.checkBox_COBID_sniff1.Text = "COB-ID";
            this.checkBox_COBID_sniff1.UseVisualStyleBackColor = true;
            // 
            // richTextBox_COBID_sniff1
            // 
            this.richTextBox_COBID_sniff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_COBID_sniff1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_COBID_sniff1.DetectUrls = false;
            this.richTextBox_COBID_sniff1.Location = new System.Drawing.Point(83, 15);
            this.richTextBox_COBID_sniff1.Multiline = false;
            this.richTextBox_COBID_sniff1.Name = "richTextBox_COBID_sniff1";
            this.richTextBox_COBID_sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_COBID_sniff1.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_COBID_sniff1.TabIndex = 41;
            this.richTextBox_COBID_sniff1.Text = "65535";
            this.richTextBox_COBID_sniff1.WordWrap = false;
            this.richTextBox_COBID_sniff1.TextChanged += new System.EventHandler(this.richTextBox_COBID_sniff1_TextChanged);
            // 
            // richTextBox_SubIndex_sniff1
            // 
            this.richTextBox_SubIndex_sniff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_SubIndex_sniff1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_SubIndex_sniff1.Location = new System.Drawing.Point(83, 34);
            this.richTextBox_SubIndex_sniff1.Multiline = false;
            this.richTextBox_SubIndex_sniff1.Name = "richTextBox_SubIndex_sniff1";
            this.richTextBox_SubIndex_sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_SubIndex_sniff1.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_SubIndex_sniff1.TabIndex = 44;
            this.richTextBox_SubIndex_sniff1.Text = "65535";
            this.richTextBox_SubIndex_sniff1.TextChanged += new System.EventHandler(this.richTextBox_SubIndex_sniff1_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.checkBox_PortDocelowy_sniff1);
            this.groupBox5.Controls.Add(this.checkBox_PortZrodlowy_sniff1);
            this.groupBox5.Controls.Add(this.richTextBox_PortZrodlowy_sniff1);
            this.groupBox5.Controls.Add(this.richTextBox_PortDocelowy_sniff1);
            this.groupBox5.Location = new System.Drawing.Point(5, 19);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(125, 60);
            this.groupBox5.TabIndex = 53;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "PORT";
            // 
            // checkBox_PortDocelowy_sniff1
            // 
            this.checkBox_PortDocelowy_sniff1.AutoSize = true;
            this.checkBox_PortDocelowy_sniff1.Location = new System.Drawing.Point(6, 34);
            this.checkBox_PortDocelowy_sniff1.Name = "checkBox_PortDocelowy_sniff1";
            this.checkBox_PortDocelowy_sniff1.Size = new System.Drawing.Size(73, 17);
            this.checkBox_PortDocelowy_sniff1.TabIndex = 51;
            this.checkBox_PortDocelowy_sniff1.Text = "Docelowy";
            this.checkBox_PortDocelowy_sniff1.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortZrodlowy_sniff1
            // 
            this.checkBox_PortZrodlowy_sniff1.AutoSize = true;
            this.checkBox_PortZrodlowy_sniff1.Location = new System.Drawing.Point(6, 15);
            this.checkBox_PortZrodlowy_sniff1.Name = "checkBox_PortZrodlowy_sniff1";
            this.checkBox_PortZrodlowy_sniff1.Size = new System.Drawing.Size(71, 17);
            this.checkBox_PortZrodlowy_sniff1.TabIndex = 50;
            this.checkBox_PortZrodlowy_sniff1.Text = "Źródłowy";
            this.checkBox_PortZrodlowy_sniff1.UseVisualStyleBackColor = true;
            // 
            // richTextBox_PortZrodlowy_sniff1
            // 
            this.richTextBox_PortZrodlowy_sniff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_PortZrodlowy_sniff1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_PortZrodlowy_sniff1.DetectUrls = false;
            this.richTextBox_PortZrodlowy_sniff1.Location = new System.Drawing.Point(83, 15);
            this.richTextBox_PortZrodlowy_sniff1.Multiline = false;
            this.richTextBox_PortZrodlowy_sniff1.Name = "richTextBox_PortZrodlowy_sniff1";
            this.richTextBox_PortZrodlowy_sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_PortZrodlowy_sniff1.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_PortZrodlowy_sniff1.TabIndex = 41;
            this.richTextBox_PortZrodlowy_sniff1.Text = "65535";
            this.richTextBox_PortZrodlowy_sniff1.WordWrap = false;
            this.richTextBox_PortZrodlowy_sniff1.TextChanged += new System.EventHandler(this.richTextBox_PortZrodlowy_sniff1_TextChanged);
            // 
            // richTextBox_PortDocelowy_sniff1
            // 
            this.richTextBox_PortDocelowy_sniff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_PortDocelowy_sniff1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_PortDocelowy_sniff1.Location = new System.Drawing.Point(83, 34);
            this.richTextBox_PortDocelowy_sniff1.Multiline = false;
            this.richTextBox_PortDocelowy_sniff1.Name = "richTextBox_PortDocelowy_sniff1";
            this.richTextBox_PortDocelowy_sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_PortDocelowy_sniff1.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_PortDocelowy_sniff1.TabIndex = 44;
            this.richTextBox_PortDocelowy_sniff1.Text = "65535";
            this.richTextBox_PortDocelowy_sniff1.TextChanged += new System.EventHandler(this.richTextBox_PortDocelowy_sniff1_TextChanged);
            // 
            // richTextBox_Sniff1
            // 
            this.richTextBox_Sniff1.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.richTextBox_Sniff1.BackColor = System.Drawing.Color.White;
            this.richTextBox_Sniff1.Location = new System.Drawing.Point(6, 97);
            this.richTextBox_Sniff1.Name = "richTextBox_Sniff1";
            this.richTextBox_Sniff1.ReadOnly = true;
            this.richTextBox_Sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_Sniff1.Size = new System.Drawing.Size(447, 171);
            this.richTextBox_Sniff1.TabIndex = 43;
            this.richTextBox_Sniff1.Text = "Dane wyświetlane są zgodnie z formułą:\n(\"port Z\" OR \"port DO\") AND (\"adres Z\" OR \"" +
    "adres DO\") AND (\"COB-ID\" OR \"Subindex\")\n";
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.checkBox_IpDocelowe_sniff1);
            this.groupBox8.Controls.Add(this.checkBox_IpZrodlowe_sniff1);
            this.groupBox8.Controls.Add(this.richTextBox_IpZrodlowe_sniff1);
            this.groupBox8.Controls.Add(this.richTextBox_IpDocelowe_sniff1);
            this.groupBox8.Location = new System.Drawing.Point(136, 19);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(187, 60);
            this.groupBox8.TabIndex = 54;
            this.groupBox8.TabStop = false;
            this.groupBox8.Text = "ADRES";
            // 
            // checkBox_IpDocelowe_sniff1
            // 
            this.checkBox_IpDocelowe_sniff1.AutoSize = true;
            this.checkBox_IpDocelowe_sniff1.Location = new System.Drawing.Point(6, 34);
            this.checkBox_IpDocelowe_sniff1.Name = "checkBox_IpDocelowe_sniff1";
            this.checkBox_IpDocelowe_sniff1.Size = new System.Drawing.Size(73, 17);
            this.checkBox_IpDocelowe_sniff1.TabIndex = 51;
            this.checkBox_IpDocelowe_sniff1.Text = "Docelowy";
            this.checkBox_IpDocelowe_sniff1.UseVisualStyleBackColor = true;
            // 
            // checkBox_IpZrodlowe_sniff1
            // 
            this.checkBox_IpZrodlowe_sniff1.AutoSize = true;
            this.checkBox_IpZrodlowe_sniff1.Location = new System.Drawing.Point(6, 15);
            this.checkBox_IpZrodlowe_sniff1.Name = "checkBox_IpZrodlowe_sniff1";
            this.checkBox_IpZrodlowe_sniff1.Size = new System.Drawing.Size(71, 17);
            this.checkBox_IpZrodlowe_sniff1.TabIndex = 50;
            this.checkBox_IpZrodlowe_sniff1.Text = "Źródłowy";
            this.checkBox_IpZrodlowe_sniff1.UseVisualStyleBackColor = true;
            // 
            // richTextBox_IpZrodlowe_sniff1
            // 
            this.richTextBox_IpZrodlowe_sniff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_IpZrodlowe_sniff1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_IpZrodlowe_sniff1.Location = new System.Drawing.Point(85, 15);
            this.richTextBox_IpZrodlowe_sniff1.Multiline = false;
            this.richTextBox_IpZrodlowe_sniff1.Name = "richTextBox_IpZrodlowe_sniff1";
            this.richTextBox_IpZrodlowe_sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_IpZrodlowe_sniff1.Size = new System.Drawing.Size(91, 20);
            this.richTextBox_IpZrodlowe_sniff1.TabIndex = 41;
            this.richTextBox_IpZrodlowe_sniff1.Text = "255.255.255.255";
            this.richTextBox_IpZrodlowe_sniff1.TextChanged += new System.EventHandler(this.richTextBox_IpZrodlowe_sniff1_TextChanged);
            // 
            // richTextBox_IpDocelowe_sniff1
            // 
            this.richTextBox_IpDocelowe_sniff1.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_IpDocelowe_sniff1.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_IpDocelowe_sniff1.Location = new System.Drawing.Point(85, 34);
            this.richTextBox_IpDocelowe_sniff1.Multiline = false;
            this.richTextBox_IpDocelowe_sniff1.Name = "richTextBox_IpDocelowe_sniff1";
            this.richTextBox_IpDocelowe_sniff1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_IpDocelowe_sniff1.Size = new System.Drawing.Size(91, 20);
            this.richTextBox_IpDocelowe_sniff1.TabIndex = 44;
            this.richTextBox_IpDocelowe_sniff1.Text = "255.255.255.255";
            this.richTextBox_IpDocelowe_sniff1.TextChanged += new System.EventHandler(this.richTextBox_IpDocelowe_sniff1_TextChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.labPacketCnt_sniff2);
            this.groupBox7.Controls.Add(this.groupBox10);
            this.groupBox7.Controls.Add(this.groupBox11);
            this.groupBox7.Controls.Add(this.richTextBox_Sniff2);
            this.groupBox7.Controls.Add(this.groupBox12);
            this.groupBox7.Location = new System.Drawing.Point(538, 492);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(459, 274);
            this.groupBox7.TabIndex = 55;
            this.groupBox7.TabStop = false;
            this.groupBox7.Text = "TYLKO RAMKI DLA:";
            // 
            // labPacketCnt_sniff2
            // 
            this.labPacketCnt_sniff2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.labPacketCnt_sniff2.Location = new System.Drawing.Point(5, 82);
            this.labPacketCnt_sniff2.Name = "labPacketCnt_sniff2";
            this.labPacketCnt_sniff2.Size = new System.Drawing.Size(449, 13);
            this.labPacketCnt_sniff2.TabIndex = 55;
            this.labPacketCnt_sniff2.TextAlign = System.Drawing.ContentAlignment.TopCenter;
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.checkBox_SubIndex_sniff2);
            this.groupBox10.Controls.Add(this.checkBox_COBID_sniff2);
            this.groupBox10.Controls.Add(this.richTextBox_COBID_sniff2);
            this.groupBox10.Controls.Add(this.richTextBox_SubIndex_sniff2);
            this.groupBox10.Location = new System.Drawing.Point(329, 19);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(125, 60);
            this.groupBox10.TabIndex = 54;
            this.groupBox10.TabStop = false;
            this.groupBox10.Text = "COB-ID";
            // 
            // checkBox_SubIndex_sniff2
            // 
            this.checkBox_SubIndex_sniff2.AutoSize = true;
            this.checkBox_SubIndex_sniff2.Location = new System.Drawing.Point(6, 34);
            this.checkBox_SubIndex_sniff2.Name = "checkBox_SubIndex_sniff2";
            this.checkBox_SubIndex_sniff2.Size = new System.Drawing.Size(70, 17);
            this.checkBox_SubIndex_sniff2.TabIndex = 51;
            this.checkBox_SubIndex_sniff2.Text = "Subindex";
            this.checkBox_SubIndex_sniff2.UseVisualStyleBackColor = true;
            // 
            // checkBox_COBID_sniff2
            // 
            this.checkBox_COBID_sniff2.AutoSize = true;
            this.checkBox_COBID_sniff2.Location = new System.Drawing.Point(6, 15);
            this.checkBox_COBID_sniff2.Name = "checkBox_COBID_sniff2";
            this.checkBox_COBID_sniff2.Size = new System.Drawing.Size(62, 17);
            this.checkBox_COBID_sniff2.TabIndex = 50;
            this.checkBox_COBID_sniff2.Text = "COB-ID";
            this.checkBox_COBID_sniff2.UseVisualStyleBackColor = true;
            // 
            // richTextBox_COBID_sniff2
            // 
            this.richTextBox_COBID_sniff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_COBID_sniff2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_COBID_sniff2.DetectUrls = false;
            this.richTextBox_COBID_sniff2.Location = new System.Drawing.Point(83, 15);
            this.richTextBox_COBID_sniff2.Multiline = false;
            this.richTextBox_COBID_sniff2.Name = "richTextBox_COBID_sniff2";
            this.richTextBox_COBID_sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_COBID_sniff2.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_COBID_sniff2.TabIndex = 41;
            this.richTextBox_COBID_sniff2.Text = "65535";
            this.richTextBox_COBID_sniff2.WordWrap = false;
            this.richTextBox_COBID_sniff2.TextChanged += new System.EventHandler(this.richTextBox_COBID_sniff2_TextChanged);
            // 
            // richTextBox_SubIndex_sniff2
            // 
            this.richTextBox_SubIndex_sniff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_SubIndex_sniff2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_SubIndex_sniff2.Location = new System.Drawing.Point(83, 34);
            this.richTextBox_SubIndex_sniff2.Multiline = false;
            this.richTextBox_SubIndex_sniff2.Name = "richTextBox_SubIndex_sniff2";
            this.richTextBox_SubIndex_sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_SubIndex_sniff2.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_SubIndex_sniff2.TabIndex = 44;
            this.richTextBox_SubIndex_sniff2.Text = "65535";
            this.richTextBox_SubIndex_sniff2.TextChanged += new System.EventHandler(this.richTextBox_SubIndex_sniff2_TextChanged);
            // 
            // groupBox11
            // 
            this.groupBox11.Controls.Add(this.checkBox_PortDocelowy_sniff2);
            this.groupBox11.Controls.Add(this.checkBox_PortZrodlowy_sniff2);
            this.groupBox11.Controls.Add(this.richTextBox_PortZrodlowy_sniff2);
            this.groupBox11.Controls.Add(this.richTextBox_PortDocelowy_sniff2);
            this.groupBox11.Location = new System.Drawing.Point(5, 19);
            this.groupBox11.Name = "groupBox11";
            this.groupBox11.Size = new System.Drawing.Size(125, 60);
            this.groupBox11.TabIndex = 53;
            this.groupBox11.TabStop = false;
            this.groupBox11.Text = "PORT";
            // 
            // checkBox_PortDocelowy_sniff2
            // 
            this.checkBox_PortDocelowy_sniff2.AutoSize = true;
            this.checkBox_PortDocelowy_sniff2.Location = new System.Drawing.Point(6, 34);
            this.checkBox_PortDocelowy_sniff2.Name = "checkBox_PortDocelowy_sniff2";
            this.checkBox_PortDocelowy_sniff2.Size = new System.Drawing.Size(73, 17);
            this.checkBox_PortDocelowy_sniff2.TabIndex = 51;
            this.checkBox_PortDocelowy_sniff2.Text = "Docelowy";
            this.checkBox_PortDocelowy_sniff2.UseVisualStyleBackColor = true;
            // 
            // checkBox_PortZrodlowy_sniff2
            // 
            this.checkBox_PortZrodlowy_sniff2.AutoSize = true;
            this.checkBox_PortZrodlowy_sniff2.Location = new System.Drawing.Point(6, 15);
            this.checkBox_PortZrodlowy_sniff2.Name = "checkBox_PortZrodlowy_sniff2";
            this.checkBox_PortZrodlowy_sniff2.Size = new System.Drawing.Size(71, 17);
            this.checkBox_PortZrodlowy_sniff2.TabIndex = 50;
            this.checkBox_PortZrodlowy_sniff2.Text = "Źródłowy";
            this.checkBox_PortZrodlowy_sniff2.UseVisualStyleBackColor = true;
            // 
            // richTextBox_PortZrodlowy_sniff2
            // 
            this.richTextBox_PortZrodlowy_sniff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_PortZrodlowy_sniff2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_PortZrodlowy_sniff2.DetectUrls = false;
            this.richTextBox_PortZrodlowy_sniff2.Location = new System.Drawing.Point(83, 15);
            this.richTextBox_PortZrodlowy_sniff2.Multiline = false;
            this.richTextBox_PortZrodlowy_sniff2.Name = "richTextBox_PortZrodlowy_sniff2";
            this.richTextBox_PortZrodlowy_sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_PortZrodlowy_sniff2.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_PortZrodlowy_sniff2.TabIndex = 41;
            this.richTextBox_PortZrodlowy_sniff2.Text = "65535";
            this.richTextBox_PortZrodlowy_sniff2.WordWrap = false;
            this.richTextBox_PortZrodlowy_sniff2.TextChanged += new System.EventHandler(this.richTextBox_PortZrodlowy_sniff2_TextChanged);
            // 
            // richTextBox_PortDocelowy_sniff2
            // 
            this.richTextBox_PortDocelowy_sniff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_PortDocelowy_sniff2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_PortDocelowy_sniff2.Location = new System.Drawing.Point(83, 34);
            this.richTextBox_PortDocelowy_sniff2.Multiline = false;
            this.richTextBox_PortDocelowy_sniff2.Name = "richTextBox_PortDocelowy_sniff2";
            this.richTextBox_PortDocelowy_sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_PortDocelowy_sniff2.Size = new System.Drawing.Size(36, 20);
            this.richTextBox_PortDocelowy_sniff2.TabIndex = 44;
            this.richTextBox_PortDocelowy_sniff2.Text = "65535";
            this.richTextBox_PortDocelowy_sniff2.TextChanged += new System.EventHandler(this.richTextBox_PortDocelowy_sniff2_TextChanged);
            // 
            // richTextBox_Sniff2
            // 
            this.richTextBox_Sniff2.Anchor = System.Windows.Forms.AnchorStyles.None;
            this.richTextBox_Sniff2.BackColor = System.Drawing.Color.White;
            this.richTextBox_Sniff2.Location = new System.Drawing.Point(6, 98);
            this.richTextBox_Sniff2.Name = "richTextBox_Sniff2";
            this.richTextBox_Sniff2.ReadOnly = true;
            this.richTextBox_Sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_Sniff2.Size = new System.Drawing.Size(447, 170);
            this.richTextBox_Sniff2.TabIndex = 43;
            this.richTextBox_Sniff2.Text = "Dane wyświetlane są zgodnie z formułą:\n(\"port Z\" OR \"port DO\") AND (\"adres Z\" OR \"" +
    "adres DO\") AND (\"COB-ID\" OR \"Subindex\")\n";
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.checkBox_IpDocelowe_sniff2);
            this.groupBox12.Controls.Add(this.checkBox_IpZrodlowe_sniff2);
            this.groupBox12.Controls.Add(this.richTextBox_IpZrodlowe_sniff2);
            this.groupBox12.Controls.Add(this.richTextBox_IpDocelowe_sniff2);
            this.groupBox12.Location = new System.Drawing.Point(136, 19);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(187, 60);
            this.groupBox12.TabIndex = 54;
            this.groupBox12.TabStop = false;
            this.groupBox12.Text = "ADRES";
            // 
            // checkBox_IpDocelowe_sniff2
            // 
            this.checkBox_IpDocelowe_sniff2.AutoSize = true;
            this.checkBox_IpDocelowe_sniff2.Location = new System.Drawing.Point(6, 34);
            this.checkBox_IpDocelowe_sniff2.Name = "checkBox_IpDocelowe_sniff2";
            this.checkBox_IpDocelowe_sniff2.Size = new System.Drawing.Size(73, 17);
            this.checkBox_IpDocelowe_sniff2.TabIndex = 51;
            this.checkBox_IpDocelowe_sniff2.Text = "Docelowy";
            this.checkBox_IpDocelowe_sniff2.UseVisualStyleBackColor = true;
            // 
            // checkBox_IpZrodlowe_sniff2
            // 
            this.checkBox_IpZrodlowe_sniff2.AutoSize = true;
            this.checkBox_IpZrodlowe_sniff2.Location = new System.Drawing.Point(6, 15);
            this.checkBox_IpZrodlowe_sniff2.Name = "checkBox_IpZrodlowe_sniff2";
            this.checkBox_IpZrodlowe_sniff2.Size = new System.Drawing.Size(71, 17);
            this.checkBox_IpZrodlowe_sniff2.TabIndex = 50;
            this.checkBox_IpZrodlowe_sniff2.Text = "Źródłowy";
            this.checkBox_IpZrodlowe_sniff2.UseVisualStyleBackColor = true;
            // 
            // richTextBox_IpZrodlowe_sniff2
            // 
            this.richTextBox_IpZrodlowe_sniff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_IpZrodlowe_sniff2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_IpZrodlowe_sniff2.Location = new System.Drawing.Point(85, 15);
            this.richTextBox_IpZrodlowe_sniff2.Multiline = false;
            this.richTextBox_IpZrodlowe_sniff2.Name = "richTextBox_IpZrodlowe_sniff2";
            this.richTextBox_IpZrodlowe_sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_IpZrodlowe_sniff2.Size = new System.Drawing.Size(91, 20);
            this.richTextBox_IpZrodlowe_sniff2.TabIndex = 41;
            this.richTextBox_IpZrodlowe_sniff2.Text = "255.255.255.255";
            this.richTextBox_IpZrodlowe_sniff2.TextChanged += new System.EventHandler(this.richTextBox_IpZrodlowe_sniff2_TextChanged);
            // 
            // richTextBox_IpDocelowe_sniff2
            // 
            this.richTextBox_IpDocelowe_sniff2.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.richTextBox_IpDocelowe_sniff2.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.richTextBox_IpDocelowe_sniff2.Location = new System.Drawing.Point(85, 34);
            this.richTextBox_IpDocelowe_sniff2.Multiline = false;
            this.richTextBox_IpDocelowe_sniff2.Name = "richTextBox_IpDocelowe_sniff2";
            this.richTextBox_IpDocelowe_sniff2.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.richTextBox_IpDocelowe_sniff2.Size = new System.Drawing.Size(91, 20);
            this.richTextBox_IpDocelowe_sniff2.TabIndex = 44;
            this.richTextBox_IpDocelowe_sniff2.Text = "255.255.255.255";
            this.richTextBox_IpDocelowe_sniff2.TextChanged += new System.EventHandler(this.richTextBox_IpDocelowe_sniff2_TextChanged);
            // 
            // progressBar_zestawienie_UDP
            // 
            this.progressBar_zestawienie_UDP.ForeColor = System.Drawing.SystemColors.ControlText;
            this.progressBar_zestawienie_UDP.Location = new System.Drawing.Point(12, 35);
            this.progressBar_zestawienie_UDP.MarqueeAnimationSpeed = 1;
            this.progressBar_zestawienie_UDP.Maximum = 1000;
            this.progressBar_zestawienie_UDP.Name = "progressBar_zestawienie_UDP";
            this.progressBar_zestawienie_UDP.Size = new System.Drawing.Size(103, 24);
            this.progressBar_zestawienie_UDP.Step = 1;
            this.progressBar_zestawienie_UDP.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_zestawienie_UDP.TabIndex = 56;
            // 
            // progressBar_zestawienie_NV
            // 
            this.progressBar_zestawienie_NV.Location = new System.Drawing.Point(144, 35);
            this.progressBar_zestawienie_NV.MarqueeAnimationSpeed = 1;
            this.progressBar_zestawienie_NV.Maximum = 1000;
            this.progressBar_zestawienie_NV.Name = "progressBar_zestawienie_NV";
            this.progressBar_zestawienie_NV.Size = new System.Drawing.Size(103, 24);
            this.progressBar_zestawienie_NV.Step = 1;
            this.progressBar_zestawienie_NV.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_zestawienie_NV.TabIndex = 57;
            this.progressBar_zestawienie_NV.Click += new System.EventHandler(this.progressBar_zestawienie_NV_Click);
            // 
            // progressBar_zestawienie_TCP
            // 
            this.progressBar_zestawienie_TCP.Location = new System.Drawing.Point(276, 35);
            this.progressBar_zestawienie_TCP.MarqueeAnimationSpeed = 1;
            this.progressBar_zestawienie_TCP.Maximum = 1000;
            this.progressBar_zestawienie_TCP.Name = "progressBar_zestawienie_TCP";
            this.progressBar_zestawienie_TCP.Size = new System.Drawing.Size(103, 24);
            this.progressBar_zestawienie_TCP.Step = 1;
            this.progressBar_zestawienie_TCP.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_zestawienie_TCP.TabIndex = 58;
            this.progressBar_zestawienie_TCP.Click += new System.EventHandler(this.progressBar_zestawienie_TCP_Click);
            // 
            // progressBar_zestawienie_INNE
            // 
            this.progressBar_zestawienie_INNE.Location = new System.Drawing.Point(408, 35);
            this.progressBar_zestawienie_INNE.MarqueeAnimationSpeed = 1;
            this.progressBar_zestawienie_INNE.Maximum = 1000;
            this.progressBar_zestawienie_INNE.Name = "progressBar_zestawienie_INNE";
            this.progressBar_zestawienie_INNE.Size = new System.Drawing.Size(103, 24);
            this.progressBar_zestawienie_INNE.Step = 1;
            this.progressBar_zestawienie_INNE.Style = System.Windows.Forms.ProgressBarStyle.Continuous;
            this.progressBar_zestawienie_INNE.TabIndex = 59;
            this.progressBar_zestawienie_INNE.Click += new System.EventHandler(this.progressBar_zestawienie_INNE_Click);
            // 
            // label_Zestawienie_udp
            // 
            this.label_Zestawienie_udp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_udp.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_udp.Location = new System.Drawing.Point(6, 16);
            this.label_Zestawienie_udp.Name = "label_Zestawienie_udp";
            this.label_Zestawienie_udp.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_udp.TabIndex = 56;
            this.label_Zestawienie_udp.Text = "UDP [0%]";
            this.label_Zestawienie_udp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label_Zestawienie_udp.Click += new System.EventHandler(this.label_Zestawienie_udp_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label_Zestawienie_iloscPakietow_inne);
            this.groupBox2.Controls.Add(this.label_Zestawienie_iloscPakietow_tcp);
            this.groupBox2.Controls.Add(this.label_Zestawienie_iloscPakietow_nv);
            this.groupBox2.Controls.Add(this.label_Zestawienie_iloscPakietow_udp);
            this.groupBox2.Controls.Add(this.label_Zestawienie_inne);
            this.groupBox2.Controls.Add(this.progressBar_zestawienie_INNE);
            this.groupBox2.Controls.Add(this.progressBar_zestawienie_TCP);
            this.groupBox2.Controls.Add(this.label_Zestawienie_tcp);
            this.groupBox2.Controls.Add(this.progressBar_zestawienie_NV);
            this.groupBox2.Controls.Add(this.label_Zestawienie_NV);
            this.groupBox2.Controls.Add(this.progressBar_zestawienie_UDP);
            this.groupBox2.Controls.Add(this.label_Zestawienie_udp);
            this.groupBox2.Location = new System.Drawing.Point(6, 215);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(523, 83);
            this.groupBox2.TabIndex = 42;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Zestawienie zawartości poszczególnych rodzajów pakietów";
            // 
            // label_Zestawienie_iloscPakietow_inne
            // 
            this.label_Zestawienie_iloscPakietow_inne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_iloscPakietow_inne.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_iloscPakietow_inne.Location = new System.Drawing.Point(399, 62);
            this.label_Zestawienie_iloscPakietow_inne.Name = "label_Zestawienie_iloscPakietow_inne";
            this.label_Zestawienie_iloscPakietow_inne.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_iloscPakietow_inne.TabIndex = 63;
            this.label_Zestawienie_iloscPakietow_inne.Text = "[0]";
            this.label_Zestawienie_iloscPakietow_inne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zestawienie_iloscPakietow_tcp
            // 
            this.label_Zestawienie_iloscPakietow_tcp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_iloscPakietow_tcp.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_iloscPakietow_tcp.Location = new System.Drawing.Point(268, 62);
            this.label_Zestawienie_iloscPakietow_tcp.Name = "label_Zestawienie_iloscPakietow_tcp";
            this.label_Zestawienie_iloscPakietow_tcp.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_iloscPakietow_tcp.TabIndex = 62;
            this.label_Zestawienie_iloscPakietow_tcp.Text = "[0]";
            this.label_Zestawienie_iloscPakietow_tcp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zestawienie_iloscPakietow_nv
            // 
            this.label_Zestawienie_iloscPakietow_nv.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_iloscPakietow_nv.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_iloscPakietow_nv.Location = new System.Drawing.Point(136, 62);
            this.label_Zestawienie_iloscPakietow_nv.Name = "label_Zestawienie_iloscPakietow_nv";
            this.label_Zestawienie_iloscPakietow_nv.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_iloscPakietow_nv.TabIndex = 61;
            this.label_Zestawienie_iloscPakietow_nv.Text = "[0]";
            this.label_Zestawienie_iloscPakietow_nv.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zestawienie_iloscPakietow_udp
            // 
            this.label_Zestawienie_iloscPakietow_udp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_iloscPakietow_udp.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_iloscPakietow_udp.Location = new System.Drawing.Point(5, 62);
            this.label_Zestawienie_iloscPakietow_udp.Name = "label_Zestawienie_iloscPakietow_udp";
            this.label_Zestawienie_iloscPakietow_udp.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_iloscPakietow_udp.TabIndex = 60;
            this.label_Zestawienie_iloscPakietow_udp.Text = "[0]";
            this.label_Zestawienie_iloscPakietow_udp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zestawienie_inne
            // 
            this.label_Zestawienie_inne.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_inne.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_inne.Location = new System.Drawing.Point(400, 16);
            this.label_Zestawienie_inne.Name = "label_Zestawienie_inne";
            this.label_Zestawienie_inne.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_inne.TabIndex = 59;
            this.label_Zestawienie_inne.Text = "Inne [0%]";
            this.label_Zestawienie_inne.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zestawienie_tcp
            // 
            this.label_Zestawienie_tcp.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_tcp.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_tcp.Location = new System.Drawing.Point(269, 16);
            this.label_Zestawienie_tcp.Name = "label_Zestawienie_tcp";
            this.label_Zestawienie_tcp.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_tcp.TabIndex = 58;
            this.label_Zestawienie_tcp.Text = "TCP [0%]";
            this.label_Zestawienie_tcp.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label_Zestawienie_NV
            // 
            this.label_Zestawienie_NV.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.label_Zestawienie_NV.BackColor = System.Drawing.Color.Transparent;
            this.label_Zestawienie_NV.Location = new System.Drawing.Point(137, 16);
            this.label_Zestawienie_NV.Name = "label_Zestawienie_NV";
            this.label_Zestawienie_NV.Size = new System.Drawing.Size(119, 17);
            this.label_Zestawienie_NV.TabIndex = 57;
            this.label_Zestawienie_NV.Text = "NV/UDP [0%]";
            this.label_Zestawienie_NV.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_IloscInstancjiVarViewer
            // 
            this.timer_IloscInstancjiVarViewer.Enabled = true;
            this.timer_IloscInstancjiVarViewer.Tick += new System.EventHandler(this.timer_IloscInstancjiVarViewer_Tick);
            // 
            // NV_Sniffer_Scanner
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(1007, 776);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox7);
            this.Controls.Add(this.groupBox6);
            this.Controls.Add(this.groupBox_wszystkieCOBID);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.rtb);
            this.Controls.Add(this.groupBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "NV_Sniffer_Scanner";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NV sniffer - nasłuch pakietów sieciowych";
            this.Load += new System.EventHandler(this.NV_Sniffer_Load);
            this.Shown += new System.EventHandler(this.NV_Sniffer_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NV_Sniffer_FormClosed_1);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NV_Sniffer_FormClosing);
            this.groupBox1.ResumeLayout(false);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox_wyswietlanie.ResumeLayout(false);
            this.groupBox_wyswietlanie.PerformLayout();
            this.groupBox_port.ResumeLayout(false);
            this.groupBox_port.PerformLayout();
            this.groupBox_adres.ResumeLayout(false);
            this.groupBox_adres.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox_wszystkieCOBID.ResumeLayout(false);
            this.groupBox6.ResumeLayout(false);
            this.groupBox9.ResumeLayout(false);
            this.groupBox9.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            this.groupBox8.ResumeLayout(false);
            this.groupBox8.PerformLayout();
            this.groupBox7.ResumeLayout(false);
            this.groupBox10.ResumeLayout(false);
            this.groupBox10.PerformLayout();
            this.groupBox11.ResumeLayout(false);
            this.groupBox11.PerformLayout();
            this.groupBox12.ResumeLayout(false);
            this.groupBox12.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
        private System.Windows.Forms.Button butStart;
        private System.Windows.Forms.ComboBox listaInterfejsow;
        private System.Windows.Forms.Button butStop;
        private System.Windows.Forms.Label labPacketCnt;
        private System.Windows.Forms.RichTextBox rtb;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button button_CzyscOkno;
        private System.Windows.Forms.RichTextBox richTextBox_PortZrodlowy;
        private System.Windows.Forms.RichTextBox richTextBox_PortDocelowy;
        private System.Windows.Forms.GroupBox groupBox_port;
        private System.Windows.Forms.GroupBox groupBox_adres;
        private System.Windows.Forms.CheckBox checkBox_IpDocelowe;
        private System.Windows.Forms.CheckBox checkBox_IpZrodlowe;
        private System.Windows.Forms.RichTextBox richTextBox_IpZrodlowe;
        private System.Windows.Forms.RichTextBox richTextBox_IpDocelowe;
        private System.Windows.Forms.CheckBox checkBox_PortDocelowy;
        private System.Windows.Forms.CheckBox checkBox_PortZrodlowy;
        private System.Windows.Forms.GroupBox groupBox_wyswietlanie;
        private System.Windows.Forms.CheckBox checkBox_PokazujRamkeJakoString;
        private System.Windows.Forms.CheckBox checkBox_PokazujSurowaRamke;
        private System.Windows.Forms.CheckBox checkBox_inne;
        private System.Windows.Forms.CheckBox checkBox_tcp;
        private System.Windows.Forms.CheckBox checkBox_udp;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.Button button_ZapiszPlik;
        private System.Windows.Forms.CheckBox checkBox_DekodujNV;
        private System.Windows.Forms.GroupBox groupBox_wszystkieCOBID;
        private System.Windows.Forms.RichTextBox richTextBox_wszystkieCOBID;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.RichTextBox richTextBox_Sniff1;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.CheckBox checkBox_SubIndex_sniff2;
        private System.Windows.Forms.CheckBox checkBox_COBID_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_COBID_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_SubIndex_sniff2;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.CheckBox checkBox_PortDocelowy_sniff2;
        private System.Windows.Forms.CheckBox checkBox_PortZrodlowy_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_PortZrodlowy_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_PortDocelowy_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_Sniff2;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.CheckBox checkBox_IpDocelowe_sniff2;
        private System.Windows.Forms.CheckBox checkBox_IpZrodlowe_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_IpZrodlowe_sniff2;
        private System.Windows.Forms.RichTextBox richTextBox_IpDocelowe_sniff2;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.CheckBox checkBox_SubIndex_sniff1;
        private System.Windows.Forms.CheckBox checkBox_COBID_sniff1;
        private System.Windows.Forms.RichTextBox richTextBox_COBID_sniff1;
        private System.Windows.Forms.RichTextBox richTextBox_SubIndex_sniff1;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.CheckBox checkBox_PortDocelowy_sniff1;
        private System.Windows.Forms.CheckBox checkBox_PortZrodlowy_sniff1;
        private System.Windows.Forms.RichTextBox richTextBox_PortZrodlowy_sniff1;
        private System.Windows.Forms.RichTextBox richTextBox_PortDocelowy_sniff1;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.CheckBox checkBox_IpDocelowe_sniff1;
        private System.Windows.Forms.CheckBox checkBox_IpZrodlowe_sniff1;
        private System.Windows.Forms.RichTextBox richTextBox_IpZrodlowe_sniff1;
        private System.Windows.Forms.RichTextBox richTextBox_IpDocelowe_sniff1;
        private System.Windows.Forms.Label labPacketCnt_sniff1;
        private System.Windows.Forms.Label labPacketCnt_sniff2;
        private System.Windows.Forms.ProgressBar progressBar_zestawienie_UDP;
        private System.Windows.Forms.ProgressBar progressBar_zestawienie_NV;
        private System.Windows.Forms.ProgressBar progressBar_zestawienie_TCP;
        private System.Windows.Forms.ProgressBar progressBar_zestawienie_INNE;
        private System.Windows.Forms.Label label_Zestawienie_udp;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label_Zestawienie_inne;
        private System.Windows.Forms.Label label_Zestawienie_tcp;
        private System.Windows.Forms.Label label_Zestawienie_NV;
        private System.Windows.Forms.Label label_Zestawienie_iloscPakietow_inne;
        private System.Windows.Forms.Label label_Zestawienie_iloscPakietow_tcp;
        private System.Windows.Forms.Label label_Zestawienie_iloscPakietow_nv;
        private System.Windows.Forms.Label label_Zestawienie_iloscPakietow_udp;
        private System.Windows.Forms.Button button_UruchomVarViewer;
        private System.Windows.Forms.Timer timer_IloscInstancjiVarViewer;
    }
}
