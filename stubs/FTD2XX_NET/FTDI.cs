// Stand-in for the USB chip maker's managed driver wrapper (FTD2XX_NET), which no package
// registry serves. It holds only the members that USBIO calls and acts as a plain loopback
// adapter: each command written as "$<payload>\r" is answered with "<payload>!".
// The attached devices come from the environment variable FTD2XX_STUB_DEVICES, read at each
// enumeration: "description=serial" entries separated by ';'. Unset, one adapter is attached;
// set but empty, none is.
using System;
using System.Collections.Generic;

namespace FTD2XX_NET
{
    /// <summary>
    /// One handle to a USB device.
    /// </summary>
    public class FTDI
    {
        /// <summary>
        /// Status codes of every call.
        /// </summary>
        public enum FT_STATUS
        {
            FT_OK,
            FT_DEVICE_NOT_FOUND,
            FT_DEVICE_NOT_OPENED
        }

        /// <summary>
        /// Flow control modes.
        /// </summary>
        public enum FT_FLOW_CONTROL
        {
            FT_FLOW_RTS_CTS
        }

        /// <summary>
        /// What enumeration tells of one attached device.
        /// </summary>
        public class FT_DEVICE_INFO_NODE
        {
            public string Description;
            public string SerialNumber;
        }

        /// <summary>
        /// Serial numbers held open in this process, and the handle that holds each.
        /// </summary>
        static readonly Dictionary<string, FTDI> openSerials = new Dictionary<string, FTDI>();

        string openSerial;
        readonly List<byte> command = new List<byte>();
        readonly Queue<byte> received = new Queue<byte>();

        static List<FT_DEVICE_INFO_NODE> attachedDevices()
        {
            string devices = Environment.GetEnvironmentVariable("FTD2XX_STUB_DEVICES") ?? "PRIVIVEX-300=STUB0001";
            List<FT_DEVICE_INFO_NODE> list = new List<FT_DEVICE_INFO_NODE>();
            foreach (string entry in devices.Split(new char[] { ';' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] parts = entry.Split(new char[] { '=' }, 2);
                list.Add(new FT_DEVICE_INFO_NODE { Description = parts[0], SerialNumber = parts.Length > 1 ? parts[1] : "" });
            }
            return list;
        }

        public FT_STATUS GetNumberOfDevices(ref UInt32 devcount)
        {
            devcount = (UInt32)attachedDevices().Count;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetDeviceList(FT_DEVICE_INFO_NODE[] devicelist)
        {
            List<FT_DEVICE_INFO_NODE> devices = attachedDevices();
            for (int i = 0; i < devicelist.Length && i < devices.Count; i++)
            {
                devicelist[i] = devices[i];
            }
            return FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Opens an attached device that no other handle holds open.
        /// </summary>
        public FT_STATUS OpenBySerialNumber(string serialnumber)
        {
            lock (openSerials)
            {
                FTDI holder;
                if (!attachedDevices().Exists(d => d.SerialNumber == serialnumber)
                    || (openSerials.TryGetValue(serialnumber, out holder) && holder != this))
                {
                    return FT_STATUS.FT_DEVICE_NOT_FOUND;
                }
                Close();
                openSerials[serialnumber] = this;
                openSerial = serialnumber;
                return FT_STATUS.FT_OK;
            }
        }

        public FT_STATUS Close()
        {
            lock (openSerials)
            {
                if (openSerial != null)
                {
                    openSerials.Remove(openSerial);
                }
                openSerial = null;
                command.Clear();
                received.Clear();
                return FT_STATUS.FT_OK;
            }
        }

        public FT_STATUS SetFlowControl(FT_FLOW_CONTROL FlowControl, byte Xon, byte Xoff)
        {
            return openSerial == null ? FT_STATUS.FT_DEVICE_NOT_OPENED : FT_STATUS.FT_OK;
        }

        /// <summary>
        /// Sends bytes to the adapter, which answers every complete "$payload\r" command with
        /// "payload!".
        /// </summary>
        public FT_STATUS Write(byte[] dataBuffer, int numBytesToWrite, ref UInt32 numBytesWritten)
        {
            if (openSerial == null)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            for (int i = 0; i < numBytesToWrite; i++)
            {
                if (dataBuffer[i] != '\r')
                {
                    command.Add(dataBuffer[i]);
                    continue;
                }
                if (command.Count > 0 && command[0] == '$')
                {
                    command.RemoveAt(0);
                    command.ForEach(received.Enqueue);
                    received.Enqueue((byte)'!');
                }
                command.Clear();
            }
            numBytesWritten = (UInt32)numBytesToWrite;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS GetRxBytesAvailable(ref UInt32 RxQueue)
        {
            if (openSerial == null)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            RxQueue = (UInt32)received.Count;
            return FT_STATUS.FT_OK;
        }

        public FT_STATUS Read(byte[] dataBuffer, UInt32 numBytesToRead, ref UInt32 numBytesRead)
        {
            if (openSerial == null)
            {
                return FT_STATUS.FT_DEVICE_NOT_OPENED;
            }
            numBytesRead = 0;
            while (numBytesRead < numBytesToRead && numBytesRead < dataBuffer.Length && received.Count > 0)
            {
                dataBuffer[numBytesRead++] = received.Dequeue();
            }
            return FT_STATUS.FT_OK;
        }
    }
}
