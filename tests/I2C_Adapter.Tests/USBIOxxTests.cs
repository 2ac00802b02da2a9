/*
 * Checks USBIOxx against a stub whose attached adapters are set through AID_STUB_DEVICES, reusing
 * call, longMessage and stopFlagsRaised from USBIOTests. The constructor resets Form1's statics
 * and EEPROMRead's stop flag so every flag starts down, and Dispose closes the link and clears the
 * variable.
 */
using System;
using I2C_Adapter_V1.x;
using Xunit;

namespace I2C_Adapter.Tests
{
    public class USBIOxxTests : IDisposable
    {
        readonly USBIOxx usb = new USBIOxx();

        public USBIOxxTests()
        {
            UI.ResetSettings();
            EEPROMRead.eEPROMStopTimer = false;
        }

        public void Dispose()
        {
            usb.Close();
            Environment.SetEnvironmentVariable("AID_STUB_DEVICES", null);
        }

        [Fact]
        public void OpenSucceedsOnceAndNeedsAnAdapter()
        {
            string shown;
            Assert.Equal(0, USBIOTests.call(usb.Open, out shown));
            Assert.Null(shown);
            // A second Open without Close returns 1 and shows the hardware error instead of
            // returning 0.
            Assert.Equal(1, USBIOTests.call(usb.Open, out shown));
            Assert.Equal("Error: Adapter Hardware Not Available!", shown);

            usb.Close();
            // With "0" set, Open finds no adapter and returns -1 with the connection error.
            Environment.SetEnvironmentVariable("AID_STUB_DEVICES", "0");
            Assert.Equal(-1, USBIOTests.call(usb.Open, out shown));
            Assert.Equal("Error: No USB Connection!", shown);
        }

        [Fact]
        public void CommandsOnAnOpenLinkAreAnsweredAndFailOnceItIsClosed()
        {
            string shown;
            USBIOTests.call(usb.Open, out shown);
            Assert.Equal(0, USBIOTests.call(() => usb.sendCMD("C1"), out shown));
            Assert.Equal("S 50 R 01", USBIOTests.call(() => usb.sendCMDWRes("S 50 R 01"), out shown));
            Assert.Equal(0, USBIOTests.call(() => usb.sendCMD(USBIOTests.longMessage), out shown));
            Assert.Equal(USBIOTests.longMessage, USBIOTests.call(() => usb.sendCMDWRes(USBIOTests.longMessage), out shown));
            Assert.Null(shown);
            // No stop flag is raised while the link is open; the constructor cleared EEPROMRead's
            // flag so this check can be false.
            Assert.False(USBIOTests.stopFlagsRaised());

            usb.Close();
            Assert.Equal(-1, USBIOTests.call(() => usb.sendCMD("C1"), out shown));
            Assert.StartsWith("Error: No USB Comm!", shown);
            Assert.True(USBIOTests.stopFlagsRaised());

            UI.ResetSettings();
            // As in USBIOTests, EEPROMRead's flag is cleared by hand so the sendCMDWRes check sees
            // it raised again rather than left over.
            EEPROMRead.eEPROMStopTimer = false;
            Assert.Equal("", USBIOTests.call(() => usb.sendCMDWRes("C1"), out shown));
            Assert.StartsWith("Error: No USB Comm!", shown);
            Assert.True(USBIOTests.stopFlagsRaised());
        }
    }
}
