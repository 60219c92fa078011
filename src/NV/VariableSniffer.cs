/*
 * Maps a controller's network variables, laid out by a Codesys EXP export and a SYM_XML symbol
 * file, onto received frames, and writes single values back over UDP. task_ReadCodesysFiles joins
 * the two files into Var_List, where each variable owns Size consecutive bytes in declaration
 * order. task_SniffFrames files each CurrentFrame carrying the active COB-ID into Frame_List by
 * Subindex, task_CopyVariables cuts those frames into variable values once a second, and
 * task_CheckTimeout flags stale values. SendFrame patches one variable into a copy of its frame
 * and sends it, and SendBootupRequest asks the controller for its data subindex by subindex. All
 * threads share NV_Variables without locks; frames are filed only after a read has set xReady, and
 * SendFrame uses the FrameNo and FramePos that a decoding pass has assigned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using System.Threading;
using System.Diagnostics;

using System.Net;
using System.Net.Sockets;
using System.IO;
using System.Xml;

using System.Windows.Forms;
using System.Text;
using System.Globalization;
using System.Runtime.InteropServices;

namespace NV
{
    public class VariableSniffer
    {
        /// <summary>
        /// UTC start of Unix time; ConvertFrom_DT adds seconds to it, so DT and DATE values are
        /// shown as UTC, e.g. 86400 gives 1970-01-02 00:00:00.
        /// </summary>
        readonly static DateTime epoch = new DateTime(1970, 1, 1, 0, 0, 0, DateTimeKind.Utc);
        /// <summary>
        /// Zero-length base to which the TOD and TIME converters add their hours, minutes and
        /// seconds.
        /// </summary>
        readonly static TimeSpan ts = new TimeSpan(0, 0, 0);
       
        /// <summary>
        /// Counterpart of epoch with no Kind, used by getTimeSec and getTimeMs; DateTime
        /// subtraction ignores Kind, so a parsed text is counted as if it were UTC.
        /// </summary>
        static DateTime JanFirst1970 = new DateTime(1970, 1, 1);

        /// <summary>
        /// Overlays the four bytes byte0 to byte3 on every IEC type field, so writing the bytes and
        /// reading a typed field, or the other way round, reinterprets them without shifting; on a
        /// little-endian machine byte0 is the least significant byte, e.g. bytes 0x10, 0x27, 0, 0
        /// read as _DINT give 10000.
        /// </summary>
        [StructLayout(LayoutKind.Explicit)]
        private struct byte_array
        {
            [FieldOffset(0)] public byte byte0;
            [FieldOffset(1)] public byte byte1;
            [FieldOffset(2)] public byte byte2;
            [FieldOffset(3)] public byte byte3;
            [FieldOffset(0)] public short _INT;
            [FieldOffset(0)] public int _DINT;
            /// <summary>
            /// _REAL reads the same four bytes as an IEEE 754 single, so bytes 00 00 C0 3F decode
            /// to 1.5.
            /// </summary>
            [FieldOffset(0)] public float _REAL;
            [FieldOffset(0)] public uint _DT;
            [FieldOffset(0)] public uint _DWORD;
            [FieldOffset(0)] public sbyte _SINT;
            [FieldOffset(0)] public uint _TIME;
            [FieldOffset(0)] public ushort _UINT;
            [FieldOffset(0)] public byte _USINT;
            [FieldOffset(0)] public ushort _WORD;
            [FieldOffset(0)] public uint _DATE;
            [FieldOffset(0)] public uint _TOD;
            [FieldOffset(0)] public uint _UDINT;
        }

        /// <summary>
        /// Holds the state that all sniffer threads share. It is a struct kept in the public field
        /// NV_Variables, so code that copies NV_Variables gets a snapshot of the counters and flags
        /// but the same list objects.
        /// </summary>
        public struct NV_Sniffer_struct
        {
            public List<Variable> Var_List;
            /// <summary>
            /// Gets one zero per byte of every joined variable; this class uses only its Count, as
            /// Bytes.
            /// </summary>
            public List<byte> Byte_List;
            /// <summary>
            /// Frames with the active COB-ID, one per Subindex, kept sorted by Subindex by
            /// task_SniffFrames; task_CopyVariables reads variable bytes from them in this order.
            /// </summary>
            public List<Frame> Frame_List;
            public int Variables;
            /// <summary>
            /// Total byte length of all variables; SendBootupRequest asks for subindexes 0 to Bytes
            /// / 256.
            /// </summary>
            public int Bytes;
            public string ChannelName;
            public string path_EXP;
            public string path_SYM_XML;
            public bool xReady;
            /// <summary>
            /// COB-ID text from the dialog. It is compared as text with Frame.Cobid and converted
            /// with Convert.ToUInt16 when a frame is built, so a non-numeric value or one above
            /// 65535 makes sending fail.
            /// </summary>
            public String COBID;
            /// <summary>
            /// Seconds without a fresh timestamp before task_CheckTimeout sets a variable's
            /// xTimeout.
            /// </summary>
            public int Timeout;

            /// <summary>
            /// Set by task_SniffFrames each time it stores a frame with the active COB-ID.
            /// </summary>
            public bool xNewFrame;
            /// <summary>
            /// Latest received frame; its xReady flag marks it as not yet filed, and
            /// task_SniffFrames clears the flag after handling it.
            /// </summary>
            public Frame CurrentFrame;
            /// <summary>
            /// SendFrame prepares FrameToSend, a copy of the frame that holds VariableToSend, for
            /// task_SendFrame.
            /// </summary>
            public Frame FrameToSend;
            public Variable VariableToSend;
            /// <summary>
            /// Target of written frames: an IP address text or "broadcast", as handled by
            /// SendUDPframe.
            /// </summary>
            public String FrameIP;

            /// <summary>
            /// Elapsed milliseconds of the last task_SniffFrames run, as text.
            /// </summary>
            public string ExecutionTime_Sniffing;
            public string ExecutionTime_Converting;
            public string ExecutionTime_Displaying;

            /// <summary>
            /// Number of finished task_SniffFrames runs.
            /// </summary>
            public long Execution_Sniffing;
            public long Execution_Converting;
            public long Execution_Displaying;

            /// <summary>
            /// EXPvariables counts the parsed EXP declarations and EXPcurrentVariable the ones
            /// joined so far, which gives the progress of task_ReadCodesysFiles.
            /// </summary>
            public int EXPvariables;
            public int EXPcurrentVariable;
            public bool EXPFileWorking;
        };

        /// <summary>
        /// Hold the last started write and bootup threads; each call replaces the reference without
        /// waiting for the thread before it.
        /// </summary>
        private Thread tSendFrame, tSendBootupRequest;
        /// <summary>
        /// Sends one datagram to port 1202 on a new socket that is disposed right after the send.
        /// "broadcast" selects the limited broadcast address 255.255.255.255. Any other text must
        /// parse as an IP address, or IPAddress.Parse throws to the caller.
        /// </summary>
        void SendUDPframe(byte[] data, string ip)
        {
            using (var UdpSocket = new Socket(AddressFamily.InterNetwork, SocketType.Dgram,ProtocolType.Udp))
            {
                // The multicast TTL applies only when the target is a multicast address.
                UdpSocket.SetSocketOption(SocketOptionLevel.IP, SocketOptionName.MulticastTimeToLive, 8);
                UdpSocket.SetSocketOption(SocketOptionLevel.Socket, SocketOptionName.ReuseAddress, true);
                // Without EnableBroadcast, a send to the broadcast address fails with a
                // SocketException.
                UdpSocket.EnableBroadcast = true;

                EndPoint ep;

                if(ip == "broadcast")
                {
                    ep = new IPEndPoint(IPAddress.Broadcast, 1202);
                }
                else
                {
                    ep = new IPEndPoint(IPAddress.Parse(ip), 1202);
                }



                UdpSocket.SendTo(data, data.Length, SocketFlags.None, ep);
            }
        }

        /// <summary>
        /// Looks up the variable by Name in Var_List, copies the frame at its FrameNo, stores the
        /// new text and hands both to a background thread. FrameNo is filled by task_CopyVariables.
        /// An index past the end of Frame_List throws from ElementAt, and the catch shows the
        /// message.
        /// </summary>
        public void SendFrame(Variable variable, string value)
        {
            try
            {
                foreach (Variable variable_2 in NV_Variables.Var_List)
                {
                    if (variable.Name == variable_2.Name)
                    {
                        NV_Variables.FrameToSend = new Frame(
                            NV_Variables.Frame_List.ElementAt<Frame>(variable_2.FrameNo)
                            );
                        // This changes the caller's Variable object as well, not only
                        // VariableToSend.
                        variable.Value = value;
                        NV_Variables.VariableToSend = variable;
                        break;
                    }
                }

                // The send runs on a background STA thread, which reads FrameToSend and
                // VariableToSend from NV_Variables when it runs.
                tSendFrame = new Thread(task_SendFrame);
                tSendFrame.IsBackground = true;
                tSendFrame.SetApartmentState(ApartmentState.STA);
                tSendFrame.Start();
            }
            catch
            {
                MessageBoxEx.Show(IxleDor.Properties.Resources.NVviewer_BrakRamek, 5000);
            }
        }
        /// <summary>
        /// Writes the converted bytes of VariableToSend into FrameToSend.Data at FramePos, puts the
        /// 20-byte header in front and sends the frame to FrameIP. i counts the bytes already
        /// copied, so the STRING branch zeroes only the remainder.
        /// </summary>
        void task_SendFrame()
        {
            try
            {
                int i = 0;

                //konwersje
                try
                {
                    // For number types reConvertValue returns a 2048-byte buffer, but for STRING
                    // it returns exactly the UTF-8 bytes; e.g. a STRING of Size 10 with value
                    // "abc" copies 3 bytes, and index 3 throws into the catch.
                    byte[] ar = reConvertValue(NV_Variables.VariableToSend.Type, NV_Variables.VariableToSend.Value);

                    for (int j = 0; j < NV_Variables.VariableToSend.Size; j++)
                    {
                        NV_Variables.FrameToSend.Data[NV_Variables.VariableToSend.FramePos + j] = ar[j];
                        i++;
                    }
                }
                catch
                {
                    //wyzerowanie zmiennej STRING
                    if (NV_Variables.VariableToSend.Type == "STRING")
                    {
                        try
                        {
                            // A STRING shorter than the variable runs out of bytes here; the rest
                            // of the variable's Size bytes are zeroed.
                            for (; i < NV_Variables.VariableToSend.Size; i++)
                            {
                                NV_Variables.FrameToSend.Data[NV_Variables.VariableToSend.FramePos + i] = 0;
                            }
                        }
                        catch
                        {
                            MessageBoxEx.Show("err", 12567);
                        }
                    }
                    else return; // the value did not convert: nothing is sent
                }

                // Frame length is header plus data; e.g. Size 8 gives a 28-byte datagram, and
                // bytes 14 and 15 hold 28 and 0, little-endian.
                byte[] sendBytes = new byte[20 + NV_Variables.FrameToSend.Size];

                #region nagłówek UDPframe.header
                // Bytes 0 to 7 are fixed for a write; task_SendBootupRequest uses the same header
                // with 6 in byte 4.
                sendBytes[0] = 0;         //sendavailable=0    available=1    receiveavailable=1
                sendBytes[1] = 0x2D;           //channel
                sendBytes[2] = 0x53;           //data
                sendBytes[3] = 0x33;           //data
                sendBytes[4] = 0;       //serial
                sendBytes[5] = 0;
                sendBytes[6] = 0;
                sendBytes[7] = 0;
                // COB-ID, subindex and variable count go out as 16-bit little-endian values
                // through Convert.ToUInt16; e.g. COBID "513" is 0x0201, sent as 0x01, 0x02. A
                // value that does not fit makes the conversion throw, and the outer catch shows
                // the message instead of sending.
                sendBytes[8] = (byte)(Convert.ToUInt16(NV_Variables.COBID));                       //cob-id
                sendBytes[9] = (byte)(Convert.ToUInt16(NV_Variables.COBID) >> 8);                  //cob-id
                sendBytes[10] = (byte)(Convert.ToUInt16(NV_Variables.FrameToSend.Subindex));       //od_subindex
                sendBytes[11] = (byte)(Convert.ToUInt16(NV_Variables.FrameToSend.Subindex) >> 8);  //od_subindex
                sendBytes[12] = (byte)(Convert.ToUInt16(NV_Variables.FrameToSend.NoOfVariables));  //vars
                sendBytes[13] = (byte)(Convert.ToUInt16(NV_Variables.FrameToSend.NoOfVariables) >> 8);  //vars
                sendBytes[14] = (byte)(20 + NV_Variables.FrameToSend.Size);  //size
                sendBytes[15] = (byte)((20 + NV_Variables.FrameToSend.Size) >> 8);  //size
                sendBytes[16] = 0;  //code
                sendBytes[17] = 0;  //code
                sendBytes[18] = 0;  //code
                sendBytes[19] = 0;  //code
                #endregion

                // Copies the whole FrameToSend.Data, so the frame's other variables go out with
                // the bytes the copied frame held.
                for (int k = 0; k < NV_Variables.FrameToSend.Size; k++)
                {
                    sendBytes[20 + k] = NV_Variables.FrameToSend.Data[k];
                }

                SendUDPframe(sendBytes, NV_Variables.FrameIP);


                
            }
            catch (Exception ex)
            {
                // Any failure while building or sending, such as a bad FrameIP text, ends here
                // without a send.
                MessageBoxEx.Show(ex.Message, 50000);
            }
        }

      
        /// <summary>
        /// Stores the target and runs the request on a background thread; the caller can follow
        /// PostepBootupRequest, PostepBootupRequestMax and TrwaBootupRequest while it runs.
        /// </summary>
        public void SendBootupRequest(string ip)
        {
            BootupRequestIP = ip;

            tSendBootupRequest = new Thread(task_SendBootupRequest);
            tSendBootupRequest.IsBackground = true;
            tSendBootupRequest.SetApartmentState(ApartmentState.STA);
            tSendBootupRequest.Start();
        }
        /// <summary>
        /// Target for the request frames: "broadcast" or an IP text, as in SendUDPframe.
        /// </summary>
        private string BootupRequestIP = "";
        /// <summary>
        /// Asks for subindex SubB, with SubLenN in the variable-count field, and repeats every 75
        /// ms until a reply for that subindex arrives. A reply with Size 0 raises SubLenN, and the
        /// same subindex is asked again; a reply with data moves on to the next subindex, up to
        /// Bytes / 256. The loop also stops on too many rounds, on 5 s without a matching frame, or
        /// on a send error.
        /// </summary>
        private void task_SendBootupRequest()
        {
            PostepBootupRequest = 0;
            // Placeholder maximum until the loop computes it from Bytes.
            PostepBootupRequestMax = 8 * 32;

            TrwaBootupRequest = true;
            bool xWork = true;
            // SubB is the subindex asked for, SubLenN the value sent in the variable-count field,
            // and iFail the number of rounds so far.
            Byte SubB = 0;
            Byte SubLenN = 0;
            int iFail = 0;

            // Start time of the request. It stands in for the frame time while no frame with the
            // COB-ID is seen, so with no answer the loop stops about 5 s after the start.
            DateTime tTimeout = System.DateTime.UtcNow;
            // Data is a new array for each captured frame; the frame held when the request starts,
            // or an answer already counted, is never taken as the reply.
            byte[] ostatniaRamka = NV_Variables.CurrentFrame.Data;

            while (xWork)
            {
                DateTime tNow = System.DateTime.UtcNow;
                TimeSpan tsTimeout = new TimeSpan(0, 0, 5); //5sekund

                DateTime tFrame;
                
                try
                {
                    // Computed again each round, so a change of Bytes is picked up; e.g. Bytes =
                    // 600 gives 256 * (2 + 1) = 768 rounds at most.
                    PostepBootupRequestMax = 256 * ((NV_Variables.Bytes / 256) + 1);

                    //wysłanie pytania
                    byte[] sendBytes = new byte[20];

                    #region nagłówek UDPframe.header
                    sendBytes[0] = 0;         //sendavailable=0    available=1    receiveavailable=1
                    sendBytes[1] = 0x2D;           //channel
                    sendBytes[2] = 0x53;           //data
                    sendBytes[3] = 0x33;           //data
                    // Byte 4 is 6 here and 0 in the write frame of task_SendFrame.
                    sendBytes[4] = 6;       //serial
                    sendBytes[5] = 0;
                    sendBytes[6] = 0;
                    sendBytes[7] = 0;
                    sendBytes[8] = (byte)(Convert.ToUInt16(NV_Variables.COBID));                       //cob-id
                    sendBytes[9] = (byte)(Convert.ToUInt16(NV_Variables.COBID) >> 8);                  //cob-id
                    sendBytes[10] = SubB;       //od_subindex
                    sendBytes[11] = 0;  //od_subindex
                    sendBytes[12] = SubLenN;  //vars
                    sendBytes[13] = 0;  //vars
                    // The request has only the header, so its size field is 20.
                    sendBytes[14] = 20;  //size
                    sendBytes[15] = 0;  //size
                    sendBytes[16] = 0;  //code
                    sendBytes[17] = 0;  //code
                    sendBytes[18] = 0;  //code
                    sendBytes[19] = 0;  //code
                    #endregion
                    SendUDPframe(sendBytes, BootupRequestIP);

                }
                catch (Exception ex)
                {
                    xWork = false;
                    MessageBoxEx.Show(ex.Message, 30000);
                    break;
                }

                // Gives the reply 75 ms to arrive before CurrentFrame is checked.
                Thread.Sleep(75);
                //sprawdzenie odpowiedzi
                try
                {
                    // A reply counts only if it has the same COB-ID text, a Data array not seen
                    // before and a Subindex equal to SubB written with two digits, e.g. SubB 3
                    // matches "03".
                    if (NV_Variables.CurrentFrame.Cobid == NV_Variables.COBID && NV_Variables.CurrentFrame.Data != ostatniaRamka
                        && NV_Variables.CurrentFrame.Subindex == SubB.ToString("00"))
                    {
                        ostatniaRamka = NV_Variables.CurrentFrame.Data;
                        // The progress for each subindex adds up to 255: k empty replies add k,
                        // and the data reply adds 255 - k. With Bytes = 600, subindexes 0, 1 and 2
                        // give 765 of the 768 maximum before SubB reaches 3 and the loop ends.
                        if(NV_Variables.CurrentFrame.Size == 0)
                        {
                            SubLenN++;
                            PostepBootupRequest += 1;
                        }
                        else
                        {
                            PostepBootupRequest += (255 - SubLenN);

                            SubLenN = 0;
                            SubB++;

                            if (SubB > NV_Variables.Bytes / 256)
                            {
                                xWork = false;
                            }
                        }
                    }
                }
                catch
                {
                    xWork = false;
                }

                //sprawdzenie czy juz koniec
                iFail++;
                // iFail counts every round, answered or not, so the limit bounds the whole
                // request, e.g. 768 rounds of at least 75 ms, close to a minute.
                if (iFail >= PostepBootupRequestMax)
                {
                    xWork = false;
                    MessageBoxEx.Show(IxleDor.Properties.Resources.NVviewer_BrakOdpowiedziPLC, 30000);
                    break;
                }

                //timeout
                try
                {
                    // The frame's Timestamp is parsed in the fixed format and compared with UtcNow
                    // as it is; a timestamp that does not parse, or a frame of another COB-ID,
                    // falls back to the start time.
                    if (NV_Variables.CurrentFrame.Cobid == NV_Variables.COBID)
                    {
                        tFrame = DateTime.ParseExact(NV_Variables.CurrentFrame.Timestamp, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);
                    }
                    else
                    {
                        tFrame = tTimeout;
                    }
                }
                catch
                {
                    tFrame = tTimeout;
                }

                // Stops when the chosen time is more than 5 s old, e.g. a frame stamped 10:00:00
                // with the clock at 10:00:06.
                if (tNow - tsTimeout > tFrame)
                {
                    xWork = false;

                    MessageBoxEx.Show(IxleDor.Properties.Resources.NVviewer_BrakOdpowiedziPLC, 30000);

                    break;
                }
            }
            // Reached on every exit, because each break only leaves the loop.
            TrwaBootupRequest = false;
        }
        /// <summary>
        /// PostepBootupRequest and PostepBootupRequestMax give the progress of
        /// task_SendBootupRequest; TrwaBootupRequest is true while it runs.
        /// </summary>
        public int PostepBootupRequest, PostepBootupRequestMax;
        public bool TrwaBootupRequest;

        /// <summary>
        /// Result text for OpenCodesysFiles and KillTasks: "OK", a file error, "BRAK COB-ID" or an
        /// exception text from task_ReadCodesysFiles.
        /// </summary>
        string sError = "OK";
        /// <summary>
        /// Set when opening ends: by task_OpenCodesysFiles after a failure, otherwise by
        /// task_ReadCodesysFiles after the files are read.
        /// </summary>
        readonly AutoResetEvent WaitForThread_OpenCodesysFiles = new AutoResetEvent(false);
        /// <summary>
        /// Set by task_ReadCodesysFiles when the join is done; ReadCodesysFiles blocks on it.
        /// </summary>
        public readonly AutoResetEvent WaitForThread_ReadCodesysFiles = new AutoResetEvent(false);
        /// <summary>
        /// Lists filled from the EXP and SYM_XML files on the way to Var_List, cleared at the start
        /// of every read.
        /// </summary>
        List<Variable> exp_List = new List<Variable>();
        List<Variable> sym_xml_List = new List<Variable>();
        List<VariableType> type_List = new List<VariableType>();

        //zmienne glowne
        public NV_Sniffer_struct NV_Variables;

        /// <summary>
        /// Creates the shared lists and frames so they exist before any thread touches them;
        /// Timeout starts at 10 s.
        /// </summary>
        public VariableSniffer()
        {
            //alokacja pamięci
            NV_Variables.Var_List = new List<Variable>();
            NV_Variables.Byte_List = new List<byte>();
            NV_Variables.Frame_List = new List<Frame>();
            NV_Variables.CurrentFrame = new Frame();
            NV_Variables.FrameToSend = new Frame();
            NV_Variables.Timeout = 10;
        }

        /// <summary>
        /// Holds the Invoker of the file dialog last opened, so KillTasks can abort its
        /// InvokeThread.
        /// </summary>
        private Invoker FileDialog;
        /// <summary>
        /// Each task method runs on its own background STA thread; these references let KillTasks
        /// and the start methods abort the thread started before.
        /// </summary>
        private Thread tCheckTimeout, tOpenFiles, tReadCodesysFiles, tCopyVariables, tSniffFrames;

        /// <summary>
        /// Raised with the changed file's full path when either watched file is written.
        /// </summary>
        public event VariableSniffer_EventHandler FilesChanged;
        #region FSW
        void SYMfileChange(object source, FileSystemEventArgs e)
        {
            // Forwards the path to FilesChanged subscribers, if there are any.
            if (FilesChanged != null) { FilesChanged(this, new VariableSniffer_EventArgs(e.FullPath)); }
        #endregion
        }

        /// <summary>
        /// Aborts every worker that may be running; each abort is wrapped because a reference may
        /// still be null. Returns the last sError.
        /// </summary>
        public string KillTasks()
        {
            #region usuwanie wątków
            //usunięcie wątków
            try { FileDialog.InvokeThread.Abort(); } catch { }
            try { tSniffFrames.Abort(); } catch { }
            try { tCopyVariables.Abort(); } catch { }
            try { tOpenFiles.Abort(); } catch { }
            try { tReadCodesysFiles.Abort(); } catch { }
            try { tCheckTimeout.Abort(); } catch { }
            try { DialogCloser.Execute(); } catch { }
            #endregion

            return sError;
        }

        /// <summary>
        /// Starts the once-a-second staleness check of Var_List.
        /// </summary>
        void CheckTimeout()
        {
            // One check per viewer: the thread started before is stopped.
            try { tCheckTimeout.Abort(); } catch { }
            tCheckTimeout = new Thread(task_CheckTimeout);
            tCheckTimeout.IsBackground = true;
            tCheckTimeout.SetApartmentState(ApartmentState.STA);
            tCheckTimeout.Start();
        }

        /// <summary>
        /// Every second compares each variable's Timestamp with UtcNow minus Timeout; e.g. with
        /// Timeout 10, a timestamp 12 s old sets xTimeout and one 3 s old clears it. A timestamp
        /// that does not parse, such as the initial "?", leaves xTimeout as it was, and a change to
        /// Var_List during the walk only skips that pass.
        /// </summary>
        void task_CheckTimeout()
        {
            while(true)
            {
                DateTime tNow = System.DateTime.UtcNow;
                // Read each round, so a Timeout set through nvTimeout takes effect within about a
                // second.
                TimeSpan tsTimeout = new TimeSpan(0, 0, NV_Variables.Timeout); //domyślnie 10sekund

                DateTime tFrame;
                int index = 0;
                
                try
                {
                    foreach (Variable variable in NV_Variables.Var_List)
                    {
                        try
                        {
                            tFrame = DateTime.ParseExact(variable.Timestamp, "yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture);

                            if (tNow - tsTimeout > tFrame)
                            {
                                NV_Variables.Var_List.ElementAt<Variable>(index).xTimeout = true;
                            }
                            else
                            {
                                NV_Variables.Var_List.ElementAt<Variable>(index).xTimeout = false;
                            }
                        }
                        catch
                        {

                        }

                        index++;
                    }
                }
                catch
                {
                }

                Thread.Sleep(1000); //cykliczne wykonywanie
            }
        }

        /// <summary>
        /// Reuses the COB-ID dialog to edit Timeout in seconds; Cancel keeps the old value.
        /// </summary>
        public void nvTimeout()
        {
            NV_Sniffer_COBID oknoCOBID = new NV_Sniffer_COBID();

            oknoCOBID.Text = "Timeout";
            oknoCOBID.cobid = NV_Variables.Timeout.ToString();

            if (DialogResult.OK == oknoCOBID.ShowDialog())
            {
                // The dialog lets only whole numbers from 0 to 65535 through.
                NV_Variables.Timeout = Int32.Parse(oknoCOBID.cobid);
            }
        }


        #region konwertery DT, TOD, TIME, mstime
        /// <summary>
        /// Seconds since 1970 UTC to a DateTime, e.g. 86400 gives 1970-01-02 00:00:00.
        /// </summary>
        public static DateTime ConvertFrom_DT(long unixTime)
        {
            return epoch.AddSeconds(unixTime);
        }
        /// <summary>
        /// Turns milliseconds since midnight into hours and minutes and drops seconds and
        /// milliseconds: 45,000,000 ms is 750 min, which gives 12:30:00; hours of 24 and more roll
        /// into Days.
        /// </summary>
        public static TimeSpan ConvertFrom_TOD(uint unixTime)
        {
            unixTime = unixTime / 60000;
            return VariableSniffer.ts.Add(new TimeSpan((int)(unixTime / 60), (int)(unixTime % 60), 0));
        }
        /// <summary>
        /// Turns milliseconds into hours, minutes and seconds and drops the millisecond part:
        /// 3,723,500 ms is 3723 s, which gives 1:02:03.
        /// </summary>
        public static TimeSpan ConvertFrom_TIME(uint unixTime)
        {
            unixTime = unixTime / 1000;
            return VariableSniffer.ts.Add(new TimeSpan((int)(unixTime / 3600), (int)(unixTime / 60 % 60), (int)(unixTime % 60)));
        }

        /// <summary>
        /// Whole seconds since 1970 for DT and DATE writes; the +0.5 rounds to the millisecond and
        /// the cast then truncates, e.g. 86,401,700 ms gives 86,401 s.
        /// </summary>
        public static uint getTimeSec(DateTime dt)
        {
            return (uint)(((dt - JanFirst1970).TotalMilliseconds + 0.5) / 1000);
        }
        /// <summary>
        /// Milliseconds since 1970, rounded half up.
        /// </summary>
        public static long getTimeMs(DateTime dt)
        {
            return (long)((dt - JanFirst1970).TotalMilliseconds + 0.5);
        }
        #endregion

        /// <summary>
        /// Decodes a variable's bytes into display text by type name. At most the first four bytes
        /// are loaded into byte_array, and missing ones stay 0; an empty array throws from ar[0],
        /// outside the try. Unknown type names, including enum types kept from SYM_XML, are read as
        /// a 16-bit INT.
        /// </summary>
        private string convertValue(String sType, byte[] ar)
        {
            byte_array byte_array = new byte_array();

            // Zeroing the four-byte fields clears all four overlaid bytes; the narrower
            // assignments repeat that.
            byte_array._INT = 0;
            byte_array._DINT = 0;
            byte_array._REAL = 0;
            byte_array._DT = 0;
            byte_array._DWORD=0;
            byte_array._SINT=0;
            byte_array._TIME=0;
            byte_array._UINT=0;
            byte_array._USINT=0;
            byte_array._WORD=0;
            byte_array._DATE=0;
            byte_array._TOD=0;
            byte_array._UDINT=0;

            byte_array.byte0 = ar[0];
            try { byte_array.byte1 = ar[1]; } catch { }
            try { byte_array.byte2 = ar[2]; } catch { }
            try { byte_array.byte3 = ar[3]; } catch { }

            String sValue = "?";
            TimeSpan sTimeSpan;

            try
            {
                switch (sType)
                {
                    case "BOOL":
                        // Any non-zero byte reads as True.
                        sValue = Convert.ToBoolean(ar[0]).ToString();
                        break;
                    case "BYTE":
                        sValue = Convert.ToByte(ar[0]).ToString();
                        break;
                    case "DATE":
                        // DATE reuses the DT conversion and cuts the last nine characters of the
                        // formatted DateTime; with a time written as a space and hh:mm:ss that is
                        // the time part, so the result follows the current culture's format.
                        sValue = "D#" + ConvertFrom_DT(byte_array._DT).ToString();
                        sValue = sValue.Remove(sValue.Length - 9);
                        break;
                    case "DINT":
                        sValue = byte_array._DINT.ToString();
                        break;
                    case "DT":
                        sValue = "DT#" + ConvertFrom_DT(byte_array._DT).ToString();
                        break;
                    case "DWORD":
                        sValue = byte_array._DWORD.ToString();
                        break;
                    case "INT":
                        sValue = byte_array._INT.ToString();
                        break;
                    case "REAL":
                        sValue = byte_array._REAL.ToString();
                        break;
                    case "SINT":
                        sValue = byte_array._SINT.ToString();
                        break;
                    case "STRING":
                        // All bytes are decoded, so the trailing zero bytes of a short string stay
                        // in the text as NUL characters.
                        sValue = Encoding.UTF8.GetString(ar);
                        break;
                    case "TIME":
                        // Hours and minutes come from ConvertFrom_TOD, seconds and milliseconds
                        // straight from the raw value; e.g. 3,723,500 ms gives T#1h2m3s500ms, and
                        // 0 gives T#0ms.
                        sTimeSpan = ConvertFrom_TOD(byte_array._TOD);

                        sValue = "";
                        if (sTimeSpan.Days > 0) { sValue += sTimeSpan.Days.ToString() + "d"; }
                        if (sTimeSpan.Hours > 0) { sValue += sTimeSpan.Hours.ToString() + "h"; }
                        if (sTimeSpan.Minutes > 0) { sValue += sTimeSpan.Minutes.ToString() + "m"; }
                        if ((byte_array._TOD / 1000) % 60 > 0) {
                            sValue += string.Format("{0:0}s", (byte_array._TOD / 1000) % 60);
                        }
                        if (byte_array._TOD % 1000 > 0) {
                            sValue += string.Format("{0:0}ms", byte_array._TOD % 1000);
                        }
                        else if (sValue == "")
                        {
                            sValue = "0ms";
                        }

                        sValue = "T#" + sValue;
                        break;
                    case "TOD":
                        // The TimeSpan text ends in ":00" because ConvertFrom_TOD drops the
                        // seconds; cutting three characters gives e.g. TOD#12:30, which
                        // reConvertValue parses back.
                        sValue = "TOD#" + ConvertFrom_TOD(byte_array._TOD).ToString();
                        sValue = sValue.Remove(sValue.Length - 3);
                        break;
                    case "UDINT":
                        sValue = byte_array._UDINT.ToString();
                        break;
                    case "UINT":
                        sValue = byte_array._UINT.ToString();
                        break;
                    case "USINT":
                        sValue = byte_array._USINT.ToString();
                        break;
                    case "WORD":
                        sValue = byte_array._WORD.ToString();
                        break;
                    default:
                        sValue = byte_array._INT.ToString();
                        break;
                }
            }
            catch
            {
                // Any conversion failure returns the fixed error text instead of throwing.
                sValue = "BŁĄD";
            }

            return sValue;
        }
        /// <summary>
        /// Encodes edited text back into bytes for task_SendFrame. Number types are packed through
        /// byte_array into the first four bytes of a zeroed 2048-byte buffer, and the caller takes
        /// only Size of them. STRING returns exactly its UTF-8 bytes. A parse failure shows its
        /// message and is thrown again.
        /// </summary>
        private byte[] reConvertValue(String sType, String val)
        {
            byte_array byte_array = new byte_array();

            byte_array.byte0 = 0;
            byte_array.byte1 = 0;
            byte_array.byte2 = 0;
            byte_array.byte3 = 0;

            byte_array._INT = 0;
            byte_array._DINT = 0;
            byte_array._REAL = 0;
            byte_array._DT = 0;
            byte_array._DWORD = 0;
            byte_array._SINT = 0;
            byte_array._TIME = 0;
            byte_array._UINT = 0;
            byte_array._USINT = 0;
            byte_array._WORD = 0;
            byte_array._DATE = 0;
            byte_array._TOD = 0;
            byte_array._UDINT = 0;

            Byte[] bytes = new Byte[2048];

            try
            {
                switch (sType)
                {
                    case "BOOL":
                        byte_array.byte0 = Convert.ToByte(Convert.ToBoolean(val));
                        break;
                    case "BYTE":
                        byte_array.byte0 = Convert.ToByte(val);
                        break;
                    case "DATE":
                        // DATE and DT are both sent as whole seconds since 1970 after their prefix
                        // is stripped; DateTime.Parse uses the current culture.
                        byte_array._DATE = getTimeSec(DateTime.Parse(val.Replace("D#", "")));
                        break;
                    case "DINT":
                        byte_array._DINT = Convert.ToInt32(val);
                        break;
                    case "DT":
                        byte_array._DT = getTimeSec(DateTime.Parse(val.Replace("DT#", "")));
                        break;
                    case "DWORD":
                        byte_array._DWORD = Convert.ToUInt32(val);
                        break;
                    case "INT":
                        byte_array._INT = Convert.ToInt16(val);
                        break;
                    case "REAL":
                        // Commas become dots and the number is read with invariant culture, so
                        // "1,5" and "1.5" both give 1.5.
                        byte_array._REAL = (float)(Convert.ToDouble(val.Replace(",", "."), CultureInfo.InvariantCulture.NumberFormat));
                        break;
                    case "SINT":
                        byte_array._SINT = Convert.ToSByte(val);
                        break;
                    case "STRING":
                        bytes = Encoding.UTF8.GetBytes(val);
                        break;
                    case "TIME":
                        // Each h becomes a colon so TimeSpan.Parse reads hours and minutes:
                        // "T#1h30" becomes "1:30", which is 5,400,000 ms.
                        byte_array._TIME = (uint)(TimeSpan.Parse(val.Replace("T#", "").Replace("h", ":")).TotalMilliseconds);
                        break;
                    case "TOD":
                        // Reads hh:mm or hh:mm:ss after the prefix as milliseconds since midnight,
                        // e.g. TOD#12:30 gives 45,000,000.
                        byte_array._TOD = (uint)(TimeSpan.Parse(val.Replace("TOD#", "")).TotalMilliseconds);
                        break;
                    case "UDINT":
                        byte_array._UDINT = Convert.ToUInt32(val);
                        break;
                    case "UINT":
                        byte_array._UINT = Convert.ToUInt16(val);
                        break;
                    case "USINT":
                        byte_array._USINT = Convert.ToByte(val);
                        break;
                    case "WORD":
                        byte_array._WORD = Convert.ToUInt16(val);
                        break;
                    // Unknown types send four zero bytes.
                    default:
                        break;
                }

                // Only the four overlaid bytes are copied out; the rest of the buffer stays zero.
                if (sType != "STRING")
                {
                    bytes[0] = byte_array.byte0;
                    bytes[1] = byte_array.byte1;
                    bytes[2] = byte_array.byte2;
                    bytes[3] = byte_array.byte3;
                }
            }
            catch (Exception ex)
            {
                MessageBoxEx.Show(ex.Message, 55555);
                throw;
            }

            return bytes;
        }

        /// <summary>
        /// Runs the open-and-read sequence on an STA thread, blocks until
        /// WaitForThread_OpenCodesysFiles is set, then starts the decoding loop and the timeout
        /// check. The null test on tOpenFiles keeps a second caller from starting another sequence
        /// while one is waiting. The loops start even when sError reports a failure.
        /// </summary>
        public String OpenCodesysFiles()
        {
            NV_Variables.EXPcurrentVariable = 0;
            NV_Variables.EXPvariables = 0;
            NV_Variables.EXPFileWorking = true;

            if (this.tOpenFiles == null)
            {
                sError = "OK";

                tOpenFiles = new Thread(task_OpenCodesysFiles);
                tOpenFiles.IsBackground = true;
                tOpenFiles.SetApartmentState(ApartmentState.STA);
                tOpenFiles.Start();

                WaitForThread_OpenCodesysFiles.WaitOne();
                tOpenFiles = null;

                //zczytywanie zmiennych
                CopyVariables();

                CheckTimeout();
            }

            return sError;
        }
        /// <summary>
        /// Asks for the EXP file, then the SYM_XML file, then the COB-ID, and stops at the first
        /// failure; each chosen file is watched for writes. On success ReadCodesysFiles runs on
        /// this thread, and its worker releases the waiting caller; on failure the event is set at
        /// the end of this method.
        /// </summary>
        private void task_OpenCodesysFiles()
        {
            bool xError = false;
            Stream myStream = null;

            #region otwieranie EXP
            // The dialog is kept in FileDialog so KillTasks can abort its thread.
            OpenFileDialog openFileDialog1 = new OpenFileDialog();
            openFileDialog1.Filter = "Pliki Codesys (*.EXP)|*.EXP";
            FileDialog = new Invoker(openFileDialog1);
            FileDialog.Invoke();

            try
            {
                // The stream is opened only to prove that the file can be read and is disposed at
                // once; when no file was chosen, OpenFile throws and the catch records the EXP
                // error.
                if ((myStream = openFileDialog1.OpenFile()) != null)
                {
                    try
                    {
                        // Splits at the last directory separator: "C:\proj\Line1.EXP" gives path
                        // "C:\proj\" and filename "Line1.EXP", and ChannelName drops the
                        // four-character extension to give "Line1".
                        string path = openFileDialog1.FileName.Remove(openFileDialog1.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                        string filename = openFileDialog1.FileName.Replace(path, "");

                        #region synchronizacja
                        NV_Variables.path_EXP = openFileDialog1.FileName;
                        NV_Variables.ChannelName = filename.Remove(filename.Length - 4);

                        // A change of the file raises FilesChanged, and the viewer re-reads both
                        // files 5 s after the last change.
                        FileSystemWatcher fsw = new FileSystemWatcher
                        {
                            Path = path,
                            Filter = filename,
                            NotifyFilter = NotifyFilters.LastWrite
                        };

                        // SYMfileChange handles both watchers, so FilesChanged fires for a write
                        // to either file.
                        fsw.Changed += new FileSystemEventHandler(this.SYMfileChange);
                        fsw.EnableRaisingEvents = true;
                        #endregion

                        openFileDialog1.Dispose();
                    }
                    finally
                    {
                        myStream.Dispose();
                    }
                }
            }
            catch
            {
                sError = "Błąd podczas dostępu do pliku EXP\r\n";
                xError = true;
            }
            #endregion

            #region otwieranie SYM_XML
            if(!xError)
            {
                OpenFileDialog openFileDialog2 = new OpenFileDialog();
                openFileDialog2.Filter = "Pliki Codesys (*.SYM_XML)|*.SYM_XML";
                FileDialog = new Invoker(openFileDialog2);
                FileDialog.Invoke();

                try
                {
                    if ((myStream = openFileDialog2.OpenFile()) != null)
                    {
                        try
                        {
                            string path = openFileDialog2.FileName.Remove(openFileDialog2.FileName.LastIndexOf(Path.DirectorySeparatorChar) + 1);
                            string filename = openFileDialog2.FileName.Replace(path, "");

                            #region synchronizacja
                            NV_Variables.path_SYM_XML = openFileDialog2.FileName;

                            FileSystemWatcher fsw = new FileSystemWatcher
                            {
                                Path = path,
                                Filter = filename,
                                NotifyFilter = NotifyFilters.LastWrite
                            };

                            fsw.Changed += new FileSystemEventHandler(this.SYMfileChange);
                            fsw.EnableRaisingEvents = true;
                            #endregion

                            openFileDialog2.Dispose();
                        }
                        finally
                        {
                            myStream.Dispose();
                        }
                    }
                }
                catch
                {
                    sError = "Błąd podczas dostępu do pliku SYM_XML\r\n";
                    xError = true;
                }
            }
            #endregion

            #region wprowadzenie COB-ID
            if(!xError)
            {
                NV_Sniffer_COBID oknoCOBID = new NV_Sniffer_COBID();

                oknoCOBID.Text = "COB-ID";
                oknoCOBID.cobid = "?";

                // OK clears all lists and reads both files again with the new COB-ID; Cancel ends
                // with the COB-ID error.
                if (DialogResult.OK == oknoCOBID.ShowDialog())
                {
                    NV_Variables.COBID = oknoCOBID.cobid;
                    NV_Variables.Var_List.Clear();
                    NV_Variables.Byte_List.Clear();
                    NV_Variables.Frame_List.Clear();
                    
                    //zczytywanie plików Codesys
                    ReadCodesysFiles();
                }
                else //BRAK COB-ID
                {
                    xError = true;
                    this.sError = "BRAK COB-ID";
                }
            }
            #endregion

            //oddanie steruwania
            if (xError)
            {
                WaitForThread_OpenCodesysFiles.Set();
            }
        }
        /// <summary>
        /// Starts a new read of both files, aborting a read still running, and blocks the caller
        /// until task_ReadCodesysFiles sets WaitForThread_ReadCodesysFiles. Because the lists are
        /// cleared first, the decoding and timeout loops see an empty Var_List until the read
        /// finishes.
        /// </summary>
        public void ReadCodesysFiles()
        {
            NV_Variables.Var_List.Clear();
            NV_Variables.Byte_List.Clear();
            NV_Variables.Frame_List.Clear();

            try { tReadCodesysFiles.Abort(); } catch { }

            tReadCodesysFiles = new Thread(task_ReadCodesysFiles);
            tReadCodesysFiles.IsBackground = true;
            tReadCodesysFiles.SetApartmentState(ApartmentState.STA);
            tReadCodesysFiles.Start();

            WaitForThread_ReadCodesysFiles.WaitOne();
        }
        /// <summary>
        /// Parses SYM_XML into sym_xml_List and type_List, parses EXP into exp_List, then joins
        /// them into Var_List. xReady stays false meanwhile, which makes task_SniffFrames drop
        /// frames, and is set again before the waiting threads are released. A SYM_XML error is
        /// stored in sError and the EXP stage still runs.
        /// </summary>
        private void task_ReadCodesysFiles()
        {
            //reset
            WaitForThread_ReadCodesysFiles.Reset();
            NV_Variables.xReady = false;
            exp_List.Clear();
            sym_xml_List.Clear();
            type_List.Clear();
            NV_Variables.Var_List.Clear();

            #region ZCZYTANIE PLIKÓW SYM_XML
            //pliki SYM_XML
            XmlDocument xDoc = new XmlDocument();
            
            try
            {
                xDoc.Load(NV_Variables.path_SYM_XML);

                // Walks the children of each top-level node, which finds the lists as children of
                // the root element.
                foreach (object oNode in xDoc)
                {
                    foreach (XmlNode xNode in (XmlNode)oNode)
                    {
                        if (xNode.LocalName == "SymbolVarList")
                        {
                            foreach (XmlElement xVar in xNode)
                            {
                                // Each SymbolVarList child gives the full dotted symbol name as
                                // its text, the Type attribute, later matched against TypeId, and
                                // its Offset; a missing Type or Offset attribute throws and ends
                                // the SYM_XML stage.
                                Variable temp = new Variable();

                                //pobranie danych
                                temp.Name = xVar.InnerText;
                                temp.Type = xVar.Attributes.GetNamedItem("Type").Value;
                                temp.Offset = Convert.ToInt32(xVar.Attributes.GetNamedItem("Offset").Value);

                                // TopLevelType marks a member of a structured variable; elements
                                // without it get an empty TypeStruct.
                                try { temp.TypeStruct = xVar.Attributes.GetNamedItem("TopLevelType").Value; }
                                catch { temp.TypeStruct = ""; }

                                //zapis
                                sym_xml_List.Add(temp);
                            }
                        }

                        if (xNode.LocalName == "SymbolTypeList")
                        {
                            foreach (XmlElement xVar in xNode)
                            {
                                VariableType temp = new VariableType("", "", 0);

                                // Only basic IEC types, entries with empty text and TypeEnum
                                // elements are kept; an enum keeps its own name as Type, which
                                // convertValue decodes as INT.
                                if (xVar.InnerText == "BOOL" || 
                                    xVar.InnerText == "BYTE" || 
                                    xVar.InnerText == "DATE" ||
                                    xVar.InnerText == "DINT" || 
                                    xVar.InnerText == "DT" || 
                                    xVar.InnerText == "DWORD" ||
                                    xVar.InnerText == "INT" || 
                                    xVar.InnerText == "REAL" || 
                                    xVar.InnerText == "SINT" ||
                                    xVar.InnerText == "STRING" || 
                                    xVar.InnerText == "TIME" || 
                                    xVar.InnerText == "TOD" ||
                                    xVar.InnerText == "UDINT" || 
                                    xVar.InnerText == "UINT" ||
                                    xVar.InnerText == "USINT" || 
                                    xVar.InnerText == "WORD" || 
                                    xVar.InnerText == "" || 
                                    xVar.Name == "TypeEnum")
                                {
                                    // Size and TypeId are required; a missing one throws and ends
                                    // the SYM_XML stage. Empty text is stored as STRING.
                                    temp.Size = int.Parse(xVar.Attributes.GetNamedItem("Size").Value);
                                    temp.TypeID = xVar.Attributes.GetNamedItem("TypeId").Value;
                                    temp.Type = xVar.InnerText;

                                    //sprawdzenie czy TOP LEVEL TYPE
                                    if (temp.Type == "") { temp.Type = "STRING"; } 

                                    

                                    //zapis
                                    type_List.Add(temp);
                                }
                            }
                        }
                    }
                }
            }
            catch (Exception ex) { sError = ex.ToString(); }
            #endregion

            #region ZCZYTANIE PLIKÓW EXP
            //pliki EXP
            NV_Variables.EXPvariables = 0;
            try
            {
                // Each line is read as name, colon, type, semicolon and comment. Lines without a
                // colon throw on buffSplit[1] and are skipped by the empty catch.
                foreach (string line in File.ReadAllLines(NV_Variables.path_EXP))
                {
                    Variable temp = new Variable();
                    string buff = line.Replace("\r\n", "");
                    buff = buff.Replace("\t", "");
                    while (buff.IndexOf("  ") > 0) { buff = buff.Replace("  ", ""); }

                    string[] buffSplit = buff.Split(':');
                    try
                    {
                        string[] str = buffSplit;

                        // With an address, the name is the part before '%', with spaces removed
                        // and its last two characters dropped: "nCounter AT %MW10" gives
                        // "nCounterAT" and then "nCounter".
                        if (buffSplit[0].Contains("%"))
                        {
                            str = buffSplit[0].Split('%');
                            str[0] = str[0].Replace(" ", "");
                            str[0] = str[0].Substring(0, str[0].Length - 2);
                        }
                        else
                        {
                            str[0] = str[0].Replace(" ", "");
                        }

                        temp.Name = str[0];

                        // Type is the text between ':' and ';' without spaces, and the comment is
                        // the text after ';' without its delimiters; a line with no ';' keeps no
                        // Comment.
                        string[] str2 = buffSplit[1].Split(';');
                        str2[0] = str2[0].Replace(" ", "");
                        temp.Type = str2[0];

                        try { temp.Comment = str2[1].Replace("(*", "").Replace("*)", ""); } catch { }

                        NV_Variables.EXPvariables++;
                        exp_List.Add(temp);
                    }
                    catch //wyłapanie błędów
                    {
                        
                    }
                }
            #endregion

            #region ŁĄCZENIE
                // tlen is the running byte count over all joined variables, and Position is the
                // index of a variable's last byte in that sequence; e.g. sizes 2 and 4 give
                // Positions 1 and 5 and Bytes 6.
                long tlen = 0; //sama dlugosc

                List<Variable> tlvar = new List<Variable>();
                // For each EXP variable, collects the SYM_XML symbols that are the variable itself
                // or, when they carry TopLevelType, its members.
                foreach (Variable expvar in exp_List)
                {
                    tlvar.Clear();

                    foreach (Variable symvar in sym_xml_List)
                    {
                        String[] buff = symvar.Name.Split('.');
                        // The symbol must start with "." and the EXP name; a plain variable must
                        // also end with it, and a struct member needs TopLevelType.
                        if ((symvar.Name.StartsWith("." + expvar.Name) && symvar.Name.EndsWith("." + expvar.Name)) //zmienne w exp
                            ||
                            (symvar.Name.StartsWith("." + expvar.Name) && symvar.TypeStruct != "")) //zmienne struct
                        { 
                            // Rejects symbols whose first name part only begins with the EXP name:
                            // for EXP "Motor", ".Motor.Speed" splits into "", "Motor", "Speed" and
                            // passes, while ".Motor2.Speed" has "Motor2" and is skipped.
                            if (buff[1].Length == expvar.Name.Length)
                            {
                                string sStructName = "", typeStruct = "";

                                if ((symvar.Name.StartsWith("." + expvar.Name) && symvar.TypeStruct != ""))
                                { sStructName = expvar.Name; typeStruct = expvar.Type; }

                                // The first type whose TypeId equals the symbol's Type supplies
                                // type and size; a symbol with no such type stays out of Var_List.
                                foreach (VariableType variableType in type_List) //przydzielenie danych o rozmiarze zmiennej
                                {
                                    if (variableType.TypeID == symvar.Type)
                                    {
                                        Variable temp = new Variable();
                                        // ".Motor.Speed" becomes "_Motor_Speed".
                                        temp.Name = symvar.Name.Replace(".", "_"); //zamiana . na _ i końcowa nazwa
                                        temp.NameStruct = sStructName; //skrócona nazwa (wykorzystywana przez zmienne struct)
                                        temp.Type = variableType.Type;
                                        temp.TypeStruct = typeStruct; //nazwa struktury TopLevelType
                                        temp.Comment = expvar.Comment;
                                        temp.Size = variableType.Size;
                                        temp.Timestamp = "?";
                                        temp.Value = "?";
                                        temp.Offset = symvar.Offset;

                                        //przypisanie pozycji bitów do zmiennej
                                        tlen += temp.Size;
                                        // Position is set here, in SYM_XML order, before the
                                        // members are sorted by Offset below.
                                        temp.Position = tlen - 1;
                                        tlvar.Add(temp);

                                        //przypisanie buforu dla bitów zmiennej
                                        for (int i = 0; i < temp.Size; i++)
                                        { 
                                            NV_Variables.Byte_List.Add(0);
                                        }
                                        break;
                                    }
                                }
                            }
                        }
                    }

                    //charakterystyka plików EXP
                    NV_Variables.EXPcurrentVariable++;

                    //last order by
                    tlvar = tlvar.OrderBy(o => o.Offset).ToList();
                    // The members of one EXP variable are appended sorted by Offset, and the EXP
                    // order holds overall; task_CopyVariables cuts the frame bytes in this order.
                    NV_Variables.Var_List.AddRange(tlvar);
                }

                NV_Variables.Bytes = NV_Variables.Byte_List.Count;
                NV_Variables.Variables = NV_Variables.Var_List.Count;
            }
            catch(Exception ex)
            {
                sError = ex.ToString();

                // Besides sError, the exception text is also passed to eMail.SendEmail.
                eMail.eMail xMail = new eMail.eMail();
                xMail.SendEmail(ex.ToString(), "support@vendor.example", "");
            }
            #endregion

            
            //zwolnienie synchronizacji
            NV_Variables.xReady = true;

            // Starts the staleness check again for the new Var_List.
            CheckTimeout();

            // xReady is set before the events, so a released caller finds the finished lists.
            WaitForThread_OpenCodesysFiles.Set();
            WaitForThread_ReadCodesysFiles.Set();
        }

        /// <summary>
        /// Replaces the decoding loop with a new one.
        /// </summary>
        private void CopyVariables()
        {
            try { tCopyVariables.Abort(); } catch { }
            tCopyVariables = new Thread(task_CopyVariables);
            tCopyVariables.IsBackground = true;
            tCopyVariables.SetApartmentState(ApartmentState.STA);
            tCopyVariables.Start();
        }
        /// <summary>
        /// Once a second cuts Frame_List into variables: a cursor of frame index_f and byte index_b
        /// runs through the frames in Subindex order, each variable takes its next Size bytes, and
        /// the cursor moves to the next frame when a frame's Size is used up. E.g. with frames of 8
        /// bytes and sizes 4, 4 and 2, the first two share frame 0 at positions 0 and 4, and the
        /// third starts frame 1 at 0.
        /// </summary>
        private void task_CopyVariables()
        {
            while (true)
            {
                try
                {
                    byte[] bajtyZmiennej;
                    int index=0, index_f=0, index_b=0;
                    int bufI, bufIB;

                    foreach (Variable variable in NV_Variables.Var_List)
                    {
                        // The timestamp is taken from the frame that holds the variable's first
                        // byte, before the cursor moves.
                        bajtyZmiennej = new byte[NV_Variables.Var_List.ElementAt<Variable>(index).Size];

                        //przypisanie timestamp
                        NV_Variables.Var_List.ElementAt<Variable>(index).Timestamp = NV_Variables.Frame_List.ElementAt<Frame>(index_f).Timestamp;

                        bufI = 0;
                        bufIB = 0;
                        for (int i = 0; i < NV_Variables.Var_List.ElementAt<Variable>(index).Size; i++)
                        {
                            // FrameNo, FramePos and FrameSize record where the variable starts, so
                            // SendFrame can patch it in place.
                            if (i == 0) { bufI = index_f; bufIB = index_b; NV_Variables.Var_List.ElementAt<Variable>(index).FrameSize = NV_Variables.Frame_List.ElementAt<Frame>(index_f).Size; }

                            bajtyZmiennej[i] = NV_Variables.Frame_List.ElementAt<Frame>(index_f).Data[index_b];

                            if (index_b < NV_Variables.Frame_List.ElementAt<Frame>(index_f).Size) { index_b++; }

                            if (index_b >= NV_Variables.Frame_List.ElementAt<Frame>(index_f).Size) //przejście na kolejny frame
                            {
                                index_f++;
                                index_b = 0;
                            }
                        }
                        NV_Variables.Var_List.ElementAt<Variable>(index).FrameNo = bufI;
                        //dodatkowo
                        NV_Variables.Var_List.ElementAt<Variable>(index).FramePos = bufIB;

                        // If frames are missing, ElementAt throws and the catch ends this pass;
                        // variables before that point are already updated, and the rest keep their
                        // old values.
                        NV_Variables.Var_List.ElementAt<Variable>(index).Value = convertValue(variable.Type, bajtyZmiennej);
                        index++;
                    }
                }
                catch
                {
                }

                Thread.Sleep(1000); //cykliczne wykonywanie
            }
        }

        /// <summary>
        /// Starts one pass of task_SniffFrames; each call files at most the one frame now held in
        /// CurrentFrame.
        /// </summary>
        public void ReceiveNVframe()
        {
            try
            {
                tSniffFrames = new Thread(task_SniffFrames);
                tSniffFrames.IsBackground = true;
                tSniffFrames.SetApartmentState(ApartmentState.STA);
                tSniffFrames.Start();
            }
            catch
            {
            }
        }
        /// <summary>
        /// Files CurrentFrame into Frame_List if it is marked ready and carries the active COB-ID:
        /// a stored frame with the same Subindex is updated in place, otherwise the frame is added
        /// and the list sorted again. While the files are being read, frames are dropped and
        /// Frame_List is emptied.
        /// </summary>
        private void task_SniffFrames()
        {
            Stopwatch stopWatch = Stopwatch.StartNew();//pomiar czasu

            try
            {
                if (!NV_Variables.xReady)
                {
                    NV_Variables.CurrentFrame.xReady = false;
                    NV_Variables.Frame_List.Clear();
                }

                if (NV_Variables.CurrentFrame.xReady)
                {
                    if (NV_Variables.COBID == NV_Variables.CurrentFrame.Cobid)
                    {
                        try
                        {
                            Frame bufFrame = new Frame();

                            bufFrame.Subindex = NV_Variables.CurrentFrame.Subindex;
                            bufFrame.Timestamp = NV_Variables.CurrentFrame.Timestamp;
                            bufFrame.Size = NV_Variables.CurrentFrame.Size;
                            // Data is taken by reference, not copied; task_SendBootupRequest tells
                            // new replies apart by this reference.
                            bufFrame.Data = NV_Variables.CurrentFrame.Data;
                            bufFrame.NoOfVariables = NV_Variables.CurrentFrame.NoOfVariables;
                            
                            bool xSave = false;
                            //sprawdzenie czy przypadkiem nie zdublowano obiektu
                            try
                            {
                                int i = 0;
                                foreach (Frame older_frame in NV_Variables.Frame_List)
                                {
                                    // One entry per Subindex: the newest frame overwrites the
                                    // stored one's fields.
                                    if (NV_Variables.Frame_List.ElementAt<Frame>(i).Subindex == bufFrame.Subindex)
                                    {
                                        NV_Variables.Frame_List.ElementAt<Frame>(i).Size = bufFrame.Size;
                                        NV_Variables.Frame_List.ElementAt<Frame>(i).Timestamp = bufFrame.Timestamp;
                                        NV_Variables.Frame_List.ElementAt<Frame>(i).Data = bufFrame.Data;
                                        NV_Variables.Frame_List.ElementAt<Frame>(i).NoOfVariables = bufFrame.NoOfVariables;
                                        
                                        xSave = true;
                                        break;
                                    }
                                    i++;
                                }
                            }
                            catch
                            {

                            }

                            if (xSave == false)
                            {
                                NV_Variables.Frame_List.Add(bufFrame);
                                // Subindex is a string, so the sort is by text; two-digit texts
                                // such as "02" and "10" sort the same as their numbers. The sort
                                // also puts a new list object into Frame_List.
                                NV_Variables.Frame_List = NV_Variables.Frame_List.OrderBy(o => o.Subindex).ToList();
                            }

                            //zgłaszanie zakończenia przetwarzania
                            NV_Variables.xNewFrame = true;
                        }
                        catch
                        {

                        }
                    }

                    // Clearing xReady keeps the same frame from being filed twice.
                    NV_Variables.CurrentFrame.xReady = false;
                }

                //pomiar czasu
                stopWatch.Stop();

                long ms = stopWatch.ElapsedMilliseconds;
                NV_Variables.ExecutionTime_Sniffing = ms.ToString();
                NV_Variables.Execution_Sniffing++;
            }
            catch
            {

            }

            // Drops the reference when the pass ends.
            tSniffFrames = null;
        }
    }
    
}
