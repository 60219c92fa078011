/*
 * Checks the PLC pinger against an answering address and a silent one, and checks the mail it
 * sends by reading delivered messages from a local mail relay's maildir. OpenPinger writes
 * addresses, ports, contacts and node names into the saved settings before it builds PLC_pinger.
 * Ip runs the system ip command to build a network namespace that holds the silent host. Each mail
 * check searches for a random tag or address, so messages from other runs never match.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using _PLC_pinger;
using Xunit;

namespace IxleDor.Tests
{
    public class PlcPingerTests
    {
        /// <summary>Where stubs/mail-relay/run.sh stores the mail (.ci/run starts it).</summary>
        internal static readonly string Maildir = Environment.GetEnvironmentVariable("IXLEDOR_MAILDIR") ?? "/tmp/ixledor-maildir";

        /// <summary>
        /// Reads every file in the maildir's new folder and keeps those that contain the text;
        /// before the first delivery the folder may not exist, which gives an empty array.
        /// </summary>
        internal static string[] MailsWith(string text)
        {
            string nowe = Path.Combine(Maildir, "new");
            return Directory.Exists(nowe) ? Directory.GetFiles(nowe).Select(File.ReadAllText).Where(m => m.Contains(text)).ToArray() : new string[0];
        }

        private static void Ip(string args)
        {
            // Waits for each ip command to end, so the next command sees its result.
            using (var p = Process.Start(new ProcessStartInfo("ip", args) { UseShellExecute = false }))
                p.WaitForExit();
        }

        private static PLC_pinger OpenPinger(string[] ip, string[] mailTo)
        {
            // Every array gets one entry per address, index-aligned: port 502 and names Node0,
            // Node1 and so on; the settings are saved before the pinger is constructed.
            var settings = new myApplicationSettings.MySettings().loadMyAppSettings();
            settings.PLC_pinger_Ip = ip;
            settings.PLC_pinger_Port = ip.Select(_ => "502").ToArray();
            settings.PLC_pinger_MailTo = mailTo;
            settings.PLC_pinger_NodeName = ip.Select((_, i) => "Node" + i).ToArray();
            settings.saveMyAppSettings(settings);
            return new PLC_pinger();
        }

        [Fact]
        public void PingerFollowsAnsweringAndSilentPlcAndMailsEachChange()
        {
            TestEnvironment.Init();
            // The silent PLC is a test host in a network namespace of this test, its link down.
            Ip("netns add ixledor-plc");
            Ip("link add ixledor-h type veth peer name ixledor-p");
            Ip("link set ixledor-p netns ixledor-plc");
            Ip("addr add 10.231.0.1/30 dev ixledor-h");
            Ip("link set ixledor-h up");
            Ip("netns exec ixledor-plc ip addr add 10.231.0.2/30 dev ixledor-p");
            try
            {
                // A fresh address for each run keeps mail from earlier runs out of the count; the
                // first PLC has an empty contact.
                string kontakt = "plc-" + Guid.NewGuid().ToString("N").Substring(0, 8) + "@example.com";
                var pinger = OpenPinger(new[] { "127.0.0.1", "10.231.0.2" }, new[] { "", kontakt });
                pinger.PLC_pinger_Start();

                Assert.True(TestEnvironment.WaitFor(() => pinger.PLC_List[0].Status == "OK" && pinger.PLC_List[1].Status != "Start", 10000));
                Assert.True(pinger.PLC_List[0].Color);
                Assert.False(pinger.PLC_List[1].Color);
                Assert.True(TestEnvironment.WaitFor(() => MailsWith(kontakt).Length == 1, 10000));
                Assert.Contains("10.231.0.2", MailsWith(kontakt)[0]);

                // Bringing the peer link up makes the host answer, and the recovery brings the
                // second mail.
                Ip("netns exec ixledor-plc ip link set ixledor-p up");
                Assert.True(TestEnvironment.WaitFor(() => pinger.PLC_List[1].Color, 15000));
                Assert.True(TestEnvironment.WaitFor(() => MailsWith(kontakt).Length == 2, 10000));
                // The 3-second pause with a false condition gives any extra mail time to arrive
                // before the count is checked again; MaileWyslane must agree with two.
                TestEnvironment.WaitFor(() => false, 3000);
                Assert.Equal(2, MailsWith(kontakt).Length);
                Assert.Equal(2, pinger.PLC_List[1].MaileWyslane);
            }
            finally
            {
                // Deleting one veth end also removes its peer; the finally block runs even when an
                // assertion fails, so later runs can create the same names again.
                Ip("link del ixledor-h");
                Ip("netns del ixledor-plc");
            }
        }

        [Fact]
        public void GuardRunsAtMostHundredAtOnceAndStartsNewRoundWhenAllFinished()
        {
            TestEnvironment.Init();
            var pinger = OpenPinger(Enumerable.Range(1, 150).Select(i => "127.0.1." + i).ToArray(), new string[150]);
            // Without tasks the Runnable entries stay so; the first pass promotes 100 of the 150.
            Assert.True(TestEnvironment.WaitFor(() => pinger.PLC_List.Count(p => p.TaskState == PLC_def.TaskStateMachine.Runnable) == 100, 3000));
            Assert.Equal(50, pinger.PLC_List.Count(p => p.TaskState == PLC_def.TaskStateMachine.PrgStart));

            // Marking every entry Finished ends the round; the next round again promotes 100
            // entries and returns the other 50 to Iddle.
            foreach (var plc in pinger.PLC_List) plc.TaskState = PLC_def.TaskStateMachine.Finished;
            Assert.True(TestEnvironment.WaitFor(() => pinger.PLC_List.Count(p => p.TaskState == PLC_def.TaskStateMachine.Runnable) == 100, 3000));
            Assert.Equal(50, pinger.PLC_List.Count(p => p.TaskState == PLC_def.TaskStateMachine.Iddle));
        }

        [Fact]
        public void SendMailToAllAdressMailsEveryContactAndTheGlobalOne()
        {
            TestEnvironment.Init();
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            // The second PLC has no contact, so three mails are expected: the two PLC contacts and
            // the global address saved after the pinger is built.
            var pinger = OpenPinger(new[] { "127.0.0.1", "127.0.0.2", "127.0.0.3" }, new[] { "a-" + tag + "@example.com", "", "b-" + tag + "@example.com" });
            var settings = new myApplicationSettings.MySettings().loadMyAppSettings();
            settings.Setting_Konfiguracja_PingerMailTo = "global-" + tag + "@example.com";
            settings.saveMyAppSettings(settings);

            pinger.SendMailToAllAdress("Test " + tag + " ", "Alarm ");

            Assert.True(TestEnvironment.WaitFor(() => MailsWith(tag).Length == 3, 10000));
            Assert.Single(MailsWith("a-" + tag));
            Assert.Single(MailsWith("b-" + tag));
            Assert.Single(MailsWith("global-" + tag));
        }

        [Fact]
        public void OneSenderMailsEachCallOnceToItsOwnAddress()
        {
            // The sender is used on its own, without settings or a pinger.
            string tag = Guid.NewGuid().ToString("N").Substring(0, 8);
            var mail = new eMail.eMail();
            mail.SendEmail("Pierwszy " + tag, "a-" + tag + "@example.com", tag);
            Assert.True(TestEnvironment.WaitFor(() => MailsWith(tag).Length == 1, 10000));

            mail.SendEmail("Drugi " + tag, "b-" + tag + "@example.com", tag);
            Assert.True(TestEnvironment.WaitFor(() => MailsWith("Drugi " + tag).Length > 0, 10000));
            // The 2-second pause gives a repeated send time to arrive; the second mail must appear
            // once and must not include the first address.
            TestEnvironment.WaitFor(() => false, 2000);
            Assert.Single(MailsWith("Drugi " + tag));
            Assert.DoesNotContain("a-" + tag, MailsWith("Drugi " + tag)[0]);
        }
    }
}
