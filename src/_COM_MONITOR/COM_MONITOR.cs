/*
 * Polls the system about once a second for serial ports and their transmit and receive counters,
 * on a background STA thread. Each pass queries Win32_PnPEntity for devices whose name contains
 * "(COM" and splits each caption into a device name and a port name. It then maps
 * MSSerial_PortName rows to list positions and writes the MSSerial_PerformanceInformation counters
 * into those entries. The results are copied into COM_List1, xReady is set, and ListRefreshed is
 * raised on the polling thread before a new thread starts the next pass.
 */
using System;
using System.Collections.Generic;
using System.Management;
using System.Linq;
using System.Windows.Forms;
using System.Threading;


namespace _COM_MONITOR
{
    public class COM_def
    {
        public string ComNumber
        {
            get
            {
                return comNumber;
            }
            set
            {
                comNumber = value;
            }
        }

        private string comNumber = string.Empty;

        public string DeviceName
        {
            get
            {
                return deviceName;
            }
            set
            {
                deviceName = value;
            }
        }

        private string deviceName = string.Empty;

        private uint txCount;
        private uint rxCount;

        public uint TxCount
        {
            get
            {
                return txCount;
            }
            set
            {
                txCount = value;
            }
        }

        public uint RxCount
        {
            get
            {
                return rxCount;
            }
            set
            {
                rxCount = value;
            }
        }

        /// <summary>
        /// Index into COM_List of the entry whose ComNumber matches this entry's MSSerial_PortName
        /// row, or the list's count when nothing matches.
        /// </summary>
        private int number;

        public int Number
        {
            get
            {
                return number;
            }
            set
            {
                number = value;
            }
        }
    }


    //-----------------------------------------------------------------------------------------------
    //						COM_MONITOR
    //-----------------------------------------------------------------------------------------------

    public class COM_MONITOR
    {
        public COM_MONITOR()
        {
            COM_List = new List<COM_def>();
            COM_List1 = new List<COM_def>();

            // The first pass starts at once; both lists must exist before this, because the thread
            // clears and fills them.
            tCOM_MONITOR_Guard = new Thread(() => task_COM_MONITOR_Guard());
            tCOM_MONITOR_Guard.IsBackground = true;
            tCOM_MONITOR_Guard.SetApartmentState(ApartmentState.STA);
            tCOM_MONITOR_Guard.Start();
        }

        public bool xReady;
        public List<COM_def> COM_List;
        public List<COM_def> COM_List1;
        Thread tCOM_MONITOR_Guard;

