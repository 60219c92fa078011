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
        private static readonly byte[] Data = StringToBytes("01d2040000c03f504c4300000000000000fcce380080510100fbff01");

        private static byte[] StringToBytes(string hex)
        {
            return Enumerable.Range(0, hex.Length / 2).Select(i => Convert.ToByte(hex.Substring(2 * i, 2), 16)).ToArray();
        }

        [Fact]
        public void ViewerDecodesCapturedFramesIntoVariablesAndSendsValuesBack()
        {
            TestEnvironment.Init();
            var main = TestEnvironment.OpenMainWindow();
            var sniffer = NvSnifferTests.OpenCapturingSniffer(main);

            var viewer = new NV_Sniffer_VarViewer { ParentForm_NV_Sniffer_Scanner = sniffer };
            VariableSniffer nv = viewer.NV_Var;
            nv.NV_Variables.path_EXP = TestEnvironment.DataFile("nv.EXP");
            nv.NV_Variables.path_SYM_XML = TestEnvironment.DataFile("nv.SYM_XML");
            nv.NV_Variables.COBID = "384";
            nv.ReadCodesysFiles();
            typeof(VariableSniffer).GetMethod("CopyVariables", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(nv, null);
            sniffer.NV_Sniffer_VarViewer_List.Add(viewer);

            Assert.Equal(28, nv.NV_Variables.Bytes);
            Assert.Equal(new[] { "_Flag", "_Speed", "_Temp", "_Name", "_Czas", "_Stamp", "_S1_a", "_S1_b" }, nv.NV_Variables.Var_List.Select(v => v.Name));
            Assert.Equal("S1", nv.NV_Variables.Var_List[6].NameStruct);
            Assert.Equal("MyStruct", nv.NV_Variables.Var_List[6].TypeStruct);

            using (var plc = new UdpClient(new IPEndPoint(IPAddress.Parse("127.0.0.2"), 1202)))
            {
                // Two subindexes, so the STRING runs from the first frame into the second.
                plc.Send(NvSnifferTests.NvFrame(384, 1, Data.Skip(16).ToArray()), 32, "127.0.0.1", 1202);
                TestEnvironment.WaitFor(() => false, 300);
                plc.Send(NvSnifferTests.NvFrame(384, 0, Data.Take(16).ToArray()), 36, "127.0.0.1", 1202);
                Assert.True(TestEnvironment.WaitFor(() => nv.NV_Variables.Var_List[7].Value == "True", 5000));

                var values = nv.NV_Variables.Var_List.Select(v => v.Value).ToArray();
                Assert.Equal("True", values[0]);
                Assert.Equal("1234", values[1]);
                Assert.Equal(1.5f.ToString(), values[2]);
                Assert.StartsWith("PLC\0", values[3]);
                Assert.Equal("T#1h2m3s4ms", values[4]);
                Assert.Equal("DT#" + new DateTime(1970, 1, 2), values[5]);
                Assert.Equal("-5", values[6]);
                Assert.False(nv.NV_Variables.Var_List[0].xTimeout);
                Assert.Equal("127.0.0.2", nv.NV_Variables.FrameIP);

                // The raw frame list holds each frame's Size bytes: 16 and 12.
                var frames = NvSnifferTests.Field<ListViewNF>(viewer, "listViewNF1");
                Assert.True(TestEnvironment.WaitFor(() => frames.Items.Count == 2, 3000));
                Assert.Equal(new[] { 16, 12 }, frames.Items.Cast<ListViewItem>().Select(r => r.SubItems[1].Text.Trim().Split(' ').Length));

                // The type tree keys plain variables by Type and struct members by TypeStruct,
                // then NameStruct; a member picked there lands in the viewer's list.
                var pick = new Timer { Interval = 200 };
                string[] tops = null, inStruct = null;
                pick.Tick += (s, e) =>
                {
                    var dialog = Application.OpenForms.OfType<NV_VarViewer_TreeView>().FirstOrDefault();
                    if (dialog == null) return;
                    pick.Stop();
                    var tree = NvSnifferTests.Field<TreeView>(dialog, "treeView1");
                    tops = tree.Nodes.Cast<TreeNode>().Select(n => n.Name + ":" + n.Nodes.Count).ToArray();
                    TreeNode s1 = tree.Nodes["MyStruct"].Nodes["S1"];
                    inStruct = s1.Nodes.Cast<TreeNode>().Select(n => n.Name).ToArray();
                    tree.SelectedNode = s1.Nodes["_S1_a"];
                    dialog.DialogResult = DialogResult.OK;
                };
                pick.Start();
                typeof(NV_Sniffer_VarViewer).GetMethod("buttonDodajZmienne_Click", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(viewer, new object[] { null, EventArgs.Empty });
                Assert.Equal(new[] { "BOOL:1", "INT:1", "REAL:1", "STRING:1", "TIME:1", "DT:1", "MyStruct:1" }, tops);
                Assert.Equal(new[] { "_S1_a", "_S1_b" }, inStruct);
                Assert.Equal("_S1_a", NvSnifferTests.Field<ListViewNF>(viewer, "listView1").Items.Cast<ListViewItem>().Last().Text);

                nv.SendFrame(nv.NV_Variables.Var_List[1], "-2");
                IPEndPoint from = null;
                plc.Client.ReceiveTimeout = 5000;
                byte[] sent = plc.Receive(ref from);
                Assert.Equal(new byte[] { 0x2D, 0x53, 0x33 }, sent.Skip(1).Take(3));
                Assert.Equal(384, sent[8] + 256 * sent[9]);
                Assert.Equal(0, sent[10]);
                Assert.Equal(36, sent.Length);
                Assert.Equal(new byte[] { 1, 0xFE, 0xFF, 0, 0 }, sent.Skip(20).Take(5));

                // Boot-up request: serial 6 asks for subindex 0. The latest frame of the COB-ID
                // carries data, so the request ends well before its 5 s no-answer timeout.
                nv.SendBootupRequest("127.0.0.2");
                byte[] request = plc.Receive(ref from);
                Assert.Equal(6, request[4]);
                Assert.Equal(384, request[8] + 256 * request[9]);
                Assert.Equal(0, request[10]);
                Assert.True(TestEnvironment.WaitFor(() => !nv.TrwaBootupRequest, 5000));
                Assert.True(nv.PostepBootupRequest > 0);
            }
            sniffer.Close();
            main.Close();
        }
    }
}
