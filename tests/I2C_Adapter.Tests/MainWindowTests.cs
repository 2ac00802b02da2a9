/*
 * Drives the main window through its menus, the message list's right-click pop-up and its settings
 * file, checking both what the window shows and the static Form1 fields behind it. Each dialog's
 * handler is registered with WhenOpen before the Run call that opens that dialog. Each test's
 * window is disposed when its using block ends. The Form1 fields are static, so each test relies
 * on the constructor's reset for a clean start.
 */
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using I2C_Adapter_V1.x;
using Xunit;

namespace I2C_Adapter.Tests
{
    public class MainWindowTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so this reset runs before each one; without
        /// it, static settings and messages would carry over from earlier tests.
        /// </summary>
        public MainWindowTests()
        {
            UI.ResetSettings();
        }

        [Fact]
        public void MainOpensTheMainWindow()
        {
            Form shown = null;
            UI.WhenOpen<Form1>(f => { shown = f; f.Close(); });
            // Main is non-public and static, so it is found by reflection and invoked with no
            // target and no arguments.
            UI.Run(() => typeof(Program).GetMethod("Main", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, null));

            Assert.Same(Program.mainForm, shown);
        }

        [Fact]
        public void SetupOkStoresTheFrequencyAndReopeningShowsIt()
        {
            using (Form1 main = UI.MainWindow())
            {
                UI.WhenOpen<setupForm>(s =>
                {
                    UI.Find<TextBox>(s, "selSCLFreqTextBox").Text = "100k";
                    // The validating event is raised by hand after Text is set, as would happen
                    // when focus leaves the field.
                    UI.Raise(UI.Find<TextBox>(s, "selSCLFreqTextBox"), "OnValidating", new CancelEventArgs());
                    UI.Click(s, "oKbutton");
                });
                UI.Run(() => UI.MenuItem(main, "setupToolStripMenuItem").PerformClick());

                // 100 kHz maps to clock count 500. The menu shows the frequency with an Hz suffix,
                // and the reopened dialog shows it without one.
                Assert.Equal(500, Form1.freqCLKCNT_STD_Fsave);
                Assert.Equal("100.00KHz", UI.MenuItem(main, "freqToolStripMenuItem").Text);

                string reopened = null;
                UI.WhenOpen<setupForm>(s => { reopened = UI.Find<TextBox>(s, "selSCLFreqTextBox").Text; UI.Click(s, "cancelButton"); });
                UI.Run(() => UI.MenuItem(main, "setupToolStripMenuItem").PerformClick());
                Assert.Equal("100.00K", reopened);
            }
        }

        /// <summary>
        /// Right-clicks the list and picks one of the pop-up's entries; Insert and Edit type text
        /// into the message dialog and press OK.
        /// </summary>
        static void popUp(Form1 main, string label, string typed = null)
        {
            // Only Insert and Edit open the message dialog, so its handler is registered only when
            // text is given.
            if (typed != null)
            {
                UI.WhenOpen<MessageCon>(m => { UI.Find<TextBox>(m, "messageTextBox").Text = typed; UI.Click(m, "oKbutton"); });
            }
            UI.WhenOpen<insertEditDeleteForm>(p => UI.Raise(UI.Find<Label>(p, label), "OnClick", System.EventArgs.Empty));
            UI.Run(() => UI.Raise(UI.Find<ListView>(main, "messageListView"), "OnMouseUp", new MouseEventArgs(MouseButtons.Right, 1, 5, 5, 0)));
        }

        static string[] shownList(Form1 main)
        {
            return UI.Find<ListView>(main, "messageListView").Items.Cast<ListViewItem>()
                .Select(i => i.SubItems[0].Text + " " + i.SubItems[1].Text).ToArray();
        }

