using System;
using System.Collections;
using System.Linq;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NV;
using Xunit;

namespace IxleDor.Tests
{
    public class NvSnifferTests
    {
        internal static T Field<T>(object form, string name)
        {
            return (T)form.GetType().GetField(name, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(form);
        }

        /// <summary>An NV datagram: the 20-byte header ("-S3", COB-ID, subindex) and the data.</summary>
        internal static byte[] NvFrame(int cobId, int subindex, params byte[] data)
        {
            byte[] frame = new byte[20 + data.Length];
            frame[1] = (byte)'-'; frame[2] = (byte)'S'; frame[3] = (byte)'3';
            frame[8] = (byte)cobId; frame[9] = (byte)(cobId >> 8);
            frame[10] = (byte)subindex; frame[11] = (byte)(subindex >> 8);
            frame[12] = 1;
            frame[14] = (byte)frame.Length;
            data.CopyTo(frame, 20);
            return frame;
        }

        /// <summary>Opens a sniffer window from the main window; it starts capturing on lo at once.</summary>
        internal static NV_Sniffer_Scanner OpenCapturingSniffer(global::IxleDor.IxleDor main)
        {
            var settings = new myApplicationSettings.MySettings().loadMyAppSettings();
            ArrayList devices = dotnetWinpCap.dotnetWinpCap.FindAllDevs();
            int lo = devices.Cast<dotnetWinpCap.Device>().ToList().FindIndex(d => d.Name == "lo");
            settings.Setting_SnifferListaInterfejsow = new[] { lo, lo, lo };
            settings.Setting_Konfiguracja_UruchamiajNVsniffer_nasluch = true;
            settings.saveMyAppSettings(settings);
            main.MainMenuStrip.Items[1].PerformClick();
            var sniffer = TestEnvironment.OpenForm<NV_Sniffer_Scanner>();
            Assert.True(TestEnvironment.WaitFor(() => Field<Button>(sniffer, "butStop").Visible, 5000));
            return sniffer;
        }

        [Fact]
        public void SnifferCapturesAndDecodesNvFramesOnLoopback()
        {
            TestEnvironment.Init();
            var main = TestEnvironment.OpenMainWindow();
            var sniffer = OpenCapturingSniffer(main);
            TestEnvironment.WaitFor(() => false, 500);

            using (var udp = new UdpClient())
            {
                udp.Send(NvFrame(384, 2, 7, 8, 9), 23, "127.0.0.1", 1202);
                udp.Send(new byte[] { 1, 2, 3 }, 3, "127.0.0.1", 1202);
            }
            var all = Field<RichTextBox>(sniffer, "richTextBox_wszystkieCOBID");
            // The pane's lines arrive one Invoke at a time; the data line is the last of them.
            Assert.True(TestEnvironment.WaitFor(() => all.Text.Contains("dec\t[7,8,9,]"), 5000));
            Assert.Contains("COB-ID\t[384]\tSubindex\t[2]", all.Text);
            Assert.True(TestEnvironment.WaitFor(() => Field<long>(sniffer, "pack_count_UDP") >= 2, 5000));
            Assert.Equal(1, Field<long>(sniffer, "pack_count_NV"));
            Assert.Contains("[UDP]", Field<RichTextBox>(sniffer, "rtb").Text);
            sniffer.Close();
            main.Close();
        }
    
        [Fact]
        public void PanesShowOnlyFramesPassingTheirFilters()
        {
            TestEnvironment.Init();
            var main = TestEnvironment.OpenMainWindow();
            var sniffer = OpenCapturingSniffer(main);
            // Pane 1: source port 1202 (default) AND COB-ID 384; pane 2: destination port 1202
            // (default) AND subindex 5; main pane: destination port 1203 only.
            Field<CheckBox>(sniffer, "checkBox_COBID_sniff1").Checked = true;
            Field<RichTextBox>(sniffer, "richTextBox_COBID_sniff1").Text = "384";
            Field<CheckBox>(sniffer, "checkBox_SubIndex_sniff2").Checked = true;
            Field<RichTextBox>(sniffer, "richTextBox_SubIndex_sniff2").Text = "5";
            Field<CheckBox>(sniffer, "checkBox_PortDocelowy").Checked = true;
            Field<RichTextBox>(sniffer, "richTextBox_PortDocelowy").Text = "1203";
            TestEnvironment.WaitFor(() => false, 500);
            var rtb = Field<RichTextBox>(sniffer, "rtb");
            rtb.Clear();

            using (var udp = new UdpClient())
            using (var plc = new UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Parse("127.0.0.2"), 1202)))
            {
                // Each pane keeps only the last frame it let through, so the frame that must be
                // refused comes last.
                udp.Send(NvFrame(100, 5, 2), 21, "127.0.0.1", 1202);
                plc.Send(NvFrame(384, 7, 3), 21, "127.0.0.1", 1202);
                udp.Send(NvFrame(384, 2, 1), 21, "127.0.0.1", 1202);
                udp.Send(new byte[] { 9, 9 }, 2, "127.0.0.1", 1203);
            }
            Assert.True(TestEnvironment.WaitFor(() => Field<long>(sniffer, "pack_count_MyPort") == 1, 5000));
            var pane1 = Field<RichTextBox>(sniffer, "richTextBox_Sniff1");
            var pane2 = Field<RichTextBox>(sniffer, "richTextBox_Sniff2");
            Assert.Contains("COB-ID\t[384]\tSubindex\t[7]", pane1.Text);
            Assert.Contains("COB-ID\t[100]\tSubindex\t[5]", pane2.Text);
            Assert.Equal(2, Field<long>(sniffer, "pack_count_MyCobID_sniff1"));
            Assert.Equal(1, Field<long>(sniffer, "pack_count_MySubindex_sniff2"));
            Assert.Contains("PORT \t\t[1203]", rtb.Text);
            Assert.DoesNotContain("PORT \t\t[1202]", rtb.Text);

            // CZYŚĆ empties the panes and the counters.
            Field<Button>(sniffer, "button_CzyscOkno").PerformClick();
            Assert.Equal("", pane1.Text);
            Assert.Equal(0, Field<long>(sniffer, "pack_count_UDP"));
            sniffer.Close();
            main.Close();
        }
    }
}
