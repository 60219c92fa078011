/*
 * Drives the NV variable viewer end to end over loopback UDP. A local UdpClient plays the PLC and
 * sends frames that NvSnifferTests.NvFrame builds from the 28-byte Data block. The tests check the
 * decoded values, the frames the viewer sends back and the boot-up request handshake. The first
 * test runs inside a capturing sniffer window; the second drives a bare VariableSniffer that is
 * handed a frame directly. Both read the nv.EXP and nv.SYM_XML test files, then call the
 * non-public CopyVariables through reflection, and answer modal dialogs with
 * TestEnvironment.WhenOpen timers armed before the call that shows them.
 */
using System;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Windows.Forms;
using NV;
using Xunit;

namespace IxleDor.Tests
{
    public class NvViewerTests
    {
        /// <summary>
        /// The 56 hex digits give 28 bytes, the size the variable files describe; the tests split
        /// them into the first 16 bytes, sent as subindex 0, and the last 12, sent as subindex 1.
        /// </summary>
        private static readonly byte[] Data = StringToBytes("01d2040000c03f504c4300000000000000fcce380080510100fbff01");

        /// <summary>
        /// Reads the string two digits at a time in base 16, so "0aff" gives {0x0A, 0xFF}; the
        /// integer division drops an odd trailing digit.
        /// </summary>
        private static byte[] StringToBytes(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        /// <summary>Answers each boot-up request with subindex 0, as a PLC does, until the viewer's request ends.</summary>
        private static bool AnswerBootupRequests(UdpClient plc, VariableSniffer nv)
        {
            IPEndPoint from = null;
            // Polls for up to 5 seconds while pumping window messages; false means the viewer
            // still reports a pending request.
            return TestEnvironment.WaitFor(() =>
            {
                // Available > 0 keeps Receive from blocking, so each poll drains every queued
                // datagram; only those with 6 at byte 4 get an answer, a 36-byte frame made of a
                // 20-byte header and the 16 subindex-0 bytes.
                while (plc.Available > 0)
                    if (plc.Receive(ref from)[4] == 6) plc.Send(NvSnifferTests.NvFrame(384, 0, Data.Take(16).ToArray()), 36, "127.0.0.1", 1202);
                return !nv.TrwaBootupRequest;
            }, 5000);
        }

        [Fact]
        public void ViewerDecodesCapturedFramesIntoVariablesAndSendsValuesBack()
        {
            TestEnvironment.Init();
            var main = TestEnvironment.OpenMainWindow();
            var sniffer = NvSnifferTests.OpenCapturingSniffer(main);
            // The main pane shows only UDP, so the window keeps up with the frames.
            NvSnifferTests.Field<CheckBox>(sniffer, "checkBox_tcp").Checked = false;
            NvSnifferTests.Field<CheckBox>(sniffer, "checkBox_inne").Checked = false;

            // The viewer is tied to the sniffer window and exposes its own VariableSniffer; the
            // paths and COB-ID are set before ReadCodesysFiles reads them.
            var viewer = new NV_Sniffer_VarViewer { ParentForm_NV_Sniffer_Scanner = sniffer };
            VariableSniffer nv = viewer.NV_Var;
            nv.NV_Variables.path_EXP = TestEnvironment.DataFile("nv.EXP");
            nv.NV_Variables.path_SYM_XML = TestEnvironment.DataFile("nv.SYM_XML");
            nv.NV_Variables.COBID = "384";
            nv.ReadCodesysFiles();
            // CopyVariables is non-public, so reflection reaches it, after the files are read, as
            // in the second test.
            typeof(VariableSniffer).GetMethod("CopyVariables", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nv, null);
            sniffer.NV_Sniffer_VarViewer_List.Add(viewer);

            // The eight variables span 28 bytes; element 6 is the first member of the struct
            // instance S1 of type MyStruct, which is why it carries NameStruct and TypeStruct.
            Assert.Equal(28, nv.NV_Variables.Bytes);
            Assert.Equal(new[] { "_Flag", "_Speed", "_Temp", "_Name", "_Czas", "_Stamp", "_S1_a", "_S1_b" }, nv.NV_Variables.Var_List.Select(v => v.Name));
            Assert.Equal("S1", nv.NV_Variables.Var_List[6].NameStruct);
            Assert.Equal("MyStruct", nv.NV_Variables.Var_List[6].TypeStruct);

            using (var plc = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 1202)))
            {
                // Two subindexes, so the STRING runs from the first frame into the second.
                plc.Send(NvSnifferTests.NvFrame(384, 1, Data.Skip(16).ToArray()), 32, "127.0.0.1", 1202);
                // WaitFor with a false condition is a plain 300 ms pause that keeps window
                // messages pumping, so subindex 1 arrives well before subindex 0.
                TestEnvironment.WaitFor(() => false, 300);
                plc.Send(NvSnifferTests.NvFrame(384, 0, Data.Take(16).ToArray()), 36, "127.0.0.1", 1202);
                // The last variable's bytes lie in the subindex-1 frame, so waiting on its value
                // means decoding has reached the end of the 28 bytes.
                Assert.True(TestEnvironment.WaitFor(() => nv.NV_Variables.Var_List[7].Value == "True", 5000));

                var values = nv.NV_Variables.Var_List.Select(v => v.Value).ToArray();
                Assert.Equal("True", values[0]);
                Assert.Equal("1234", values[1]);
                // Formatting 1.5f the same way keeps the check independent of the culture's
                // decimal separator.
                Assert.Equal(1.5f.ToString(), values[2]);
                // The STRING value keeps its NUL padding, so only its start is compared.
                Assert.StartsWith("PLC\0", values[3]);
                Assert.Equal("T#1h2m3s4ms", values[4]);
                Assert.Equal("DT#" + new DateTime(1970, 1, 2), values[5]);
                Assert.Equal("-5", values[6]);
                Assert.False(nv.NV_Variables.Var_List[0].xTimeout);
                // FrameIP is the sender of the frames, the address the PLC socket is bound to.
                Assert.Equal("127.0.0.2", nv.NV_Variables.FrameIP);

                // The raw frame list holds each frame's Size bytes: 16 and 12.
                var frames = NvSnifferTests.Field<ListViewNF>(viewer, "listViewNF1");
                // The list fills asynchronously, hence the wait before counting; each row's second
                // column holds the frame's bytes as space-separated text.
                Assert.True(TestEnvironment.WaitFor(() => frames.Items.Count == 2, 3000));
                Assert.Equal(new[] { 16, 12 }, frames.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text.Trim().Split(' ').Length));

