using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Imaging;
using System.Text;
using System.Windows.Forms;
using System.Runtime.InteropServices; // Namespace for Communication with Dlls

using Microsoft.Win32;

using FTD2XX_NET;
using System.Threading;

namespace I2C_Adapter_V1.x
{
    /// <summary>
    /// USB Communication Interface
    /// </summary>
    public class USBIO
    {
        /// <summary>
        /// Each USBIO instance has one FTDI handle. Every send, read and flush goes through it, so
        /// Open must succeed before any of them is called.
        /// </summary>
        private FTDI FtdiDevice = new FTDI();

        private UInt32 ftdiDeviceCount = 0;
        private FTDI.FT_STATUS ftStatus;

        /// <summary>
        /// Closes the USB Connection
        /// </summary>
        public void Close()
        {
            FtdiDevice.Close();
        }

        /// <summary>
        /// Opens USB Device
        /// </summary>
        /// <returns></returns>
        public int Open() 
        {
            // Determine the number of FTDI devices connected to the machine
            ftStatus = FtdiDevice.GetNumberOfDevices(ref ftdiDeviceCount);
            // Only FT_OK lets enumeration go on. Any other status shows a message box and makes
            // Open return -1.
            switch (ftStatus)
            {
                case FTDI.FT_STATUS.FT_OK:
                    break;
                default:
                    MessageBox.Show("Error! USB Error");
                    return (-1);
            }

            // Check if any device found
            if (ftdiDeviceCount == 0)
            {
                MessageBox.Show("No USB Connection!"); // no device connected!
                return (-1); // exit
            }

            // Allocate storage for device info list
            FTDI.FT_DEVICE_INFO_NODE[] ftdiDeviceList = new FTDI.FT_DEVICE_INFO_NODE[ftdiDeviceCount];

            // Populate our device list
            ftStatus = FtdiDevice.GetDeviceList(ftdiDeviceList);

            string ftdiDescription;
            // Slot 0 holds the number of matching devices, and slots 1 to that count hold their
            // indexes in ftdiDeviceList, so the list is 1-based.
            int[] ftdiSerials=new int[100];
            int ftdiSeriallast = 0;
            int i1 = 0;
            for (i1 = 0; i1 < ftdiDeviceCount; i1++)
            {
                ftdiDescription = ftdiDeviceList[i1].Description;
                // A device matches if this text appears anywhere in its description, so any device
                // whose description contains it counts as the adapter.
                if (ftdiDescription.Contains("PRIVIVEX-300"))
                {
                    // Example: matches at list indexes 2 and 5 give ftdiSerials = {2, 2, 5, 0,
                    // ...}.
                    ftdiSerials[ftdiSeriallast + 1] = i1;
                    ftdiSeriallast++;
                    ftdiSerials[0] = ftdiSeriallast;
                }
            }

            int numJI300devices = ftdiSerials[0];
            if (numJI300devices == 0)
            {
                MessageBox.Show("Error: PRIVIVEX-300 is not available!");
                return (-1);
            }

            // Tries start at the last matching device and walk backwards over at most three
            // devices. With the example above, the first try opens list index 5 and the second
            // opens index 2.
            int ftdiSeriallasttrys = numJI300devices - 1;
            ftStatus = FtdiDevice.OpenBySerialNumber(ftdiDeviceList[ftdiSerials[ftdiSeriallasttrys + 1]].SerialNumber);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                setFlowControl();
                return (0);
            }

            // Going below zero means every matching device has been tried.
            ftdiSeriallasttrys--;
            if (ftdiSeriallasttrys < 0)
            {
                MessageBox.Show("Error: Can not Open PRIVIVEX-300! 1 Try");
                return (-1);
            }

            ftStatus = FtdiDevice.OpenBySerialNumber(ftdiDeviceList[ftdiSerials[ftdiSeriallasttrys + 1]].SerialNumber);
            if (ftStatus == FTDI.FT_STATUS.FT_OK) 
            {
                setFlowControl();
                MessageBox.Show("PRIVIVEX-300 is Open!! 2nd Try");
                return (0);
            }

            ftdiSeriallasttrys--;
            if (ftdiSeriallasttrys < 0)
            {
                MessageBox.Show("Error: Can not Open PRIVIVEX-300! 2nd Try");
                return (-1);
            }

