using System;
using System.Drawing;
using System.Windows.Forms;
using _COM_MONITOR;
using _PLC_pinger;
using _TASK_EXEC;
using NV;

namespace IxleDor
{
    /// <summary>
    /// Main window: a menu that starts every tool, and a tray icon whose balloon shows ikonaTray.
    /// </summary>
    public class IxleDor : Form
    {
        public ToolStripMenuItem menuCSVgenerator;
        private ToolStripMenuItem menuSnifferNasluch;
        private NotifyIcon notifyIcon = new NotifyIcon();
        private COM_MONITOR comMonitor;
        private PLC_pinger plcPinger;
        private string _ikonaTray = "";

        public IxleDor()
        {
            MenuStrip menu = new MenuStrip { Renderer = new NoHighlightRenderer() };

            menuCSVgenerator = new ToolStripMenuItem("Weintek CSV", global::IxleDor.Properties.Resources.ikonaPlik, (s, e) =>
            {
                menuCSVgenerator.Visible = false;
                new Weintek_generator(this).Show();
            });
            ToolStripMenuItem menuSniffer = new ToolStripMenuItem(global::IxleDor.Properties.Resources.NVsniffer_belka, null, (s, e) =>
            {
                int okna = new SprawdzIloscOkien().IloscOkien("NV_Sniffer_Scanner");
                if (okna < 3) new NV_Sniffer_Scanner(okna + 1).Show();
            });
            ToolStripMenuItem menuCom = new ToolStripMenuItem("COM MONITOR", null, (s, e) =>
            {
                if (comMonitor == null) comMonitor = new COM_MONITOR();
                comMonitor.COM_MONITOR_show();
            });
            ToolStripMenuItem menuPinger = new ToolStripMenuItem("PLC PINGER", null, (s, e) =>
            {
                if (plcPinger == null)
                {
                    plcPinger = new PLC_pinger();
                    plcPinger.PLC_pinger_Start();
                }
                plcPinger.PLC_pinger_Show();
            });

            menuSnifferNasluch = new ToolStripMenuItem(global::IxleDor.Properties.Resources.Konfiguracja_SnifferUruchamiajNasluch) { CheckOnClick = true };
            menuSnifferNasluch.Click += (s, e) =>
            {
                myApplicationSettings.MySettings sett = new myApplicationSettings.MySettings().loadMyAppSettings();
                sett.Setting_Konfiguracja_UruchamiajNVsniffer_nasluch = menuSnifferNasluch.Checked;
                sett.saveMyAppSettings(sett);
            };
            ToolStripMenuItem menuKonfiguracja = new ToolStripMenuItem(global::IxleDor.Properties.Resources.ToolboxMenu_konfiguracja, null,
                menuSnifferNasluch,
                new ToolStripMenuItem(global::IxleDor.Properties.Resources.Konfiguracja_PrzywrocDomyslne, null, (s, e) =>
                {
                    Weintek_generator.domyslne_ustawienia_programu();
                    NV_Sniffer_Scanner.domyslne_ustawienia_programu();
                    odczytajKonfiguracje();
                }));
            menuKonfiguracja.DropDownOpening += (s, e) => odczytajKonfiguracje();

            ToolStripMenuItem menuToolbox = new ToolStripMenuItem("Toolbox", null,
                new ToolStripMenuItem(global::IxleDor.Properties.Resources.ToolboxMenu_ZabijProces, null, (s, e) =>
                    new TASK_EXEC(() => new GatewayKiller().KillGateway() ? 1 : 0).Execute()),
                menuKonfiguracja,
                new ToolStripMenuItem(global::IxleDor.Properties.Resources.ToolboxMenu_Wyjscie, global::IxleDor.Properties.Resources.WYJSCIE, (s, e) => Close()));

            menu.Items.AddRange(new ToolStripItem[] { menuCSVgenerator, menuSniffer, menuCom, menuPinger, menuToolbox });
            MainMenuStrip = menu;
            Controls.Add(menu);

            notifyIcon.Icon = SystemIcons.Application;
            notifyIcon.Text = "IxleDor";
            notifyIcon.Visible = true;

            Name = "IxleDor";
            Text = "IxleDor";
            ClientSize = new Size(640, menu.Height);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            StartPosition = FormStartPosition.CenterScreen;
            FormClosed += (s, e) => notifyIcon.Visible = false;
        }

        /// <summary>
        /// Text shown as the tray icon's balloon tip. Worker threads set it too, so the balloon is
        /// shown on the window's own thread.
        /// </summary>
        public string ikonaTray
        {
            get { return _ikonaTray; }
            set
            {
                _ikonaTray = value;
                if (InvokeRequired)
                {
                    BeginInvoke(new Action(() => pokazDymek(value)));
                }
                else
                {
                    pokazDymek(value);
                }
            }
        }

        private void pokazDymek(string tekst)
        {
            notifyIcon.BalloonTipTitle = Text;
            notifyIcon.BalloonTipText = tekst;
            notifyIcon.ShowBalloonTip(5000);
        }

        private void odczytajKonfiguracje()
        {
            menuSnifferNasluch.Checked = new myApplicationSettings.MySettings().loadMyAppSettings().Setting_Konfiguracja_UruchamiajNVsniffer_nasluch;
        }
    }
}