        [Fact]
        public void PopUpInsertsEditsAndDeletesMessages()
        {
            using (Form1 main = UI.MainWindow())
            {
                ListView list = UI.Find<ListView>(main, "messageListView");
                popUp(main, "insertLabel", "S 50 W 01");
                popUp(main, "insertLabel", "S 50 W 03");
                // With row 2 (S 50 W 03) selected, Insert places the new message above it, and all
                // rows are renumbered.
                list.Items[1].Selected = true;
                popUp(main, "insertLabel", "S 50 W 02");
                Assert.Equal(new[] { "1 S 50 W 01", "2 S 50 W 02", "3 S 50 W 03" }, shownList(main));

                list.Items[0].Selected = true;
                popUp(main, "editLable", "S 50 R 01");
                list.Items[1].Selected = true;
                // Deleting the selected row 2 removes S 50 W 02 and renumbers S 50 W 03 to 2.
                popUp(main, "deleteLable1");
                Assert.Equal(new[] { "1 S 50 R 01", "2 S 50 W 03" }, shownList(main));
                // The static list holds the same texts in view order, without their numbers.
                Assert.Equal(new[] { "S 50 R 01", "S 50 W 03" }, Form1.i2CMessageList_Fsave.Cast<string>());
            }
        }

        [Fact]
        public void EditAndDeleteWithNothingSelectedChangeNothing()
        {
            using (Form1 main = UI.MainWindow())
            {
                // The message goes straight into the static list, and reNumberMessages(0) is
                // called so that the view shows it.
                Form1.i2CMessageList_Fsave.Add("S 50 W 01");
                main.reNumberMessages(0);
                popUp(main, "editLable");
                popUp(main, "deleteLable1");
                Assert.Equal(new[] { "1 S 50 W 01" }, shownList(main));
            }
        }

        [Fact]
        public void SettingsSavedToAFileComeBackOnOpen()
        {
            string path = Path.GetTempFileName();
            using (Form1 main = UI.MainWindow())
            {
                Form1.freqCLKCNT_STD_Fsave = 500;
                Form1.menuStripFreq_Fsave = "100.00K";
                Form1.busVoltage_Fsave = 5.00m;
                Form1.pullupUpDown_Fsave = "1.00K";
                Form1.multiMasterEnableButton_Fsave = true;
                Form1.i2CMessageList_Fsave.AddRange(new[] { "S 50 W 01", "S 50 R 02" });
                main.saveSettings(path);

                UI.ResetSettings();
                // This extra message makes the check below prove that opening replaces the list
                // rather than appending to it.
                Form1.i2CMessageList_Fsave.Add("S 60 W 09");
                main.openSettings(path);

                Assert.Equal("500 100.00K 5.00 1.00K True", string.Join(" ", Form1.freqCLKCNT_STD_Fsave, Form1.menuStripFreq_Fsave,
                    Form1.busVoltage_Fsave, Form1.pullupUpDown_Fsave, Form1.multiMasterEnableButton_Fsave));
                Assert.Equal(new[] { "1 S 50 W 01", "2 S 50 R 02" }, shownList(main));
                Assert.Equal("100.00KHz", UI.MenuItem(main, "freqToolStripMenuItem").Text);
            }
        }

        [Fact]
        public void OpeningAFileThatIsNotSettingsShowsAnErrorAndChangesNothing()
        {
            string path = Path.GetTempFileName();
            // The file holds only a message line, not saved settings.
            File.WriteAllText(path, "S 50 W 01\n");
            using (Form1 main = UI.MainWindow())
            {
                Form1.i2CMessageList_Fsave.Add("S 50 R 02");
                main.reNumberMessages(0);
                string error = null;
                UI.WhenMessageBox(m => error = m);
                UI.Run(() => main.openSettings(path));

                // After the error box, the clock count still has its reset value of 125, and the
                // list keeps its one message.
                Assert.StartsWith("Error: ", error);
                Assert.Equal(125, Form1.freqCLKCNT_STD_Fsave);
                Assert.Equal(new[] { "1 S 50 R 02" }, shownList(main));
            }
        }
    }
}
