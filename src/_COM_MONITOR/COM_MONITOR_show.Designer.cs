namespace _COM_MONITOR
{
    partial class COM_MONITOR_show
    {
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(COM_MONITOR_show));
            this.ToolStripMenuItem_USUNZMIENNAZLISTY = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_SZCZEGOLY_PLC = new System.Windows.Forms.ToolStripMenuItem();
            this.sZCZEGÓŁYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.wAGOWBMToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.uSUŃPLCZLISTYToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.zRESTARTUJWSZYSTKIEPLCToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.buttonOdswiez = new System.Windows.Forms.Button();
            this.listView1 = new NV.ListViewNF();
            this.label1 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // ToolStripMenuItem_USUNZMIENNAZLISTY
            // 
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Name = "ToolStripMenuItem_USUNZMIENNAZLISTY";
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Size = new System.Drawing.Size(171, 22);
            this.ToolStripMenuItem_USUNZMIENNAZLISTY.Text = "USUŃ PLC Z LISTY";
            // 
            // toolStripMenuItem_SZCZEGOLY_PLC
            // 
            this.toolStripMenuItem_SZCZEGOLY_PLC.Name = "toolStripMenuItem_SZCZEGOLY_PLC";
            this.toolStripMenuItem_SZCZEGOLY_PLC.Size = new System.Drawing.Size(32, 19);
            // 
            // sZCZEGÓŁYToolStripMenuItem
            // 
            this.sZCZEGÓŁYToolStripMenuItem.Name = "sZCZEGÓŁYToolStripMenuItem";
            this.sZCZEGÓŁYToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // wAGOWBMToolStripMenuItem
            // 
            this.wAGOWBMToolStripMenuItem.Name = "wAGOWBMToolStripMenuItem";
            this.wAGOWBMToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // uSUŃPLCZLISTYToolStripMenuItem
            // 
            this.uSUŃPLCZLISTYToolStripMenuItem.Name = "uSUŃPLCZLISTYToolStripMenuItem";
            this.uSUŃPLCZLISTYToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // zRESTARTUJWSZYSTKIEPLCToolStripMenuItem
            // 
            this.zRESTARTUJWSZYSTKIEPLCToolStripMenuItem.Name = "zRESTARTUJWSZYSTKIEPLCToolStripMenuItem";
            this.zRESTARTUJWSZYSTKIEPLCToolStripMenuItem.Size = new System.Drawing.Size(32, 19);
            // 
            // timer2
            // 
            this.timer2.Enabled = true;
            this.timer2.Interval = 250;
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // buttonOdswiez
            // 
            this.buttonOdswiez.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.buttonOdswiez.Cursor = System.Windows.Forms.Cursors.Hand;
            this.buttonOdswiez.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.buttonOdswiez.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.buttonOdswiez.ForeColor = System.Drawing.Color.DarkBlue;
            this.buttonOdswiez.Location = new System.Drawing.Point(-2, 197);
            this.buttonOdswiez.Name = "buttonOdswiez";
            this.buttonOdswiez.Size = new System.Drawing.Size(91, 22);
            this.buttonOdswiez.TabIndex = 68;
            this.buttonOdswiez.Text = "...";
            this.buttonOdswiez.UseVisualStyleBackColor = false;
            this.buttonOdswiez.Click += new System.EventHandler(this.buttonOdswiez_Click);
            // 
            // listView1
            // 
            this.listView1.Location = new System.Drawing.Point(-1, -3);
            this.listView1.Name = "listView1";
            this.listView1.Size = new System.Drawing.Size(443, 202);
            this.listView1.TabIndex = 48;
            this.listView1.UseCompatibleStateImageBehavior = false;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(343, 202);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 69;
            this.label1.Text = "www.vendor.example";
            // 
            // COM_MONITOR_show
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ButtonHighlight;
            this.ClientSize = new System.Drawing.Size(440, 218);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.listView1);
            this.Controls.Add(this.buttonOdswiez);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MaximumSize = new System.Drawing.Size(446, 242);
            this.MinimizeBox = false;
            this.MinimumSize = new System.Drawing.Size(446, 242);
            this.Name = "COM_MONITOR_show";
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "COM MONITOR [ ]";
            this.Load += new System.EventHandler(this.COM_MONITOR_Load);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.COM_MONITOR_show_FormClosed);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.COM_MONITOR_show_FormClosing_1);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private NV.ListViewNF listView1;
        private System.Windows.Forms.ToolStripMenuItem ToolStripMenuItem_USUNZMIENNAZLISTY;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_SZCZEGOLY_PLC;
        private System.Windows.Forms.ToolStripMenuItem uSUŃPLCZLISTYToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem sZCZEGÓŁYToolStripMenuItem;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.ToolStripMenuItem zRESTARTUJWSZYSTKIEPLCToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem wAGOWBMToolStripMenuItem;
        private System.Windows.Forms.Button buttonOdswiez;
        private System.Windows.Forms.Label label1;
    }
}
