using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using _COM_MONITOR;
using Xunit;

namespace IxleDor.Tests
{
    public class ComMonitorTests
    {
        [Fact]
        public void ComMonitorListsSerialPortsWithNamesAndCounters()
        {
            TestEnvironment.Init();
            var expected = File.ReadAllLines("/proc/tty/driver/serial")
                .Select(l => Regex.Match(l, @"^(\d+): uart:(\S+).*?\btx:(\d+)"))
                .Where(m => m.Success && m.Groups[2].Value != "unknown")
                .Select(m => new[] { "COM" + (int.Parse(m.Groups[1].Value) + 1), "ttyS" + m.Groups[1].Value + " " + m.Groups[2].Value, m.Groups[3].Value })
                .ToList();
            Assert.NotEmpty(expected);

            var main = TestEnvironment.OpenMainWindow();
            main.MainMenuStrip.Items[2].PerformClick();
            var window = TestEnvironment.OpenForm<COM_MONITOR_show>();
            var list = NvSnifferTests.Field<ListView>(window, "listView1");
            Assert.True(TestEnvironment.WaitFor(() => list.Items.Count == expected.Count, 5000));

            foreach (var port in expected)
            {
                var row = list.Items.Cast<ListViewItem>().Single(r => r.SubItems[0].Text == port[0]);
                Assert.Equal(port[1], row.SubItems[1].Text);
                Assert.True(TestEnvironment.WaitFor(() => uint.Parse(row.SubItems[2].Text) >= uint.Parse(port[2]), 3000));
            }
            window.Close();
            main.Close();
        }
    }
}