                // The type tree keys plain variables by Type and struct members by TypeStruct,
                // then NameStruct; a member picked there lands in the viewer's list.
                string[] tops = null, inStruct = null;
                // WhenOpen is armed before the click because the handler shows the tree dialog
                // modally and Invoke returns only after it closes; the timer tick runs inside that
                // modal loop, and setting DialogResult to OK closes the dialog as confirmed.
                TestEnvironment.WhenOpen<NV_VarViewer_TreeView>(dialog =>
                {
                    var tree = NvSnifferTests.Field<TreeView>(dialog, "treeView1");
                    tops = tree.Nodes.Cast<TreeNode>().Select(n => n.Name + ":" + n.Nodes.Count).ToArray();
                    TreeNode s1 = tree.Nodes["MyStruct"].Nodes["S1"];
                    inStruct = s1.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray();
                    tree.SelectedNode = s1.Nodes["_S1_a"];
                    dialog.DialogResult = DialogResult.OK;
                });
                // buttonDodajZmienne_Click is non-public, so it is raised through reflection with
                // a null sender.
                typeof(NV_Sniffer_VarViewer).GetMethod("buttonDodajZmienne_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                // Each top node reads Name:count, so every type holds one child: each plain
                // variable has its own type, and MyStruct holds the single instance S1.
                Assert.Equal(new[] { "BOOL:1", "INT:1", "REAL:1", "STRING:1", "TIME:1", "DT:1", "MyStruct:1" }, tops);
                Assert.Equal(new[] { "_S1_a", "_S1_b" }, inStruct);
                // The member picked in the tree is appended at the end of listView1.
                Assert.Equal("_S1_a", NvSnifferTests.Field<ListViewNF>(viewer, "listView1").Items.Cast<ListViewItem>().Last().Text);

                // Writing "-2" to _Speed sends a 36-byte frame. Bytes 8 and 9 carry COB-ID 384
                // little-endian (0x80 + 256 × 0x01) and byte 10 carries subindex 0. From byte 20
                // the payload keeps byte 0 (1) from the held frame, while -2 as a little-endian
                // 16-bit two's complement becomes FE FF.
                nv.SendFrame(nv.NV_Variables.Var_List[1], "-2");
                IPEndPoint from = null;
                // Without a timeout Receive would block the test for good if nothing were sent;
                // with 5000 ms it throws a SocketException instead.
                plc.Client.ReceiveTimeout = 5000;
                byte[] sent = plc.Receive(ref from);
                Assert.Equal(new byte[] { 0x2D, 0x53, 0x33 }, sent.Skip(1).Take(3));
                Assert.Equal(384, sent[8] + 256 * sent[9]);
                Assert.Equal(0, sent[10]);
                Assert.Equal(36, sent.Length);
                Assert.Equal(new byte[] { 1, 0xFE, 0xFF, 0, 0 }, sent.Skip(20).Take(5));

                // Boot-up request: serial 6 asks for subindex 0. The frame held before the request
                // is no answer; the request ends once the PLC answers with subindex 0.
                plc.Send(NvSnifferTests.NvFrame(384, 1, Data.Skip(16).ToArray()), 32, "127.0.0.1", 1202);
                // Waits until the last frame received is subindex 1, so the frame held when the
                // request starts cannot count as its answer.
                Assert.True(TestEnvironment.WaitFor(() => nv.NV_Variables.CurrentFrame.Subindex == "01", 3000));
                nv.SendBootupRequest("127.0.0.2");
                byte[] request = plc.Receive(ref from);
                Assert.Equal(6, request[4]);
                Assert.Equal(384, request[8] + 256 * request[9]);
                Assert.Equal(0, request[10]);
                // After 500 ms with no subindex-0 frame, the request must still be pending.
                TestEnvironment.WaitFor(() => false, 500);
                Assert.True(nv.TrwaBootupRequest);
                Assert.True(AnswerBootupRequests(plc, nv));
                Assert.True(nv.PostepBootupRequest > 0);
            }
            // A request to every PLC goes out as a broadcast.
            using (var any = new UdpClient(1202))
            {
                any.Client.ReceiveTimeout = 5000;
                nv.SendBootupRequest("broadcast");
                IPEndPoint from = null;
                Assert.Equal(6, any.Receive(ref from)[4]);
                Assert.True(AnswerBootupRequests(any, nv));
            }
            sniffer.Close();
            main.Close();
        }

