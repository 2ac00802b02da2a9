/*
 * Exercises the setup dialog on its own: each test opens a fresh, shown setupForm, changes its
 * fields, and reads back both the texts it displays and the static Form1 fields that OK writes.
 * The cases trace the conversion between SCL frequency and clock count, the limits of that count,
 * duty cycle and timing counts, the advanced timing mode, and which fields each radio button
 * enables. Form1's fields are static, so the constructor's reset gives every test the same
 * starting settings.
 */
using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;
using System.Windows.Forms;
using I2C_Adapter_V1.x;
using Xunit;

namespace I2C_Adapter.Tests
{
    public class SetupFormTests
    {
        public SetupFormTests()
        {
            UI.ResetSettings();
        }

        static setupForm opened()
        {
            setupForm setup = new setupForm();
            // Show is called so that the dialog's Load handling has run before a test reads or
            // changes its fields.
            setup.Show();
            return setup;
        }

        /// <summary>
        /// Types into the frequency field and leaves it; returns the error box's text, if any.
        /// </summary>
        static string enterFrequency(setupForm setup, string text)
        {
            string error = null;
            TextBox freq = UI.Find<TextBox>(setup, "selSCLFreqTextBox");
            freq.Text = text;
            // The message-box handler is registered before validation runs, so any error text is
            // captured; null means the entry was accepted.
            UI.WhenMessageBox(m => error = m);
            UI.Run(() => UI.Raise(freq, "OnValidating", new CancelEventArgs()));
            return error;
        }

        /// <summary>
        /// In every row, clock count times frequency is 50,000,000. 1M gives 50, 50 k (with a
        /// space) gives 1000, and 400000 with no suffix gives 125. 7.5k gives 6666.7, which is
        /// stored as 6667. That count displays as 7.499K, because 50,000,000 / 6667 = 7499.6.
        /// </summary>
        [Theory]
        [InlineData("1M", "1.0000M", "50")]
        [InlineData("50 k", "50.000K", "1000")]
        [InlineData("7.5k", "7.499K", "6667")]
        [InlineData("400000", "400.00K", "125")]
        [InlineData("7.5k", "7.499K", "6667", "de-DE")]
        public void FrequencyTextBecomesClockCountAndBack(string typed, string shown, string clockCount, string culture = "")
        {
            CultureInfo before = CultureInfo.CurrentCulture;
            // The last row runs under de-DE, where the comma is the decimal separator, and expects
            // the same result for 7.5k. An empty name selects the invariant culture.
            CultureInfo.CurrentCulture = new CultureInfo(culture);
            try
            {
                using (setupForm setup = opened())
                {
                    Assert.Null(enterFrequency(setup, typed));
                    Assert.Equal(shown, UI.Find<TextBox>(setup, "selSCLFreqTextBox").Text);
                    Assert.Equal(clockCount, UI.Find<TextBox>(setup, "textBox1").Text);
                }
            }
            finally
            {
                // The culture is restored in finally, so a failing assert cannot leave it changed
                // for later tests.
                CultureInfo.CurrentCulture = before;
            }
        }

