/*
 * Covers smaller parts of the program: gateway killing when no gateway runs, the self-closing box
 * shown when a TASK_EXEC action throws, the window-error handler's dialog, the configuration
 * menu's auto-start toggle and reset to defaults, and the file list behind the update
 * descriptions. Dialogs are answered through TestEnvironment.WhenOpen, and after each menu action
 * the saved settings are read again through MySettings.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using System.Xml;
using _TASK_EXEC;
using AutoUpdate;
using Xunit;

namespace IxleDor.Tests
{
    public class ToolboxTests
    {
        [Fact]
        public void KillGatewayReturnsWithoutGatewayAndTaskErrorsShowSelfClosingBox()
        {
            TestEnvironment.Init();
            // KillGateway gives false when there is no gateway to kill.
            Assert.False(new global::IxleDor.GatewayKiller().KillGateway());

            new TASK_EXEC(() => throw new InvalidOperationException("zadanie-bledne")).Execute();
            // The box is found by any control whose text holds the exception message; it must
            // appear within 5 seconds and then close by itself within 8.
            Func<Form> box = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Controls.Cast<Control>().Any(c => c.Text.Contains("zadanie-bledne")));
            Assert.True(TestEnvironment.WaitFor(() => box() != null, 5000));
            Assert.True(TestEnvironment.WaitFor(() => box() == null, 8000));
        }

        [Fact]
        public void ErrorInAWindowShowsTheErrorDialog()
        {
            TestEnvironment.Init();
            // Application_ThreadException is a non-public static handler of Program, reached
            // through reflection and called with a null sender.
            var handler = typeof(global::IxleDor.IxleDor).Assembly.GetType("IxleDor.Program").GetMethod("Application_ThreadException", BindingFlags.NonPublic | BindingFlags.Static);
            string shown = null;
            // Armed before the call because the handler shows ThreadExceptionDialog modally;
            // Cancel closes it, and the collected control texts must include the message.
            TestEnvironment.WhenOpen<ThreadExceptionDialog>(okno =>
            {
                shown = string.Join(" ", okno.Controls.Cast<Control>().Select(c => c.Text));
                okno.DialogResult = DialogResult.Cancel;
            });
            handler.Invoke(null, new object[] { null, new System.Threading.ThreadExceptionEventArgs(new InvalidOperationException("blad-okna")) });
            Assert.Contains("blad-okna", shown);
        }

        [Fact]
        public void ConfigurationMenuSwitchesAutoStartAndRestoresDefaults()
        {
            TestEnvironment.Init();
            // Non-default values are saved first so the reset can be seen: the channel, the third
            // sniffer COB-ID and the third first-run flag.
            var settings = new myApplicationSettings.MySettings().loadMyAppSettings();
            settings.Setting_Weintek_kanal = "INNY";
            settings.Setting_sCOBID_sniff1[2] = "77";
            settings.Setting_PierwszeUruchomienieNVsniffer[2] = false;
            settings.saveMyAppSettings(settings);
            var main = TestEnvironment.OpenMainWindow();
            main.Activate();
            // The main window is activated, and the test waits until it is the active form before
            // clicking menu items.
            Assert.True(TestEnvironment.WaitFor(() => Form.ActiveForm == main, 5000));
            // The menu positions are fixed: the fifth top item's second entry holds the
            // configuration items, whose first entry toggles auto-start and whose second restores
            // the defaults.
            var konfiguracja = (ToolStripMenuItem)((ToolStripMenuItem)main.MainMenuStrip.Items[4]).DropDownItems[1];
            var autoStart = (ToolStripMenuItem)konfiguracja.DropDownItems[0];
            // The item is unchecked before the click, so one click saves true.
            autoStart.Checked = false;

            autoStart.PerformClick();
            Assert.True(new myApplicationSettings.MySettings().loadMyAppSettings().Setting_Konfiguracja_UruchamiajNVsniffer_nasluch);

            konfiguracja.DropDownItems[1].PerformClick();
            settings = new myApplicationSettings.MySettings().loadMyAppSettings();
            Assert.False(settings.Setting_Konfiguracja_UruchamiajNVsniffer_nasluch);
            Assert.False(autoStart.Checked);
            // These are the defaults the reset writes: channel WAGO, COB-ID "1" and first-run
            // true, with auto-start off and unchecked.
            Assert.Equal("WAGO", settings.Setting_Weintek_kanal);
            Assert.Equal("1", settings.Setting_sCOBID_sniff1[2]);
            Assert.True(settings.Setting_PierwszeUruchomienieNVsniffer[2]);
            main.Close();
        }

        [Fact]
        public void FileListDescribesInstalledFilesForRemoteFile()
        {
            string katalog = AppDomain.CurrentDomain.BaseDirectory;
            string[] dodane = { "en/IxleDor.resources.dll", "LorraVo.exe", "IXLEDOR_manual_NV_files.pdf" };
            Directory.CreateDirectory(Path.Combine(katalog, "en"));
            // Three placeholder files of 5 bytes each go into the program folder, one of them in
            // an en subfolder, so the list includes them; the finally block deletes them again.
            foreach (string plik in dodane) File.WriteAllBytes(Path.Combine(katalog, plik), new byte[5]);
            try
            {
                string lista = new global::IxleDor.AutoUpdateApp_FileList().FileList();

                var doc = new XmlDocument();
                // The list is a run of sibling elements, so it is wrapped in one root before
                // parsing, and each element becomes a RemoteFile.
                doc.LoadXml("<Files>" + lista + "</Files>");
                var pliki = doc.DocumentElement.ChildNodes.Cast<XmlNode>().Select(n => new RemoteFile(n)).ToList();
                // Paths use backslashes, every entry carries the test assembly's version, sizes
                // come from the real files, and the file in en gets a URL ending in en/.
                Assert.Equal(new[] { "en\\IxleDor.resources.dll", "TelnetLib.dll", "LorraVo.exe", "Renci.SshNet.dll", "IxleDor.exe", "IXLEDOR_manual_NV_files.pdf" }, pliki.Select(p => p.Path));
                Assert.All(pliki, p => Assert.Equal(typeof(global::IxleDor.IxleDor).Assembly.GetName().Version.ToString(), p.LastVer));
                Assert.Equal(5, pliki[2].Size);
                Assert.Equal((int)new FileInfo(Path.Combine(katalog, "IxleDor.exe")).Length, pliki[4].Size);
                Assert.Equal("http://downloads.example/_soft/IXLEDOR/en/", pliki[0].Url);
            }
            finally
            {
                foreach (string plik in dodane) File.Delete(Path.Combine(katalog, plik));
            }
        }
    }
}