        [Fact]
        public void ValuesThatDoNotFitAreNotSentAndUnreadableFilesAreReported()
        {
            TestEnvironment.Init();
            var nv = new VariableSniffer();
            nv.NV_Variables.path_EXP = TestEnvironment.DataFile("nv.EXP");
            nv.NV_Variables.path_SYM_XML = TestEnvironment.DataFile("nv.SYM_XML");
            nv.NV_Variables.COBID = "384";
            nv.ReadCodesysFiles();
            // Without a window, the VariableSniffer is handed a frame directly: all 28 bytes under
            // subindex 00. FrameIP names the PLC, which is where the frames sent below arrive.
            nv.NV_Variables.Frame_List.Add(new Frame { Cobid = "384", Subindex = "00", Size = 28, Data = (byte[])Data.Clone(), Timestamp = "2026-01-01 00:00:00" });
            nv.NV_Variables.FrameIP = "127.0.0.2";
            typeof(VariableSniffer).GetMethod("CopyVariables", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nv, null);
            // Decoding runs asynchronously, so the test waits for the TIME value to appear.
            Assert.True(TestEnvironment.WaitFor(() => nv.NV_Variables.Var_List[4].Value == "T#1h2m3s4ms", 3000));

            using (var plc = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 1202)))
            {
                plc.Client.ReceiveTimeout = 5000;
                // A TIME in the form the viewer shows does not convert: the error is shown and
                // nothing goes to the PLC.
                nv.SendFrame(nv.NV_Variables.Var_List[4], nv.NV_Variables.Var_List[4].Value);
                // The error box is found as a window of exactly type Form, not a subclass;
                // DialogCloser closes it, and the second wait makes sure it is gone before the
                // next send.
                Func<Form> box = () => Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType() == typeof(Form));
                Assert.True(TestEnvironment.WaitFor(() => box() != null, 5000));
                DialogCloser.Execute();
                Assert.True(TestEnvironment.WaitFor(() => box() == null, 5000));
                TestEnvironment.WaitFor(() => false, 300);

                // A STRING shorter than its 10 bytes is padded with zeros up to the next variable.
                nv.SendFrame(nv.NV_Variables.Var_List[3], "AB");
                IPEndPoint from = null;
                // Offset 27 is payload byte 7 after the 20-byte header: "AB" and eight zeros fill
                // the 10-byte STRING, and the 11th byte, 0xfc, is the next variable's first byte,
                // left as the held frame had it.
                Assert.Equal(new byte[] { 0x41, 0x42, 0, 0, 0, 0, 0, 0, 0, 0, 0xfc }, plc.Receive(ref from).Skip(27).Take(11));
            }

            // The timeout dialog takes every number it lets through.
            TestEnvironment.WhenOpen<NV_Sniffer_COBID>(okno =>
            {
                NvSnifferTests.Field<RichTextBox>(okno, "richTextBox1").Text = "40000";
                okno.DialogResult = DialogResult.OK;
            });
            // nvTimeout shows NV_Sniffer_COBID modally, so the handler above is armed before the
            // call.
            nv.nvTimeout();
            Assert.Equal(40000, nv.NV_Variables.Timeout);
            nv.KillTasks();

            // With the SYM_XML file absent, no variables are read, and KillTasks then returns
            // something other than "OK".
            var bezSym = new VariableSniffer();
            bezSym.NV_Variables.path_EXP = TestEnvironment.DataFile("nv.EXP");
            bezSym.NV_Variables.path_SYM_XML = TestEnvironment.DataFile("brak.SYM_XML");
            bezSym.ReadCodesysFiles();
            Assert.Equal(0, bezSym.NV_Variables.Variables);
            Assert.NotEqual("OK", bezSym.KillTasks());
        }
    }
}
