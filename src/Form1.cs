using System;
using System.Collections;
using System.IO;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace I2C_Adapter_V1.x
{
    /// <summary>
    /// The main window: the menu strip and the numbered list of I2C messages.
    /// Its statics hold the settings that the setup dialog stores and FileSaveClass saves.
    /// </summary>
    public partial class Form1 : Form
    {
        // Setup dialog values; they start at the setup dialog's own designer values
        public static bool SCL_FreqButton = true;
        public static int freqCLKCNT_STD_Fsave = 125;
        public static decimal dutyCycle_STD_Fsave = 30;
        public static decimal tHIGH_STD_Fsave = 5.00m;
        public static decimal tSU_STD_Fsave = 2.50m;
        public static decimal tHD_STD_Fsave = 2.50m;
        public static string menuStripFreq_Fsave = "400.00K";
        public static decimal busVoltage_Fsave = 3.30m;
        public static string pullupUpDown_Fsave = "Open";
        public static bool sCLStretchRButton_Fsave = true;
        public static decimal sCLStretchUpDown_Fsave = 20;
        public static decimal riseTimeUpDown_Fsave = 0.3m;
        public static bool riseTimeButton1_Fsave = true;
        public static bool busFreeButton1_Fsave = true;
        public static decimal busFreeUpDown_Fsave = 1.6384m;
        public static bool multiMasterEnableButton_Fsave = false;
        public static bool lossArbButton1_Fsave = true;
        public static bool abortTransButton1_Fsave = true;

        /// <summary>
        /// The I2C messages (strings) shown in the list, in order.
        /// </summary>
        public static ArrayList i2CMessageList_Fsave = new ArrayList();

        // EEPROM window values, saved with the settings
        public static string blkReadAddrCode_Global;
        public static string manufactureComboBox_Global;
        public static string EEPROMcomboBox_Global;
        public static string cS0_UpDown_Global;
        public static string cS1_UpDown_Global;
        public static string cS2_UpDown_Global;
        public static string fillValueTextBox_Global;
        public static string saveBufferData_Global;

        // Raised by the USB links when the adapter does not answer
        public static bool stopFlg;
        public static bool upDateTimer_StopFlg;

        /// <summary>
        /// 1: MessageCon inserts a message; 2: MessageCon edits the selected message.
        /// </summary>
        public static int MessageConMode;

        /// <summary>
        /// The link to the adapter.
        /// </summary>
        USBIO usbio = new USBIO();

        public Form1()
        {
            InitializeComponent();
            reNumberMessages(0);
            freqToolStripMenuItem.Text = menuStripFreq_Fsave + "Hz";
        }

        /// <summary>
        /// Index of the selected message, or -1 when none is selected.
        /// </summary>
        public int selectedMessage()
        {
            return messageListView.SelectedIndices.Count > 0 ? messageListView.SelectedIndices[0] : -1;
        }

        /// <summary>
        /// Removes the selected message from the message list.
        /// </summary>
        public void removeMessage()
        {
            int index = selectedMessage();
            if (index >= 0)
            {
                i2CMessageList_Fsave.RemoveAt(index);
            }
        }

        /// <summary>
        /// Shows the messages again from index start on, numbered from start + 1.
        /// </summary>
        public void reNumberMessages(int start)
        {
            while (messageListView.Items.Count > start)
            {
                messageListView.Items.RemoveAt(start);
            }
            for (int i = start; i < i2CMessageList_Fsave.Count; i++)
            {
                messageListView.Items.Add(new ListViewItem(new string[] { (i + 1).ToString(), (string)i2CMessageList_Fsave[i], "" }));
            }
        }

        private void setupToolStripMenuItem_Click(object sender, EventArgs e)
        {
            using (setupForm setup = new setupForm())
            {
                setup.ShowDialog(this);
            }
            freqToolStripMenuItem.Text = menuStripFreq_Fsave + "Hz";
        }

        /// <summary>
        /// Writes all settings and the message list to a file.
        /// </summary>
        public void saveSettings(string fileName)
        {
            using (FileStream stream = File.Create(fileName))
            {
                new BinaryFormatter().Serialize(stream, new FileSaveClass());
            }
        }

        /// <summary>
        /// Reads a file written by saveSettings back into the settings and the message list.
        /// Any other file shows an error and changes nothing.
        /// </summary>
        public void openSettings(string fileName)
        {
            FileSaveClass saved;
            try
            {
                using (FileStream stream = File.OpenRead(fileName))
                {
                    saved = (FileSaveClass)new BinaryFormatter().Deserialize(stream);
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show("Error: " + ex.Message);
                return;
            }
            blkReadAddrCode_Global = saved.blkReadAddrCode;
            manufactureComboBox_Global = saved.manufactureComboBox;
            EEPROMcomboBox_Global = saved.EEPROMcomboBox;
            cS0_UpDown_Global = saved.cS0_UpDown;
            cS1_UpDown_Global = saved.cS1_UpDown;
            cS2_UpDown_Global = saved.cS2_UpDown;
            fillValueTextBox_Global = saved.fillValueTextBox;
            saveBufferData_Global = saved.saveBufferData;
            freqCLKCNT_STD_Fsave = saved.freqCLKCNT_STD;
            dutyCycle_STD_Fsave = saved.dutyCycle_STD;
            tHIGH_STD_Fsave = saved.tHIGH_STD;
            tSU_STD_Fsave = saved.tSU_STD;
            tHD_STD_Fsave = saved.tHD_STD;
            menuStripFreq_Fsave = saved.menuStripFreq;
            busVoltage_Fsave = saved.busVoltage;
            SCL_FreqButton = saved.SCL_FreqButton;
            pullupUpDown_Fsave = saved.pullupUpDown;
            sCLStretchRButton_Fsave = saved.sCLStretchRButton;
            sCLStretchUpDown_Fsave = saved.sCLStretchUpDown;
            riseTimeUpDown_Fsave = saved.riseTimeUpDown;
            riseTimeButton1_Fsave = saved.riseTimeButton1;
            busFreeButton1_Fsave = saved.busFreeButton1;
            busFreeUpDown_Fsave = saved.busFreeUpDown;
            multiMasterEnableButton_Fsave = saved.multiMasterEnableButton;
            lossArbButton1_Fsave = saved.lossArbButton1;
            abortTransButton1_Fsave = saved.abortTransButton1;
            i2CMessageList_Fsave = saved.i2CMessageList;
            reNumberMessages(0);
            freqToolStripMenuItem.Text = menuStripFreq_Fsave + "Hz";
        }

        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (openFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                openSettings(openFileDialog1.FileName);
            }
        }

        private void saveToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (saveFileDialog1.ShowDialog(this) == DialogResult.OK)
            {
                saveSettings(saveFileDialog1.FileName);
            }
        }

        private void uSBOpenToolStripMenuItem_Click(object sender, EventArgs e)
        {
            usbio.Open();
        }

        private void uSBCloseToolStripMenuItem_Click(object sender, EventArgs e)
        {
            usbio.Close();
        }

        /// <summary>
        /// Sends the messages in order and shows each reply beside its message, stopping at the
        /// first message after which the link raises stopFlg.
        /// </summary>
        private void sendToolStripMenuItem_Click(object sender, EventArgs e)
        {
            stopFlg = false;
            for (int i = 0; i < i2CMessageList_Fsave.Count && !stopFlg; i++)
            {
                messageListView.Items[i].SubItems[replyColumnHeader.Index].Text = usbio.sendCMDWRes((string)i2CMessageList_Fsave[i]);
            }
        }

        private void Form1_FormClosed(object sender, FormClosedEventArgs e)
        {
            usbio.Close();
        }

        private void messageListView_MouseUp(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                using (insertEditDeleteForm menu = new insertEditDeleteForm())
                {
                    menu.StartPosition = FormStartPosition.Manual;
                    menu.Location = Cursor.Position;
                    menu.ShowDialog(this);
                }
            }
        }
    }
}
