/*
 * Checks USBIO against a device list taken from the FTD2XX_STUB_DEVICES variable, written as
 * semicolon-separated description=serial entries. The constructor resets Form1's statics and
 * clears the variable, and Dispose closes the link and clears it again, so no list or open device
 * carries into the next test. Calls that may show a message box go through call, which runs them
 * under UI.Run and hands back the box text beside the result.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using FTD2XX_NET;
using I2C_Adapter_V1.x;
using Xunit;

namespace I2C_Adapter.Tests
{
    public class USBIOTests : IDisposable
    {
        readonly USBIO usb = new USBIO();

        public USBIOTests()
        {
            UI.ResetSettings();
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", null);
        }

        public void Dispose()
        {
            usb.Close();
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", null);
        }

        /// <summary>
        /// Runs a USBIO call; returns its result and the text of the message box it showed, if any.
        /// </summary>
        internal static T call<T>(Func<T> usbCall, out string shown)
        {
            // box stays null unless a message box appears; only the first box is captured, because
            // the watcher removes itself once it fires and UI.Run then fails the call on any later
            // box.
            string box = null;
            T result = default(T);
            UI.WhenMessageBox(m => box = m);
            UI.Run(() => result = usbCall());
            shown = box;
            return result;
        }

        /// <summary>
        /// A message whose reply is longer than every read buffer of the links.
        /// </summary>
        internal static readonly string longMessage = "S 50 W" + string.Concat(Enumerable.Range(1, 98).Select(i => i.ToString(" 00")));

        /// <summary>
        /// True only when all three stop flags are set; EEPROMRead's flag lives outside Form1, so
        /// UI.ResetSettings does not put it back.
        /// </summary>
        internal static bool stopFlagsRaised()
        {
            return Form1.stopFlg && Form1.upDateTimer_StopFlg && EEPROMRead.eEPROMStopTimer;
        }

        [Theory]
        [InlineData(null, 0, null)]
        [InlineData(";", -1, "No USB Connection!")]
        [InlineData("Other serial cable=OT01", -1, "is not available!")]
        public void OpenFindsTheAdapterAmongTheAttachedDevices(string devices, int result, string error)
        {
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", devices);
            string shown;
            Assert.Equal(result, call(usb.Open, out shown));
            if (error == null)
            {
                // no box: the adapter opened and took RTS/CTS flow control
                Assert.Null(shown);
            }
            else
            {
                Assert.EndsWith(error, shown);
            }
        }

        [Fact]
        public void OpenTakesTheNextAdapterWhenTheLastIsHeldByAnotherLink()
        {
            // With the variable cleared by the constructor, the first listed device's description
            // is taken as the adapter's and reused for two devices with serials A1 and A2.
            FTDI.FT_DEVICE_INFO_NODE[] attached = new FTDI.FT_DEVICE_INFO_NODE[1];
            new FTDI().GetDeviceList(attached);
            string adapter = attached[0].Description;
            Environment.SetEnvironmentVariable("FTD2XX_STUB_DEVICES", adapter + "=A1;" + adapter + "=A2");
            USBIO other = new USBIO();
            string shown;
            try
            {
                // other opens first without a box; usb then shows "is Open!! 2nd Try" yet returns
                // 0 and echoes a command, so it went on to the second device.
                Assert.Equal(0, call(other.Open, out shown));
                Assert.Null(shown);
                Assert.Equal(0, call(usb.Open, out shown));
                Assert.EndsWith("is Open!! 2nd Try", shown);
                Assert.Equal("AB", call(() => usb.sendCMDWRes("AB"), out shown));
            }
            finally
            {
                // Dispose closes only usb, so other is closed here even when an assertion fails.
                other.Close();
            }
        }

        [Fact]
        public void CommandsOnAnOpenLinkAreFramedAndAnswered()
        {
            string shown;
            call(usb.Open, out shown);
            Assert.Equal(0, call(() => usb.sendCMD("C1"), out shown));
            Assert.Equal("S 50 R 01", call(() => usb.sendCMDWRes("S 50 R 01"), out shown));
            Assert.Equal("S 50 R 02!", call(() => usb.sendCMDWRes_VarBuffer("S 50 R 02", 260), out shown));
            // longMessage is 6 + 98 × 3 = 300 characters, so these calls check that sends and
            // replies longer than the read buffers come through whole.
            Assert.Equal(0, call(() => usb.sendCMD(longMessage), out shown));
            Assert.Equal(longMessage, call(() => usb.sendCMDWRes(longMessage), out shown));
            Assert.Equal(longMessage + "!", call(() => usb.sendCMDWRes_VarBuffer(longMessage, 260), out shown));
            Assert.Null(shown);
        }

        [Fact]
        public void SendingOnALinkThatIsNotOpenShowsTheErrorAndRaisesTheStopFlags()
        {
            string shown;
            Assert.Equal(-1, call(() => usb.sendCMD("C1"), out shown));
            Assert.Contains("No USB Comm!", shown);
            Assert.True(stopFlagsRaised());

            // ResetSettings clears only Form1's flags, so EEPROMRead's is cleared by hand;
            // otherwise the next check would pass on the flag left by the first send.
            UI.ResetSettings();
            EEPROMRead.eEPROMStopTimer = false;
            Assert.Equal("", call(() => usb.sendCMDWRes("C1"), out shown));
            Assert.Contains("No USB Comm!", shown);
            Assert.True(stopFlagsRaised());
        }

        [Fact]
        public void UncheckedRepliesWaitForGetStreamOrFlush()
        {
            string shown;
            call(usb.Open, out shown);
            // These sends skip the reply check and run outside call, so the reply stays queued
            // until getStreamUSBData or flushUSBBuffer takes it.
            usb.sendCMDNoCheck("AB");
            Assert.Equal("AB!", usb.getStreamUSBData());

            usb.sendCMDNoCheck("AB");
            usb.sendCMDNoCheck("CD");
            usb.flushUSBBuffer();
            Assert.Equal("", usb.getStreamUSBData());
        }

        [Fact]
        public void SendFromTheMainWindowShowsEachReplyAndStopsWhenTheLinkFails()
        {
            using (Form1 main = UI.MainWindow())
            {
                Form1.i2CMessageList_Fsave.AddRange(new[] { "S 50 W 01", "S 50 R 02" });
                main.reNumberMessages(0);
                ListView list = UI.Find<ListView>(main, "messageListView");

                string shown;
                // The menu click is wrapped as a function returning 0 only because call needs a
                // result; this first send happens before the link is opened.
                call(() => { UI.MenuItem(main, "sendToolStripMenuItem").PerformClick(); return 0; }, out shown);
                Assert.Contains("No USB Comm!", shown);

                call(() => { UI.MenuItem(main, "uSBOpenToolStripMenuItem").PerformClick(); return 0; }, out shown);
                call(() => { UI.MenuItem(main, "sendToolStripMenuItem").PerformClick(); return 0; }, out shown);
                Assert.Null(shown);
                // After opening and sending again, column 2 of the list rows holds the two
                // messages in their order and no box was shown.
                Assert.Equal(new[] { "S 50 W 01", "S 50 R 02" }, list.Items.Cast<ListViewItem>().Select(i => i.SubItems[2].Text));
                UI.MenuItem(main, "uSBCloseToolStripMenuItem").PerformClick();
            }
        }
    }
}