        void task_COM_MONITOR_Guard()
        {
            // Stays false for the whole pass, so readers can tell whether COM_List1 holds a
            // finished result.
            xReady = false;

            try
            {
                ManagementObjectSearcher xManagementObjectSearcher = new ManagementObjectSearcher("root\\CIMV2", "SELECT * FROM Win32_PnPEntity WHERE Name LIKE '%(COM%'");

                // If a WMI call throws, the outer empty catch swallows it and the list keeps
                // whatever entries were added before the failure.
                COM_List.Clear();

                foreach (ManagementObject xManagementObject in xManagementObjectSearcher.Get())
                {
                    COM_def xCOM_def = new COM_def();
                    xCOM_def.DeviceName = xManagementObject["Caption"].ToString();                      // 'USB-Enhanced-SERIAL CH341 (COM4)'
                    // For 'USB-Enhanced-SERIAL CH341 (COM4)', the last '(' is at index 26, so a0
                    // is 27. The last ')' is at 31, so a1 is (31 - 1) - 27 + 1 = 4, which takes
                    // "COM4".
                    int a0 = xCOM_def.DeviceName.LastIndexOf('(') + 1;
                    int a1 = (xCOM_def.DeviceName.LastIndexOf(')') - 1) - a0 + 1;
                    xCOM_def.ComNumber = xCOM_def.DeviceName.Substring(a0, a1);                         // 'COM4'
                    // The 3 covers the space and both parentheses, so for a 32-character caption
                    // Remove(32 - 3 - 4 = 25) keeps the first 25 characters.
                    xCOM_def.DeviceName = xCOM_def.DeviceName.Remove(xCOM_def.DeviceName.Length - 3 - xCOM_def.ComNumber.Length);                  // 'USB-Enhanced-SERIAL CH341'
                    xCOM_def.RxCount = 0;
                    xCOM_def.TxCount = 0;
                    COM_List.Add(xCOM_def);
                }

                // Get position in COM_List for each WMI serial port
                try
                {
                    ManagementObjectSearcher xManagementObjectSearcher1 = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSerial_PortName");
                    int xCount1 = 0;
                    foreach (ManagementBaseObject xManagementObject1 in xManagementObjectSearcher1.Get())
                    {
                        String xStr = xManagementObject1["PortName"].ToString();
                        // The nth PortName row labels the nth PnP entry. If there are more rows
                        // than entries, ElementAt throws and the empty catch ends this loop.
                        COM_List.ElementAt(xCount1).Number = getComPos(xStr);
                        ++xCount1;
                    }
                }
                catch { }


                try
                {
                    ManagementObjectSearcher xManagementObjectSearcher1 = new ManagementObjectSearcher("root\\WMI", "SELECT * FROM MSSerial_PerformanceInformation");
                    int xCount1 = 0;
                    foreach (ManagementObject xManagementObject1 in xManagementObjectSearcher1.Get())
                    {
                        // The nth counter row is written to the entry found for the nth PortName
                        // row, so both queries must return ports in the same order. A port name
                        // missing from the list (Number == Count) is passed over.
                        if (COM_List.ElementAt(xCount1).Number < COM_List.Count)
                        {
                            COM_List.ElementAt(COM_List.ElementAt(xCount1).Number).TxCount = Convert.ToUInt32(xManagementObject1["TransmittedCount"].ToString());
                            COM_List.ElementAt(COM_List.ElementAt(xCount1).Number).RxCount = Convert.ToUInt32(xManagementObject1["ReceivedCount"].ToString());
                        }
                        ++xCount1;
                    }
                }
                catch { }

            }
            catch { }

            // Copy to List1 to avoid Threading issues
            COM_List1.Clear();
            // COM_List1 receives the same COM_def objects as COM_List, not new ones.
            COM_List.ForEach((item) =>
            {
                COM_List1.Add(item);
            });



            xReady = true;
            OnListRefreshed(EventArgs.Empty);

            // This pause sets the polling interval between passes.
            Thread.Sleep(1000);

            // Restart Thread 
            tCOM_MONITOR_Guard = new Thread(() => task_COM_MONITOR_Guard());
            // Each pass ends by starting a fresh thread that runs this method again, so polling
            // continues for the life of the process. The background flag lets the process exit
            // while the thread is sleeping.
            tCOM_MONITOR_Guard.IsBackground = true;
            tCOM_MONITOR_Guard.SetApartmentState(ApartmentState.STA);
            tCOM_MONITOR_Guard.Start();
        }

        public event EventHandler ListRefreshed;

        protected virtual void OnListRefreshed(EventArgs e)
        {
            // Copying the delegate first means that a subscriber removed between the null check
            // and the call cannot leave a null to invoke.
            EventHandler handler = ListRefreshed;
            if (handler != null)
            {
                handler(this, e);
            }
        }

        /// <summary>
        /// Linear search by ComNumber that returns the first match's index, or COM_List.Count if
        /// none matches. For example, with COM3 and COM4 listed, "COM4" gives 1 and "COM9" gives 2.
        /// </summary>
        private int getComPos(string port)
        {
            int xCount1 = 0;
            foreach (COM_def item in COM_List)
            {
                if (port == item.ComNumber)
                {
                    break;
                }
                xCount1++;
            }

            return xCount1;
        }

        public void COM_MONITOR_show()
        {
            // The form receives the list field and the ready flag by reference.
            COM_MONITOR_show xCOM_MONITOR_show = new COM_MONITOR_show(ref COM_List1, ref xReady);
            xCOM_MONITOR_show.Show();
        }

    }
}