        /// <summary>
        /// Each kind of bad entry has its own message. The two range rows lie just outside the
        /// counts' limits: 7143 gives about 6.9999 kHz, and 13 gives about 3.846 MHz.
        /// </summary>
        [Theory]
        [InlineData("1.2.3", "Error: Invalid Entry - Multiple Decimal Points - Error#(001)")]
        [InlineData("abc", "Error: Invalid Entry - Error#(002)")]
        [InlineData("", "Error: Invalid Entry - Error#(002)")]
        [InlineData(".", "Error: Invalid Entry - Error#(003)")]
        [InlineData("100x", "Error: Invalid Entry - Error#(004)")]
        [InlineData("6.99k", "Error: Invalid Entry - Frequency value out of range")]
        [InlineData("3.86m", "Error: Invalid Entry - Frequency value out of range")]
        public void BadFrequencyShowsItsErrorAndKeepsTheClockCount(string typed, string error)
        {
            using (setupForm setup = opened())
            {
                Assert.Equal(error, enterFrequency(setup, typed));
                Assert.Equal("400.00K", UI.Find<TextBox>(setup, "selSCLFreqTextBox").Text);
                // A rejected entry must leave the private freqCLKCNT at 125, and it is read by
                // reflection because the field is not public.
                Assert.Equal(125, typeof(setupForm).GetField("freqCLKCNT", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(setup));
            }
        }

        [Fact]
        public void UpAndDownStepTheClockCountAndStopAtItsLimits()
        {
            // Count 15 is 3.3333M. Up lowers the count, so the first press gives 14, which is
            // 50,000,000 / 14 = 3.5714M.
            Form1.freqCLKCNT_STD_Fsave = 15;
            using (setupForm setup = opened())
            {
                NumericUpDown up = UI.Find<NumericUpDown>(setup, "uPUpDownButton");
                up.Value++;
                Assert.Equal("3.5714M", UI.Find<TextBox>(setup, "selSCLFreqTextBox").Text);
                Assert.True(up.Enabled);
                up.Value++;
                up.Value++;
                // Up is disabled once the count reaches 13, the smallest count, and the count is
                // expected to stay at 13.
                Assert.False(up.Enabled);
                Assert.Equal("13", UI.Find<TextBox>(setup, "textBox1").Text);
            }
            // 7142 is one below the largest count. Down raises it to 7143, which is 6999.9 Hz,
            // shown as 6.999K, and Down is then disabled.
            Form1.freqCLKCNT_STD_Fsave = 7142;
            using (setupForm setup = opened())
            {
                NumericUpDown down = UI.Find<NumericUpDown>(setup, "downUpDownButton");
                down.Value++;
                down.Value++;
                Assert.False(down.Enabled);
                Assert.Equal("7143", UI.Find<TextBox>(setup, "textBox1").Text);
                Assert.Equal("6.999K", UI.Find<TextBox>(setup, "selSCLFreqTextBox").Text);
            }
        }

        /// <summary>
        /// Each row gives the clock count, the requested duty cycle, and the expected duty, tHIGH,
        /// tSU and tHD texts. A request of 20 stands only at count 50 and is raised at shorter
        /// counts (50 at 14, 38 at 18, 29 at 27). A request of 80 is lowered to 61 at count 18.
        /// tHIGH is near count times duty, for example 18 × 0.61 = 10.98, shown as 11.
        /// </summary>
        [Theory]
        [InlineData(14, 20, "50 7 3 4")]
        [InlineData(18, 20, "38 7 5 6")]
        [InlineData(18, 80, "61 11 3 4")]
        [InlineData(27, 20, "29 8 9 10")]
        [InlineData(50, 20, "20 10 20 20")]
        public void DutyCycleGivesTheCountsWithinItsLimits(int clockCount, int dutyCycle, string dutyTHighTSuTHd)
        {
            Form1.freqCLKCNT_STD_Fsave = clockCount;
            Form1.dutyCycle_STD_Fsave = dutyCycle;
            using (setupForm setup = opened())
            {
                Assert.Equal(dutyTHighTSuTHd, string.Join(" ", UI.Find<TextBox>(setup, "dutycycleTextBox").Text,
                    UI.Find<TextBox>(setup, "tHIGH_TestBox").Text, UI.Find<TextBox>(setup, "tSU_TestBox").Text, UI.Find<TextBox>(setup, "tHD_TestBox").Text));
            }
        }

        /// <summary>
        /// The rows fit tLOW = tSU + tHD and frequency = 1 / (tHIGH + tLOW), with times in
        /// microseconds. For example, 600 + 600 = 1200 µs gives 833 Hz, and 0.2 + 0.6 = 0.8 µs
        /// gives 1.2500M.
        /// </summary>
        [Theory]
        [InlineData("600", "300", "300", "833", "600.00")]
        [InlineData("50", "25", "25", "10.000K", "50.00")]
        [InlineData("2", "1", "1", "250.00K", "2.00")]
        [InlineData("0.2", "0.3", "0.3", "1.2500M", "0.60")]
        public void AdvancedTimesGiveFrequencyAndTLow(string tHigh, string tSu, string tHd, string frequency, string tLow)
        {
            using (setupForm setup = opened())
            {
                UI.Find<NumericUpDown>(setup, "tHIGH_UpDown").Value = decimal.Parse(tHigh);
                UI.Find<NumericUpDown>(setup, "tSU_UpDown").Value = decimal.Parse(tSu);
                UI.Find<NumericUpDown>(setup, "tHD_UpDown").Value = decimal.Parse(tHd);
                Assert.Equal(frequency, UI.Find<TextBox>(setup, "advSCLFreqTextBox").Text);
                Assert.Equal(tLow, UI.Find<TextBox>(setup, "advtLOW_TextBox").Text);
            }
        }

        [Fact]
        public void AdvancedTimesAreMadeEvenHundredths()
        {
            using (setupForm setup = opened())
            {
                foreach (string name in new[] { "tHIGH_UpDown", "tSU_UpDown", "tHD_UpDown" })
                {
                    NumericUpDown time = UI.Find<NumericUpDown>(setup, name);
                    time.Value = 3.01m;
                    // Raising OnValidated on each of the three time fields must turn 3.01 into
                    // 3.00.
                    UI.Raise(time, "OnValidated", EventArgs.Empty);
                    Assert.Equal(3.00m, time.Value);
                }
            }
        }

        [Fact]
        public void BehaviourButtonsEnableTheirFields()
        {
            using (setupForm setup = opened())
            {
                Assert.True(UI.Find<TextBox>(setup, "selSCLFreqTextBox").Enabled);
                Assert.False(UI.Find<NumericUpDown>(setup, "tHIGH_UpDown").Enabled);
                // Choosing advanced disables the typed frequency field and enables the timing
                // fields.
                UI.Find<RadioButton>(setup, "advancedButton").Checked = true;
                Assert.False(UI.Find<TextBox>(setup, "selSCLFreqTextBox").Enabled);
                Assert.True(UI.Find<NumericUpDown>(setup, "tHIGH_UpDown").Enabled);

                // Each pair names a radio button and the up-down it enables; every up-down starts
                // out disabled.
                foreach (string[] pair in new[] { new[] { "sCLStretchRButton2", "sCLStretchUpDown" },
                    new[] { "riseTimeButton2", "riseTimeUpDown" }, new[] { "busFreeButton2", "busFreeUpDown" } })
                {
                    Assert.False(UI.Find<NumericUpDown>(setup, pair[1]).Enabled);
                    UI.Find<RadioButton>(setup, pair[0]).Checked = true;
                    Assert.True(UI.Find<NumericUpDown>(setup, pair[1]).Enabled);
                }
            }
        }

        [Fact]
        public void OkStoresEverySettingCancelDiscardsAndReopeningShowsThem()
        {
            using (setupForm setup = opened())
            {
                UI.Find<RadioButton>(setup, "advancedButton").Checked = true;
                UI.Find<NumericUpDown>(setup, "tHIGH_UpDown").Value = 2;
                UI.Find<NumericUpDown>(setup, "busVoltageUpDown").Value = 5;
                UI.Find<DomainUpDown>(setup, "pullupUpDown").Text = "1.00K";
                UI.Find<RadioButton>(setup, "sCLStretchRButton2").Checked = true;
                UI.Find<NumericUpDown>(setup, "sCLStretchUpDown").Value = 100;
                UI.Find<RadioButton>(setup, "riseTimeButton2").Checked = true;
                UI.Find<RadioButton>(setup, "busFreeButton2").Checked = true;
                UI.Find<RadioButton>(setup, "multiMasterEnableButton").Checked = true;
                UI.Find<RadioButton>(setup, "abortTransButton2").Checked = true;
                UI.Click(setup, "oKbutton");
            }
            // 142.86K is 1 / 7 µs, so with tHIGH at 2 the rest of the period comes to 5 µs. After
            // each second radio button is chosen, the fields named after the first button read
            // False.
            Assert.Equal("False 2 5 1.00K False 100 False False True False 142.86K",
                string.Join(" ", Form1.SCL_FreqButton, Form1.tHIGH_STD_Fsave, Form1.busVoltage_Fsave, Form1.pullupUpDown_Fsave,
                    Form1.sCLStretchRButton_Fsave, Form1.sCLStretchUpDown_Fsave, Form1.riseTimeButton1_Fsave, Form1.busFreeButton1_Fsave,
                    Form1.multiMasterEnableButton_Fsave, Form1.abortTransButton1_Fsave, Form1.menuStripFreq_Fsave));

            using (setupForm setup = opened())
            {
                // Reopening shows what OK stored, including advanced mode and the enabled stretch
                // field.
                Assert.True(UI.Find<RadioButton>(setup, "advancedButton").Checked);
                Assert.Equal("142.86K", UI.Find<TextBox>(setup, "advSCLFreqTextBox").Text);
                Assert.Equal("1.00K", UI.Find<DomainUpDown>(setup, "pullupUpDown").Text);
                Assert.True(UI.Find<NumericUpDown>(setup, "sCLStretchUpDown").Enabled);
                Assert.True(UI.Find<RadioButton>(setup, "multiMasterEnableButton").Checked);
                UI.Find<RadioButton>(setup, "standardButton").Checked = true;
                UI.Find<NumericUpDown>(setup, "busVoltageUpDown").Value = 2;
                // Cancel discards the switch back to standard and the voltage of 2, so the stored
                // values stay False and 5.
                UI.Click(setup, "cancelButton");
            }
            Assert.False(Form1.SCL_FreqButton);
            Assert.Equal(5, Form1.busVoltage_Fsave);
        }
    }
}
