namespace NV {
  partial class NV_Sniffer_VarViewer
  {
    /// <summary>
    /// Wymagana zmienna projektanta.
    /// </summary>
    private System.ComponentModel.IContainer components = null;

    #region Kod generowany przez Projektanta formularzy systemu Windows

    /// <summary>
    /// Wymagana metoda obsługi projektanta — nie należy modyfikować 
    /// zawartość tej metody z edytorem kodu.
    /// </summary>
    private void InitializeComponent()
    {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(NV_Sniffer_VarViewer));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.label3 = new System.Windows.Forms.Label();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_NazwaZmiennej = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripTextBox1 = new System.Windows.Forms.ToolStripTextBox();
            this.toolStripMenuItem_wyslijZmienne = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.ToolStripMenuItem_USUNZMIENNAZLISTY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.tIMEOUTToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.button_OtworzPlikSYM = new System.Windows.Forms.Button();
            this.checkBox1 = new System.Windows.Forms.CheckBox();
            this.timer_PokazZmienne = new System.Windows.Forms.Timer(this.components);
            this.label5 = new System.Windows.Forms.Label();
            this.label_BAJTOW = new System.Windows.Forms.Label();
            this.label_ZMIENNYCH = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label_STAN = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label_EXP = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label_COBID = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.button_invisible = new System.Windows.Forms.Button();
            this.timer_ZmianaPlikow = new System.Windows.Forms.Timer(this.components);
            this.listaZmiennych = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.buttonDodajZmienne = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label_wyswietlane = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.panel2 = new System.Windows.Forms.Panel();
            this.label_Przetwarzane = new System.Windows.Forms.Label();
            this.timer_pokazRamki = new System.Windows.Forms.Timer(this.components);
            this.button_bootuprequest = new System.Windows.Forms.Button();
            this.button_PokazSuroweRamki = new System.Windows.Forms.Button();
            this.richTextBox_ip = new System.Windows.Forms.RichTextBox();
            this.listViewNF1 = new NV.ListViewNF();
            this.listView1 = new NV.ListViewNF();
            this.contextMenuStrip1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            // 
            // timer1
            // 
            this.timer1.Enabled = true;
            this.timer1.Interval = 200;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(5, 3);
            this.label3.Margin = new System.Windows.Forms.Padding(5, 0, 3, 0);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(210, 20);
            this.label3.TabIndex = 43;
            this.label3.Text = "TRWA PRZETWARZANIE...";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label3.Click += new System.EventHandler(this.label3_Click);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.BackColor = System.Drawing.Color.YellowGreen;
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripMenuItem2,
            this.toolStripMenuItem_NazwaZmiennej,
            this.toolStripTextBox1,
            this.toolStripMenuItem_wyslijZmienne,
            this.toolStripSeparator1,
            this.ToolStripMenuItem_USUNZMIENNAZLISTY,
            this.toolStripSeparator2,
            this.toolStripMenuItem1,
            this.tIMEOUTToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.ShowImageMargin = false;
            this.contextMenuStrip1.Size = new System.Drawing.Size(256, 231);
            this.contextMenuStrip1.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStrip1_Opening);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Enabled = false;
            this.toolStripMenuItem2.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(255, 30);
            this.toolStripMenuItem2.Text = "NV VARIABLE VIEWER";
            // 
            // toolStripMenuItem_NazwaZmiennej
            // 
            this.toolStripMenuItem_NazwaZmiennej.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem_NazwaZmiennej.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem_NazwaZmiennej.Name = "toolStripMenuItem_NazwaZmiennej";
            this.toolStripMenuItem_NazwaZmiennej.Size = new System.Drawing.Size(255, 30);
            this.toolStripMenuItem_NazwaZmiennej.Text = "toolStripMenuItem3";
            // 
            // toolStripTextBox1
            // 
            this.toolStripTextBox1.AcceptsReturn = true;
            this.toolStripTextBox1.Alignment = System.Windows.Forms.ToolStripItemAlignment.Right;
            this.toolStripTextBox1.BackColor = System.Drawing.Color.White;
            this.toolStripTextBox1.Font = new System.Drawing.Font("Segoe UI", 15.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripTextBox1.Margin = new System.Windows.Forms.Padding(10, 0, 0, 0);
            this.toolStripTextBox1.Name = "toolStripTextBox1";
            this.toolStripTextBox1.Overflow = System.Windows.Forms.ToolStripItemOverflow.Always;
            this.toolStripTextBox1.Size = new System.Drawing.Size(220, 35);
            this.toolStripTextBox1.Text = "qwertyuiop";
            this.toolStripTextBox1.TextBoxTextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.toolStripTextBox1.TextChanged += new System.EventHandler(this.toolStripTextBox1_TextChanged);
            // 
            // toolStripMenuItem_wyslijZmienne
            // 
            this.toolStripMenuItem_wyslijZmienne.BackColor = System.Drawing.Color.White;
            this.toolStripMenuItem_wyslijZmienne.Font = new System.Drawing.Font("Segoe UI", 14F, System.Drawing.FontStyle.Bold);
            this.toolStripMenuItem_wyslijZmienne.Name = "toolStripMenuItem_wyslijZmienne";
            this.toolStripMenuItem_wyslijZmienne.Size = new System.Drawing.Size(255, 30);
            this.toolStripMenuItem_wyslijZmienne.Text = "       WYŚLIJ ZMIENNĄ";
            this.toolStripMenuItem_wyslijZmienne.Click += new System.EventHandler(this.toolStripMenuItem_wyslijZmienne_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(252, 6);
            // 
            // ToolStripMenuItem_USUNZMIENNAZLISTY
            // 
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.BackColor = System.Drawing.Color.White;
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Name = "ToolStripMenuItem_USUNZMIENNAZLISTY";
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Size = new System.Drawing.Size(255, 30);
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Text = "USUŃ ZMIENNĄ Z LISTY";
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Click += new System.EventHandler(this.ToolStripMenuItem_USUNZMIENNAZLISTY_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(252, 6);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.BackColor = System.Drawing.Color.WhiteSmoke;
            this.toolStripMenuItem1.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.toolStripMenuItem1.Size = new System.Drawing.Size(255, 30);
            this.toolStripMenuItem1.Text = "ZMIEŃ COB-ID";
            this.toolStripMenuItem1.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.toolStripMenuItem1.Click += new System.EventHandler(this.toolStripMenuItem1_Click);
            // 
            // tIMEOUTToolStripMenuItem
            // 
            this.tIMEOUTToolStripMenuItem.BackColor = System.Drawing.Color.WhiteSmoke;
            this.tIMEOUTToolStripMenuItem.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.tIMEOUTToolStripMenuItem.ForeColor = System.Drawing.Color.Black;
            this.tIMEOUTToolStripMenuItem.Name = "tIMEOUTToolStripMenuItem";
            this.tIMEOUTToolStripMenuItem.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.tIMEOUTToolStripMenuItem.Size = new System.Drawing.Size(255, 30);
            this.tIMEOUTToolStripMenuItem.Text = "TIMEOUT";
            this.tIMEOUTToolStripMenuItem.Click += new System.EventHandler(this.tIMEOUTToolStripMenuItem_Click);
            // 
            // button_OtworzPlikSYM
            // 
            this.button_OtworzPlikSYM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_OtworzPlikSYM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_OtworzPlikSYM.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_OtworzPlikSYM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_OtworzPlikSYM.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_OtworzPlikSYM.Location = new System.Drawing.Point(-1, -1);
            this.button_OtworzPlikSYM.Name = "button_OtworzPlikSYM";
            this.button_OtworzPlikSYM.Size = new System.Drawing.Size(222, 28);
            this.button_OtworzPlikSYM.TabIndex = 34;
            this.button_OtworzPlikSYM.Text = "Otwórz pliki CODESYS";
            this.button_OtworzPlikSYM.UseVisualStyleBackColor = true;
            this.button_OtworzPlikSYM.Click += new System.EventHandler(this.button_OtworzPlikSYM_Click);
            // 
            // checkBox1
            // 
            this.checkBox1.AutoSize = true;
            this.checkBox1.Location = new System.Drawing.Point(224, 6);
            this.checkBox1.Name = "checkBox1";
            this.checkBox1.Size = new System.Drawing.Size(103, 17);
            this.checkBox1.TabIndex = 46;
            this.checkBox1.Text = "NA WIERZCHU";
            this.checkBox1.UseVisualStyleBackColor = true;
            this.checkBox1.CheckedChanged += new System.EventHandler(this.checkBox1_CheckedChanged);
            // 
            // timer_PokazZmienne
            // 
            this.timer_PokazZmienne.Enabled = true;
            this.timer_PokazZmienne.Interval = 1000;
            this.timer_PokazZmienne.Tick += new System.EventHandler(this.timer_PokazZmienne_Tick);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(269, 8);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 49;
            this.label5.Text = "ZMIENNYCH:";
            // 
            // label_BAJTOW
            // 
            this.label_BAJTOW.AutoSize = true;
            this.label_BAJTOW.Location = new System.Drawing.Point(432, 8);
            this.label_BAJTOW.Name = "label_BAJTOW";
            this.label_BAJTOW.Size = new System.Drawing.Size(11, 13);
            this.label_BAJTOW.TabIndex = 50;
            this.label_BAJTOW.Text = "*";
            // 
            // label_ZMIENNYCH
            // 
            this.label_ZMIENNYCH.AutoSize = true;
            this.label_ZMIENNYCH.Location = new System.Drawing.Point(340, 8);
            this.label_ZMIENNYCH.Name = "label_ZMIENNYCH";
            this.label_ZMIENNYCH.Size = new System.Drawing.Size(11, 13);
            this.label_ZMIENNYCH.TabIndex = 48;
            this.label_ZMIENNYCH.Text = "*";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(379, 8);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(55, 13);
            this.label7.TabIndex = 51;
            this.label7.Text = "BAJTÓW:";
            // 
            // label_STAN
            // 
            this.label_STAN.AutoSize = true;
            this.label_STAN.Location = new System.Drawing.Point(510, 8);
            this.label_STAN.Name = "label_STAN";
            this.label_STAN.Size = new System.Drawing.Size(11, 13);
            this.label_STAN.TabIndex = 53;
            this.label_STAN.Text = "*";
            this.label_STAN.Click += new System.EventHandler(this.label_STAN_Click);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(461, 8);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(53, 13);
            this.label1.TabIndex = 54;
            this.label1.Text = "STATUS:";
            // 
            // label_EXP
            // 
            this.label_EXP.AutoSize = true;
            this.label_EXP.Location = new System.Drawing.Point(32, 7);
            this.label_EXP.Name = "label_EXP";
            this.label_EXP.Size = new System.Drawing.Size(11, 13);
            this.label_EXP.TabIndex = 55;
            this.label_EXP.Text = "*";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 7);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(31, 13);
            this.label4.TabIndex = 56;
            this.label4.Text = "EXP:";
            // 
            // label_COBID
            // 
            this.label_COBID.AutoSize = true;
            this.label_COBID.Location = new System.Drawing.Point(229, 8);
            this.label_COBID.Name = "label_COBID";
            this.label_COBID.Size = new System.Drawing.Size(11, 13);
            this.label_COBID.TabIndex = 57;
            this.label_COBID.Text = "*";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(184, 8);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(46, 13);
            this.label8.TabIndex = 58;
            this.label8.Text = "COB-ID:";
            // 
            // panel1
            // 
            this.panel1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel1.Controls.Add(this.label4);
            this.panel1.Controls.Add(this.label_COBID);
            this.panel1.Controls.Add(this.label5);
            this.panel1.Controls.Add(this.label8);
            this.panel1.Controls.Add(this.label_BAJTOW);
            this.panel1.Controls.Add(this.label_ZMIENNYCH);
            this.panel1.Controls.Add(this.label7);
            this.panel1.Controls.Add(this.label_EXP);
            this.panel1.Controls.Add(this.label_STAN);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.button_invisible);
            this.panel1.Location = new System.Drawing.Point(324, -1);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(608, 28);
            this.panel1.TabIndex = 59;
            // 
            // button_invisible
            // 
            this.button_invisible.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_invisible.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_invisible.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_invisible.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_invisible.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_invisible.Location = new System.Drawing.Point(187, 7);
            this.button_invisible.Name = "button_invisible";
            this.button_invisible.Size = new System.Drawing.Size(10, 12);
            this.button_invisible.TabIndex = 65;
            this.button_invisible.Text = "-";
            this.button_invisible.UseVisualStyleBackColor = true;
            this.button_invisible.Visible = false;
            // 
            // timer_ZmianaPlikow
            // 
            this.timer_ZmianaPlikow.Enabled = true;
            this.timer_ZmianaPlikow.Interval = 1000;
            this.timer_ZmianaPlikow.Tick += new System.EventHandler(this.timer_ZmianaPlikow_Tick);
            // 
            // listaZmiennych
            // 
            this.listaZmiennych.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.listaZmiennych.FormattingEnabled = true;
            this.listaZmiennych.Location = new System.Drawing.Point(528, 227);
            this.listaZmiennych.Name = "listaZmiennych";
            this.listaZmiennych.Size = new System.Drawing.Size(405, 21);
            this.listaZmiennych.TabIndex = 60;
            this.listaZmiennych.SelectedIndexChanged += new System.EventHandler(this.listaZmiennych_SelectedIndexChanged_1);
            this.listaZmiennych.Click += new System.EventHandler(this.listaZmiennych_Click);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(427, 231);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 61;
            this.label2.Text = "Wszystkie zmienne:";
            this.label2.Click += new System.EventHandler(this.label2_Click_1);
            // 
            // buttonDodajZmienne
            // 
            this.buttonDodajZmienne.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonDodajZmienne.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonDodajZmienne.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonDodajZmienne.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonDodajZmienne.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonDodajZmienne.Location = new System.Drawing.Point(-1, 226);
            this.buttonDodajZmienne.Name = "buttonDodajZmienne";
            this.buttonDodajZmienne.Size = new System.Drawing.Size(222, 22);
            this.buttonDodajZmienne.TabIndex = 62;
            this.buttonDodajZmienne.Text = "PRZEGLĄDAJ ZMIENNE WG TYPU";
            this.buttonDodajZmienne.UseVisualStyleBackColor = false;
            this.buttonDodajZmienne.Click += new System.EventHandler(this.buttonDodajZmienne_Click);
            // 
            // button2
            // 
            this.button2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button2.ForeColor = System.Drawing.Color.DarkBlue;
            this.button2.Location = new System.Drawing.Point(220, 226);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(114, 22);
            this.button2.TabIndex = 64;
            this.button2.Text = "CZYŚĆ LISTĘ";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label_wyswietlane
            // 
            this.label_wyswietlane.AutoSize = true;
            this.label_wyswietlane.Location = new System.Drawing.Point(335, 231);
            this.label_wyswietlane.Name = "label_wyswietlane";
            this.label_wyswietlane.Size = new System.Drawing.Size(70, 13);
            this.label_wyswietlane.TabIndex = 66;
            this.label_wyswietlane.Text = "Wyświetlane:";
            this.label_wyswietlane.Click += new System.EventHandler(this.label_wyswietlane_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(-2, 206);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(933, 42);
            this.progressBar1.TabIndex = 67;
            this.progressBar1.Visible = false;
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.SystemColors.ControlLight;
            this.panel2.Controls.Add(this.label_Przetwarzane);
            this.panel2.Location = new System.Drawing.Point(-1, 26);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(933, 202);
            this.panel2.TabIndex = 68;
            this.panel2.Visible = false;
            // 
            // label_Przetwarzane
            // 
            this.label_Przetwarzane.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right))));
            this.label_Przetwarzane.AutoSize = true;
            this.label_Przetwarzane.Font = new System.Drawing.Font("Microsoft Sans Serif", 48F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label_Przetwarzane.Location = new System.Drawing.Point(273, 69);
            this.label_Przetwarzane.Name = "label_Przetwarzane";
            this.label_Przetwarzane.Size = new System.Drawing.Size(453, 73);
            this.label_Przetwarzane.TabIndex = 0;
            this.label_Przetwarzane.Text = "EXP ___ / ___";
            this.label_Przetwarzane.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // timer_pokazRamki
            // 
            this.timer_pokazRamki.Enabled = true;
            this.timer_pokazRamki.Interval = 1000;
            this.timer_pokazRamki.Tick += new System.EventHandler(this.timer_pokazRamki_Tick);
            // 
            // button_bootuprequest
            // 
            this.button_bootuprequest.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_bootuprequest.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_bootuprequest.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_bootuprequest.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_bootuprequest.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_bootuprequest.Location = new System.Drawing.Point(-1, 247);
            this.button_bootuprequest.Name = "button_bootuprequest";
            this.button_bootuprequest.Size = new System.Drawing.Size(335, 22);
            this.button_bootuprequest.TabIndex = 72;
            this.button_bootuprequest.Text = "\"BootUp Request\"";
            this.button_bootuprequest.UseVisualStyleBackColor = false;
            this.button_bootuprequest.Click += new System.EventHandler(this.button_bootuprequest_Click);
            // 
            // button_PokazSuroweRamki
            // 
            this.button_PokazSuroweRamki.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_PokazSuroweRamki.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_PokazSuroweRamki.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.button_PokazSuroweRamki.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_PokazSuroweRamki.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_PokazSuroweRamki.Location = new System.Drawing.Point(528, 247);
            this.button_PokazSuroweRamki.Name = "button_PokazSuroweRamki";
            this.button_PokazSuroweRamki.Size = new System.Drawing.Size(403, 22);
            this.button_PokazSuroweRamki.TabIndex = 73;
            this.button_PokazSuroweRamki.Text = "V";
            this.button_PokazSuroweRamki.UseVisualStyleBackColor = false;
            this.button_PokazSuroweRamki.Click += new System.EventHandler(this.button_PokazSuroweRamki_Click);
            // 
            // richTextBox_ip
            // 
            this.richTextBox_ip.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.richTextBox_ip.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.richTextBox_ip.Location = new System.Drawing.Point(338, 248);
            this.richTextBox_ip.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox_ip.Multiline = false;
            this.richTextBox_ip.Name = "richTextBox_ip";
            this.richTextBox_ip.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox_ip.Size = new System.Drawing.Size(184, 22);
            this.richTextBox_ip.TabIndex = 74;
            this.richTextBox_ip.Text = "IP";
            this.richTextBox_ip.WordWrap = false;
            // 
            // listViewNF1
            // 
            this.listViewNF1.Location = new System.Drawing.Point(-1, 268);
            this.listViewNF1.Name = "listViewNF1";
            this.listViewNF1.Size = new System.Drawing.Size(933, 329);
            this.listViewNF1.TabIndex = 70;
            this.listViewNF1.UseCompatibleStateImageBehavior = false;
            // 
            // listView1
            // 
            this.listView1.ContextMenuStrip = this.contextMenuStrip1;
            this.listView1.Location = new System.Drawing.Point(-1, 26);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(933, 202);
            this.listView1.TabIndex = 48;
            this.listView1.UseCompatibleStateImageBehavior = false;
            this.listView1.SelectedIndexChanged += new System.EventHandler(this.listView1_SelectedIndexChanged);
            // 
            // NV_Sniffer_VarViewer
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(930, 596);
            this.ContextMenuStrip = this.contextMenuStrip1;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.richTextBox_ip);
            this.Controls.Add(this.button_PokazSuroweRamki);
            this.Controls.Add(this.button_bootuprequest);
            this.Controls.Add(this.listViewNF1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.label_wyswietlane);
            this.Controls.Add(this.buttonDodajZmienne);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.listaZmiennych);
            this.Controls.Add(this.button_OtworzPlikSYM);
            this.Controls.Add(this.checkBox1);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(3600, 1400);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(357, 140);
            this.Name = "NV_Sniffer_VarViewer";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NV VARIABLE VIEWER";
            this.Load += new System.EventHandler(this.NV_Sniffer_view_Load_1);
            this.Shown += new System.EventHandler(this.NV_Sniffer_VarViewer_Shown);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.NV_Sniffer_VarViewer_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.NV_Sniffer_VarViewer_FormClosing);
            this.contextMenuStrip1.ResumeLayout(false);
            this.contextMenuStrip1.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

    }

    #endregion

    private System.Windows.Forms.Button button_OtworzPlikSYM;
    private System.Windows.Forms.OpenFileDialog openFileDialog1;
    private System.Windows.Forms.Timer timer1;
    private System.Windows.Forms.Timer timer2;
    private System.ComponentModel.BackgroundWorker backgroundWorker1;
    private System.Windows.Forms.Label label3;
    private System.Windows.Forms.CheckBox checkBox1;
    private System.Windows.Forms.Timer timer_PokazZmienne;
    private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem1;
    private ListViewNF listView1;
    private System.Windows.Forms.Label label5;
    private System.Windows.Forms.Label label_BAJTOW;
    private System.Windows.Forms.Label label_ZMIENNYCH;
    private System.Windows.Forms.Label label7;
    private System.Windows.Forms.Label label_STAN;
    private System.Windows.Forms.Label label1;
    private System.Windows.Forms.Label label_EXP;
    private System.Windows.Forms.Label label4;
    private System.Windows.Forms.Label label_COBID;
    private System.Windows.Forms.Label label8;
    private System.Windows.Forms.Panel panel1;
    private System.Windows.Forms.Timer timer_ZmianaPlikow;
    private System.Windows.Forms.ComboBox listaZmiennych;
    private System.Windows.Forms.Label label2;
    private System.Windows.Forms.Button buttonDodajZmienne;
    private System.Windows.Forms.Button button2;
    private System.Windows.Forms.Button button_invisible;
    private System.Windows.Forms.Label label_wyswietlane;
    private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_USUNZMIENNAZLISTY;
    private System.Windows.Forms.ToolStripMenuItem tIMEOUTToolStripMenuItem;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem2;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
    private System.Windows.Forms.ProgressBar progressBar1;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label label_Przetwarzane;
    private System.Windows.Forms.Timer timer_pokazRamki;
    private ListViewNF listViewNF1;
    private System.Windows.Forms.ToolStripTextBox toolStripTextBox1;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_wyslijZmienne;
    private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_NazwaZmiennej;
    private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
    private System.Windows.Forms.Button button_bootuprequest;
    private System.Windows.Forms.Button button_PokazSuroweRamki;
    private System.Windows.Forms.RichTextBox richTextBox_ip;
  }
}
