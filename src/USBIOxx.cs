/*
 * Talks to the adapter through the native AID.dll with the same framed-command protocol and the
 * same public calls as USBIO. A command is wrapped as "$cmd\r" and written out. Pending receive
 * bytes are then polled for and added to a string until that string ends in '!'. The public
 * wrappers turn an ArgumentException into a message box and an error value. The private versions
 * throw, and on most failures they also set the shared stop flags in Form1 and EEPROMRead.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Text;
using System.Threading;
using System.Runtime.InteropServices;
namespace I2C_Adapter_V1.x
{
	/// <summary>
	/// USB Communication Class
	/// This is a temporary class until real USB is working
	/// Kvaser Class
	/// </summary>
    class USBIOxx
    {
        #region AID
        /// <summary>
        /// Open treats a zero return as no device present and any other value as success.
        /// </summary>
        [DllImport("AID.dll")]
        private static extern UInt32 FT_ListDevices();
        [DllImport("AID.dll")]
        private static extern UInt32 FT_Open();
        [DllImport("AID.dll")]
        private static extern UInt32 FT_Close();
        /// <summary>
        /// A zero return is taken as success. Any other value is a write failure.
        /// </summary>
        [DllImport("AID.dll")]
        private static extern UInt32 FT_Write([MarshalAs(UnmanagedType.LPArray)]byte[] p_data, UInt64 size);
        /// <summary>
        /// Reports the pending receive and transmit counts. The read loops use only the receive
        /// count.
        /// </summary>
        [DllImport("AID.dll")]
        private static extern UInt32 FT_GetStatus(ref UInt64 rxsize, ref UInt64 txsize);
        [DllImport("AID.dll")]
        private static extern UInt32 FT_SetBitMode(Byte mask, Byte enable);
        [DllImport("AID.dll")]
        private static extern UInt32 FT_Read([MarshalAs(UnmanagedType.LPArray)]byte[] p_data, UInt64 size);
        [DllImport("AID.dll")]
        private static extern UInt32 FT_EE_Read(ref UInt16 vid, ref UInt16 pid, ref UInt16 power);
        [DllImport("AID.dll")]
        private static extern UInt32 FT_EE_Program(UInt16 power);
        [DllImport("AID.dll")]
        private static extern UInt32 FT_EE_ProgramToDefault();
        [DllImport("AID.dll")]
        private static extern UInt32 KCAN_Send(UInt32 channel, UInt32 id, UInt32 dlc, [MarshalAs(UnmanagedType.LPArray)]byte[] p_data);
        [DllImport("AID.dll")]
        private static extern UInt32 KCAN_Receive(ref UInt32 channel, ref UInt32 id, ref UInt32 dlc, [MarshalAs(UnmanagedType.LPArray)]byte[] p_data);
        [DllImport("AID.dll")]
        private static extern UInt32 KCAN_Init(UInt32 baudraute);
        #endregion

        #region AID Functions

        /// <summary>
        /// Closes the USB Connection
        /// </summary>
        public void Close()
        {
            // The return status is ignored, so Close never reports a failure.
            FT_Close();
        }
        /// <summary>
        /// Opens USB Device
        /// </summary>
        /// <returns></returns>
        public int Open()
        {
            // Returns -1 when no device is listed, 1 when the device is listed but cannot be
            // opened, and 0 on success. A caller that tests only for -1 will treat 1 as success.
            UInt32 dllResult;

            dllResult = FT_ListDevices();
            if (dllResult == 0)
            {
                MessageBox.Show("Error: No USB Connection!");
                return (-1);
            }

            dllResult = FT_Open();
            if (dllResult != 0)
            {
                MessageBox.Show("Error: Adapter Hardware Not Available!");
                return (1);
            }
            else
            {
                return (0);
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
            // Only ArgumentException is caught. Any other exception, such as a failure to load the
            // DLL, reaches the caller.
            try
            {
                sendCMDx(str1);
                return 0;
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message);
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
            // Frames the command. For example, "AB" becomes "$AB\r", which is 4 bytes in the
            // system default encoding.
            str1 = "$" + str1 + "\r";
            byte[] writeData = System.Text.Encoding.Default.GetBytes(str1);
            UInt32 ftStatus;
            UInt32 writeLength;
            writeLength = (UInt32)writeData.Length;
            ftStatus = FT_Write(writeData, writeLength);
            // On a write failure the three stop flags are set before the exception, so code that
            // polls them can see the link is down.
            if (ftStatus != 0)
            {
                Form1.stopFlg = true;
                Form1.upDateTimer_StopFlg = true;
                EEPROMRead.eEPROMStopTimer = true;
                throw new System.ArgumentException("No USB Comm! Check USB Connection. Error#(005)");
            }

            byte[] readData = new byte[64];
            string readString = "";
            UInt64 bytesRx = 0;
            UInt64 bytesTx = 0;
            // The polling budget matches USBIO.sendCMDx: 25 polls at 2 ms, adding up chunks
            // until the text ends in '!'.
            for (int j1 = 0; j1 < 25; j1++)
            {
                FT_GetStatus(ref bytesRx, ref bytesTx);
                if (bytesRx > 0)
                {
                    // Keeps each read within the 64-byte buffer. For example, 100 pending bytes
                    // are requested as 64 in that poll.
                    if (bytesRx > (UInt64)readData.Length) bytesRx = (UInt64)readData.Length;
                    FT_Read(readData, bytesRx);
                    // Decodes the requested count, because FT_Read returns only a status and not
                    // the number of bytes read.
                    readString += System.Text.Encoding.Default.GetString(readData, 0, (int)bytesRx);
                    if (readString.Length > 0)
                    {
                        // Any text that ends in '!' counts as success. The content is not checked.
                        if (readString.EndsWith("!")) return;
                    }
                }
                Thread.Sleep(2);                
            }
            // Text that arrived without a final '!' raises error 006 and leaves the stop flags
            // unset. Complete silence raises 007 and sets them.
            if (readString.Length > 0) throw new System.ArgumentException("Invalid command Response! Error#(006)");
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
                // On failure this returns "". A reply of just "!" also trims to "", so callers
                // cannot tell the two apart by the value.
                return sendCMDWResx(str1);
            }
            catch (System.ArgumentException e)
            {
                MessageBox.Show("Error: " + e.Message);
                return "";
            }
        }
        /// <summary>
        /// Returns the reply without its trailing '!' characters. TrimEnd removes every trailing
        /// '!', so "3F!!" becomes "3F".
        /// </summary>
        string sendCMDWResx(string str1)
        {
            str1 = "$" + str1 + "\r";
            byte[] writeData = System.Text.Encoding.Default.GetBytes(str1);
            UInt32 ftStatus;
            UInt32 writeLength;
            writeLength = (UInt32)writeData.Length;
            ftStatus = FT_Write(writeData, writeLength);
            if (ftStatus != 0)
            {
                Form1.stopFlg = true;
                Form1.upDateTimer_StopFlg = true;
                EEPROMRead.eEPROMStopTimer = true;
                throw new System.ArgumentException("No USB Comm! Check USB Connection. Error#(008 4/30/2101)");
            }

            // Each poll reads at most 260 bytes, because of the clamp below.
            byte[] readData = new byte[260];
            string readString = "";
            UInt64 bytesRx = 0;
            UInt64 bytesTx = 0;
            // 25 polls with a 5 ms sleep give a budget of roughly 125 ms.
            for (int j1 = 0; j1 < 25; j1++)
            {
                FT_GetStatus(ref bytesRx, ref bytesTx);
                if (bytesRx > 0)
                {
                    if (bytesRx > (UInt64)readData.Length) bytesRx = (UInt64)readData.Length;
                    FT_Read(readData, bytesRx);
                    readString += System.Text.Encoding.Default.GetString(readData, 0, (int)bytesRx);
                    // Partial text is not reported separately here. When time runs out, any
                    // unfinished reply falls through to error 010, which sets the stop flags.
                    if ((readString.Length > 0) && (readString.EndsWith("!")))
                    {
                        readString = readString.TrimEnd(new Char[] { '!' });
                        return readString;
                    }
                }
                Thread.Sleep(5);
            }
            Form1.stopFlg = true;
            Form1.upDateTimer_StopFlg = true;
            EEPROMRead.eEPROMStopTimer = true;
            throw new System.ArgumentException("No USB Response! Check USB Connection. Error#(010)");

        }
        #endregion
    }
}
