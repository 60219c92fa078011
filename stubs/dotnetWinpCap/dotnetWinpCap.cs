// Stand-in for the outside dotnetWinpCap library (a WinPcap wrapper), holding only the members
// NV_Sniffer_Scanner calls. The capture itself is handed on to the SharpPcap package, which runs
// over libpcap (Debian's libpcap0.8; Mono maps "wpcap" to it in SharpPcap.dll.config).
using System;
using System.Collections;
using SharpPcap;
using SharpPcap.LibPcap;

namespace dotnetWinpCap
{
    /// <summary>One capture interface as FindAllDevs lists it.</summary>
    public class Device
    {
        public string Name { get; set; }
        public string winName { get; set; }
        public string Description { get; set; }
    }

    /// <summary>What the capture knows of one packet besides its bytes.</summary>
    public class PacketHeader
    {
        /// <summary>Length of the packet on the wire.</summary>
        public int Length { get; set; }
        /// <summary>Capture time in UTC, as "yyyy-MM-dd HH:mm:ss".</summary>
        public string TimeStamp { get; set; }
    }

    public class dotnetWinpCap
    {
        public delegate void ReceivePacket(object sender, PacketHeader p, byte[] s);

        public event ReceivePacket OnReceivePacket;

        private LibPcapLiveDevice device;
        private bool listening;

        public string LastError { get; private set; } = "";

        public bool IsOpen
        {
            get { return device != null && device.Opened; }
        }

        public static ArrayList FindAllDevs()
        {
            ArrayList list = new ArrayList();
            foreach (LibPcapLiveDevice dev in LibPcapLiveDeviceList.New())
            {
                list.Add(new Device
                {
                    Name = dev.Name,
                    winName = dev.Interface.FriendlyName ?? dev.Name,
                    Description = dev.Description ?? ""
                });
            }
            return list;
        }

        /// <summary>
        /// flags bit 0 asks for promiscuous mode. libpcap reads a timeout of 0 as "wait forever",
        /// which would keep StopListen from returning, so 0 becomes one second.
        /// </summary>
        public bool Open(string name, int snaplen, int flags, int readTimeout)
        {
            try
            {
                device = null;
                foreach (LibPcapLiveDevice dev in LibPcapLiveDeviceList.New())
                {
                    if (dev.Name == name) device = dev;
                }
                if (device == null)
                {
                    LastError = "No such device: " + name;
                    return false;
                }
                device.Open(new DeviceConfiguration
                {
                    Snaplen = snaplen,
                    Mode = (flags & 1) != 0 ? DeviceModes.Promiscuous : DeviceModes.None,
                    ReadTimeout = readTimeout > 0 ? readTimeout : 1000
                });
                device.OnPacketArrival += Device_OnPacketArrival;
                LastError = "";
                return true;
            }
            catch (Exception ex)
            {
                LastError = ex.Message;
                device = null;
                return false;
            }
        }

        /// <summary>
        /// WinPcap's kernel buffer hint; libpcap has no such setting, so it changes nothing here.
        /// </summary>
        public void SetMinToCopy(int size)
        {
        }

        public void StartListen()
        {
            device.StartCapture();
            listening = true;
        }

        public void StopListen()
        {
            if (device != null && listening)
            {
                device.StopCapture();
            }
            listening = false;
        }

        public void Close()
        {
            if (device != null)
            {
                StopListen();
                device.OnPacketArrival -= Device_OnPacketArrival;
                device.Close();
            }
        }

        private void Device_OnPacketArrival(object sender, PacketCapture e)
        {
            RawCapture raw = e.GetPacket();
            PacketHeader header = new PacketHeader
            {
                Length = raw.PacketLength,
                TimeStamp = raw.Timeval.Date.ToUniversalTime().ToString("yyyy-MM-dd HH:mm:ss")
            };
            OnReceivePacket?.Invoke(this, header, raw.Data);
        }
    }
}
