namespace IxleDor
{
    partial class Weintek_generator
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Weintek_generator));
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.richTextBox1 = new System.Windows.Forms.RichTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.button_ZamknijGenerator = new System.Windows.Forms.Button();
            this.button_OtworzPlikSYM = new System.Windows.Forms.Button();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.label2 = new System.Windows.Forms.Label();
            this.checkBox_bool_4x = new System.Windows.Forms.CheckBox();
            this.checkBox_bool_0x = new System.Windows.Forms.CheckBox();
            this.button_otworzKatalogPliku = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();

            this.openFileDialog1.FileName = "openFileDialog1";

            this.richTextBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right)));
            this.richTextBox1.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.richTextBox1.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.richTextBox1.Location = new System.Drawing.Point(180, 24);
            this.richTextBox1.Margin = new System.Windows.Forms.Padding(0);
            this.richTextBox1.Multiline = false;
            this.richTextBox1.Name = "richTextBox1";
            this.richTextBox1.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.None;
            this.richTextBox1.Size = new System.Drawing.Size(119, 24);
            this.richTextBox1.TabIndex = 35;
            this.richTextBox1.Text = "WAGO";
            this.richTextBox1.TextChanged += new System.EventHandler(this.richTextBox1_TextChanged);

            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(119, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(58, 19);
            this.label1.TabIndex = 36;
            this.label1.Text = "Kanał:";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;

            this.progressBar1.Location = new System.Drawing.Point(117, 9);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(183, 51);
            this.progressBar1.Step = 1;
            this.progressBar1.TabIndex = 38;
            this.progressBar1.Visible = false;
            this.progressBar1.Click += new System.EventHandler(this.progressBar1_Click);

            this.timer1.Interval = 10;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);

            this.timer2.Enabled = true;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);

            this.button_ZamknijGenerator.BackColor = System.Drawing.Color.White;
            this.button_ZamknijGenerator.BackgroundImage = ((System.Drawing.Image)(global::IxleDor.Properties.Resources.WYJSCIE));
            this.button_ZamknijGenerator.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_ZamknijGenerator.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_ZamknijGenerator.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_ZamknijGenerator.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_ZamknijGenerator.Location = new System.Drawing.Point(302, 5);
            this.button_ZamknijGenerator.Name = "button_ZamknijGenerator";
            this.button_ZamknijGenerator.Size = new System.Drawing.Size(110, 60);
            this.button_ZamknijGenerator.TabIndex = 37;
            this.button_ZamknijGenerator.Text = "KONIEC";
            this.button_ZamknijGenerator.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_ZamknijGenerator.UseVisualStyleBackColor = false;
            this.button_ZamknijGenerator.Click += new System.EventHandler(this.button_ZamknijGenerator_Click_1);

            this.button_OtworzPlikSYM.BackgroundImage = ((System.Drawing.Image)(global::IxleDor.Properties.Resources.ikonaPlik));
            this.button_OtworzPlikSYM.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_OtworzPlikSYM.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_OtworzPlikSYM.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_OtworzPlikSYM.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_OtworzPlikSYM.Location = new System.Drawing.Point(5, 5);
            this.button_OtworzPlikSYM.Name = "button_OtworzPlikSYM";
            this.button_OtworzPlikSYM.Size = new System.Drawing.Size(110, 60);
            this.button_OtworzPlikSYM.TabIndex = 34;
            this.button_OtworzPlikSYM.Text = "Otwórz plik SYM";
            this.button_OtworzPlikSYM.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_OtworzPlikSYM.UseVisualStyleBackColor = true;
            this.button_OtworzPlikSYM.Click += new System.EventHandler(this.button_OtworzPlikSYM_Click);

            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);

            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);

            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Arial Black", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(121, 39);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(58, 19);
            this.label2.TabIndex = 39;
            this.label2.Text = "BOOL:";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.label2.Click += new System.EventHandler(this.label2_Click);

            this.checkBox_bool_4x.AutoSize = true;
            this.checkBox_bool_4x.Location = new System.Drawing.Point(180, 41);
            this.checkBox_bool_4x.Name = "checkBox_bool_4x";
            this.checkBox_bool_4x.Size = new System.Drawing.Size(55, 17);
            this.checkBox_bool_4x.TabIndex = 40;
            this.checkBox_bool_4x.Text = "4x_Bit";
            this.checkBox_bool_4x.UseVisualStyleBackColor = true;
            this.checkBox_bool_4x.CheckedChanged += new System.EventHandler(this.checkBox_bool_4x_CheckedChanged);

            this.checkBox_bool_0x.AutoSize = true;
            this.checkBox_bool_0x.Location = new System.Drawing.Point(250, 41);
            this.checkBox_bool_0x.Name = "checkBox_bool_0x";
            this.checkBox_bool_0x.Size = new System.Drawing.Size(37, 17);
            this.checkBox_bool_0x.TabIndex = 41;
            this.checkBox_bool_0x.Text = "0x";
            this.checkBox_bool_0x.UseVisualStyleBackColor = true;
            this.checkBox_bool_0x.CheckedChanged += new System.EventHandler(this.checkBox_bool_0x_CheckedChanged);

            this.button_otworzKatalogPliku.BackColor = System.Drawing.Color.White;
            this.button_otworzKatalogPliku.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.button_otworzKatalogPliku.Cursor = System.Windows.Forms.Cursors.Hand;
            this.button_otworzKatalogPliku.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.button_otworzKatalogPliku.ForeColor = System.Drawing.Color.DarkBlue;
            this.button_otworzKatalogPliku.Location = new System.Drawing.Point(5, 68);
            this.button_otworzKatalogPliku.Name = "button_otworzKatalogPliku";
            this.button_otworzKatalogPliku.Size = new System.Drawing.Size(407, 28);
            this.button_otworzKatalogPliku.TabIndex = 42;
            this.button_otworzKatalogPliku.Text = "Otwórz katalog z plikiem wynikowym";
            this.button_otworzKatalogPliku.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.button_otworzKatalogPliku.UseVisualStyleBackColor = false;
            this.button_otworzKatalogPliku.Click += new System.EventHandler(this.button_otworzKatalogPliku_Click);

            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(327, 77);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(85, 13);
            this.label3.TabIndex = 70;
            this.label3.Text = "www.vendor.example";

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.WhiteSmoke;
            this.ClientSize = new System.Drawing.Size(417, 100);
            this.Controls.Add(this.button_otworzKatalogPliku);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.richTextBox1);
            this.Controls.Add(this.checkBox_bool_0x);
            this.Controls.Add(this.checkBox_bool_4x);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.button_ZamknijGenerator);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.button_OtworzPlikSYM);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(417, 100);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(417, 70);
            this.Name = "Weintek_generator";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Weintek CSV generator";
            this.Load += new System.EventHandler(this.Weintek_generator_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.Weintek_generator_FormClosing);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.Button button_OtworzPlikSYM;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button_ZamknijGenerator;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Timer timer2;
        public System.Windows.Forms.RichTextBox richTextBox1;
        public System.Windows.Forms.ProgressBar progressBar1;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Timer timer3;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox checkBox_bool_4x;
        private System.Windows.Forms.CheckBox checkBox_bool_0x;
        private System.Windows.Forms.Button button_otworzKatalogPliku;
        private System.Windows.Forms.Label label3;
    }
}