            ftStatus = FtdiDevice.OpenBySerialNumber(ftdiDeviceList[ftdiSerials[ftdiSeriallasttrys + 1]].SerialNumber);
            if (ftStatus == FTDI.FT_STATUS.FT_OK)
            {
                setFlowControl();
                MessageBox.Show("PRIVIVEX-300 is Open!! 3rd Try");
                return (0);
            }
            MessageBox.Show("Error: Can not Open PRIVIVEX-300! 3rd Try");
            return (-1);
        }

        /// <summary>
        /// Set Flow Control
        /// </summary>
        public void setFlowControl()
        {
            // This selects RTS/CTS handshaking. The two character arguments are the XON and XOFF
            // bytes, which only matter in XON/XOFF mode.
            ftStatus = FtdiDevice.SetFlowControl(FTDI.FT_FLOW_CONTROL.FT_FLOW_RTS_CTS, 0xff, 0xfe);
            if (ftStatus != FTDI.FT_STATUS.FT_OK)
            {
                MessageBox.Show("FTDI: Flow Control Setting Error");
            }
        }

        /// <summary>
        /// Sends Command to Adapter and Checks Response
        /// Does not Return the Response
        /// </summary>
        /// <param name="str1"> Two Character String</param>
        /// <returns></returns>
        public int sendCMD(string str1)
        {
            // Returns 0 when the reply ends in '!' and -1 otherwise. The error is shown here, so
            // callers only get the code.
            try
            {
                sendCMDx(str1);
                return 0;
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message + " Command: sendCMD()");
                return -1;
            }
        }
        /// <summary>
        /// Sends Command to Adapter and Checks Response
        /// Does not Return the Response
        /// Invalid Response, or no Response in time
        /// throw an Exception
        /// </summary>
        /// <param name="str1"></param>
        void sendCMDx(string str1)
        {
            // Every command is framed with a "$" prefix and a carriage return, so "AB" goes out as
            // the 5 bytes "$AB\r".
            str1 = "$" + str1 + "\r";
            byte[] writeData = System.Text.Encoding.Default.GetBytes(str1);
            UInt32 ftStatus;
            UInt32 numBytesWritten = 0;
            ftStatus = (UInt32)FtdiDevice.Write(writeData, writeData.Length,
                                                    ref numBytesWritten);
            if (ftStatus != (UInt32)FTDI.FT_STATUS.FT_OK)
            {
                // A write failure raises the stop flags read by Form1 and EEPROMRead before
                // throwing.
                Form1.stopFlg = true;
                Form1.upDateTimer_StopFlg = true;
                EEPROMRead.eEPROMStopTimer = true;
                throw new System.ArgumentException("No USB Comm! Check USB Connection. Error#(005)");
            }

            byte[] readData = new byte[64];
            string readString = "";
            UInt32 bytesRx = 0;
            UInt32 numBytesRead = 0;
            int j1;
            // Polls up to 25 times with a 2 ms sleep, so it waits roughly 50 ms plus read time
            // before giving up.
            for (j1 = 0; j1 < 25; j1++)
            {
                FtdiDevice.GetRxBytesAvailable(ref bytesRx);
                if (bytesRx > 0)
                {
                    FtdiDevice.Read(readData, bytesRx, ref numBytesRead);
                    readString += System.Text.Encoding.Default.GetString(readData, 0, (int)numBytesRead);
                    // Chunks are added up across polls until the text ends in '!'. Text that
                    // never does is rejected once the polls run out.
                    if (readString.Length > 0)
                    {
                        if (readString.EndsWith("!")) return;
                    }
                }
                Thread.Sleep(2);        // without some sleep does not work correctly
            }
            if (readString.Length > 0) throw new System.ArgumentException("Invalid command Response! Error#(006)");
            // Reaching this point means nothing arrived within the poll budget, so the same stop
            // flags are raised as on a write failure.
            Form1.stopFlg = true;
            Form1.upDateTimer_StopFlg = true;
            EEPROMRead.eEPROMStopTimer = true;
            throw new System.ArgumentException("No USB Response! Check USB Connection. Error#(007)");
        }
       
        /// <summary>
        /// Sends Command to Adapter and Returns (Checks) Respond
        /// No Reponse or Invalid Response Throws an Exception
        /// </summary>
        /// <param name="str1"></param>
        /// <returns></returns>
        public string sendCMDWRes(string str1)
        {
            try
            {
                // Returns "" on any failure. A reply of just "!" also comes back as "" once the
                // '!' is trimmed.
                return sendCMDWResx(str1);
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message + " Command: sendCMDWRes()");
                return "";
            }
        }
        string sendCMDWResx(string str1)
        {
            str1 = "$" + str1 + "\r";
            byte[] writeData = System.Text.Encoding.Default.GetBytes(str1);
            UInt32 ftStatus;
            UInt32 writeLength;
            writeLength = (UInt32)writeData.Length;
            UInt32 numBytesWritten = 0;
            ftStatus = (UInt32)FtdiDevice.Write(writeData, writeData.Length,
                                                     ref numBytesWritten);
            if (ftStatus != (UInt32)FTDI.FT_STATUS.FT_OK)
            {
                Form1.stopFlg = true;
                Form1.upDateTimer_StopFlg = true;
                EEPROMRead.eEPROMStopTimer = true;
                throw new System.ArgumentException("No USB Comm! Check USB Connection. Error#(008 4/30/2010) " + ftStatus + "   Array Length: " + writeLength + "   bytes written: " + numBytesWritten);
            }

            byte[] readData = new byte[260];
            string readString = "";
            UInt32 bytesRx = 0;
            UInt32 numBytesRead = 0;
            int j1;
            // As in sendCMDx, partial replies are added up across polls until the text ends in
            // '!'. 25 polls at 5 ms give about 125 ms.
            for (j1 = 0; j1 < 25; j1++)
            {
                FtdiDevice.GetRxBytesAvailable(ref bytesRx);
                if (bytesRx > 0)
                {
                    FtdiDevice.Read(readData, bytesRx, ref numBytesRead);
                    readString += System.Text.Encoding.Default.GetString(readData, 0, (int)numBytesRead);
                    if (readString.Length > 0)
                    {
                        if (readString.EndsWith("!"))
                        {
                            // TrimEnd removes every trailing '!', so "12!!" comes back as "12".
                            readString = readString.TrimEnd(new Char[] { '!' });
                            return readString;
                        }
                    }
                }
                Thread.Sleep(5);        // without some sleep does not work correctly
            }
            Form1.stopFlg = true;
            Form1.upDateTimer_StopFlg = true;
            EEPROMRead.eEPROMStopTimer = true;
            throw new System.ArgumentException("No USB Response! Check USB Connection. Error#(010)");

        }

        /// <summary>
        /// Sends Command to Adapter
        /// Does not Check Response
        /// </summary>
        /// <param name="str1"></param>
        public int sendCMDNoCheck(string str1)
        {
            try
            {
                sendCMDNoCheckX(str1);
                return 0;
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message + " Command: sendCMDNoCheck()");
                return -1;
            }
        }
        void sendCMDNoCheckX(string str1)
        {
            // Nothing is read back. Any reply stays in the receive queue for getStreamUSBData or
            // flushUSBBuffer to pick up.
            str1 = "$" + str1 + "\r";
            byte[] writeData = System.Text.Encoding.Default.GetBytes(str1);
            UInt32 ftStatus;
            UInt32 numBytesWritten = 0;
            ftStatus = (UInt32)FtdiDevice.Write(writeData, writeData.Length,
                                                    ref numBytesWritten);
            if (ftStatus != (UInt32)FTDI.FT_STATUS.FT_OK)
            {
                throw new System.ArgumentException("No USB Comm! Check USB Connection. Error: sendCMDNoCheckX()");
            }
        }
        /// <summary>
        /// gets the returned data from the I2C
        /// data may have been read previously or there is a bug
        /// </summary>
        /// <returns></returns>
        public string getStreamUSBData()
        {
            try
            {
                return getStreamUSBDatax();
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message + " Command: getStreamUSBData()");
                return "";
            }
        }
        string getStreamUSBDatax()
        {
            // Reads only what is queued at this moment, without waiting, and returns an empty
            // string if nothing is queued.
            byte[] readData = new byte[100000];
            string readString = "";

            UInt32 bytesRx = 0;
            UInt32 numBytesRead = 0;
            FtdiDevice.GetRxBytesAvailable(ref bytesRx);
            FtdiDevice.Read(readData, bytesRx, ref numBytesRead);
            readString += System.Text.Encoding.Default.GetString(readData, 0, (int)numBytesRead);
            return readString;
        }

        /// <summary>
        /// flushes the USB data port -- throws away any stored data 
        /// </summary>
        /// <returns></returns>
        public void flushUSBBuffer()
        {
            try
            {
                flushUSBBufferX();
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message + " Command: flushUSBBuffer()");
            }
        }
        void flushUSBBufferX()
        {
            byte[] readData = new byte[8192];

            UInt32 bytesRx = 0;
            UInt32 numBytesRead = 0;
            UInt32 ftStatusF = 0;
            FtdiDevice.GetRxBytesAvailable(ref bytesRx);
            // Loops until the queue reports empty, reading at most 8192 bytes per pass, so bytes
            // that arrive during the flush are drained too.
            while (bytesRx > 0)
            {
                FtdiDevice.Read(readData, Math.Min(bytesRx, (UInt32)readData.Length), ref numBytesRead);
                ftStatusF = (UInt32)FtdiDevice.GetRxBytesAvailable(ref bytesRx);
                // Only the status of the re-query is checked. A failure there ends the loop with
                // an exception.
                if (ftStatusF != (UInt32)FTDI.FT_STATUS.FT_OK)
                {
                    throw new System.ArgumentException("No USB Comm! Check USB Connection. Error: flushUSBBufferX()");
                }
            }
        }
        /// <summary>
        /// Sends a command to X2Adapter and then reads the returned value
        /// Checks to make sure enough data has been returned
        /// EEPROM reads multiple data with a single command and someties the amount of data is larger than
        /// a set buffer size -- this version allows one to specify the buffer size
        /// </summary>
        /// <param name="str1"></param>
        /// <param name="buffDepth"></param>
        /// <returns></returns>
        public string sendCMDWRes_VarBuffer(string str1, int buffDepth)
        {
            try
            {
                return sendCMDWRes_VarBufferX(str1, buffDepth);
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message + " Command: sendCMDWRes_VarBufferX()");
                return "";
            }
        }
        /// <summary>
        /// This buffer is static and shared by all USBIO instances. Each call clears it first, and
        /// it holds the whole reply on return.
        /// </summary>
        public static volatile StringBuilder tempBuffer = new StringBuilder();
        string sendCMDWRes_VarBufferX(string str1, int buffDepth)
        {
            tempBuffer.Remove(0, tempBuffer.Length);        // clears the temp buffer
            str1 = "$" + str1 + "\r";
            byte[] writeData = System.Text.Encoding.Default.GetBytes(str1);
            UInt32 ftStatus;
            UInt32 numBytesWritten = 0;
            ftStatus = (UInt32)FtdiDevice.Write(writeData, writeData.Length,
                                                    ref numBytesWritten);
            if (ftStatus != (UInt32)FTDI.FT_STATUS.FT_OK)
            {
                throw new System.ArgumentException("No USB Comm! Check USB Connection. Error#(008)");
            }

            // buffDepth sets the size of the receive array for this call only.
            byte[] readData = new byte[buffDepth];
            string readString = "";
            UInt32 bytesRx = 0;
            UInt32 numBytesRead = 0;
            int j1;
            // 75 polls at 20 ms give about 1.5 s, which leaves room for long multi-byte EEPROM
            // replies.
            for (j1 = 0; j1 < 75; j1++)
            {
                FtdiDevice.GetRxBytesAvailable(ref bytesRx);
                if (bytesRx > 0)
                {
                    FtdiDevice.Read(readData, bytesRx, ref numBytesRead);
                    // Only the latest chunk is tested for the closing '!'. The returned text is
                    // the whole tempBuffer with the '!' kept, unlike sendCMDWResx.
                    readString = System.Text.Encoding.Default.GetString(readData, 0, (int)numBytesRead);
                    tempBuffer.Append(readString);
                    if (readString.Length > 0)
                    {
                        if (readString.EndsWith("!"))
                        {
                            readString = tempBuffer.ToString();
                            return readString;
                        }
                    }
                }
                Thread.Sleep(20);        // without some sleep does not work correctly
            }
            // On a timeout this path throws without raising the Form1 and EEPROMRead stop flags.
            throw new System.ArgumentException("No USB Response! Check USB Connection. Error#(010)");
        }

    } // end USBIO class
}// End namespace
