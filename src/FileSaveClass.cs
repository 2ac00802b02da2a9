/*
 * Keeps a serializable snapshot of the adapter settings, the EEPROM panel state and the I2C
 * message list. Every field except the two literals is filled from a static member of Form1 when
 * the object is constructed. The values are therefore whatever Form1 holds at the moment of `new`,
 * so Form1's statics must be updated before a snapshot is taken.
 */
using System;
using System.Collections;
using System.Windows.Forms;
namespace I2C_Adapter_V1.x
{
    /// <summary>
    /// Serialization covers the public fields, so the type of every field must itself be
    /// serializable.
    /// </summary>
    [Serializable]
    public class FileSaveClass
    {
        /// <summary>
        /// A fixed tag written with every snapshot. It is not taken from Form1.
        /// </summary>
        public string fileSaveTypeVersion = "300V1";
        public string blkReadAddrCode = Form1.blkReadAddrCode_Global;
        /// <summary>
        /// Always true in a new snapshot, whatever state the form is in.
        /// </summary>
        public bool EERPOMReadFormOpen = true;
        public string manufactureComboBox = Form1.manufactureComboBox_Global;
        public string EEPROMcomboBox = Form1.EEPROMcomboBox_Global;
        public string cS0_UpDown = Form1.cS0_UpDown_Global;
        public string cS1_UpDown = Form1.cS1_UpDown_Global;
        public string cS2_UpDown = Form1.cS2_UpDown_Global;
        public string fillValueTextBox = Form1.fillValueTextBox_Global;
        public string saveBufferData = Form1.saveBufferData_Global;

        public int freqCLKCNT_STD = Form1.freqCLKCNT_STD_Fsave;
        public decimal dutyCycle_STD = Form1.dutyCycle_STD_Fsave;
        public decimal tHIGH_STD = Form1.tHIGH_STD_Fsave;
        public decimal tSU_STD = Form1.tSU_STD_Fsave;
        public decimal tHD_STD = Form1.tHD_STD_Fsave;
        

        public string menuStripFreq = Form1.menuStripFreq_Fsave;
        public decimal busVoltage = Form1.busVoltage_Fsave;
        public bool SCL_FreqButton = Form1.SCL_FreqButton;
        public string pullupUpDown = Form1.pullupUpDown_Fsave;
        public bool sCLStretchRButton = Form1.sCLStretchRButton_Fsave;
        public decimal sCLStretchUpDown = Form1.sCLStretchUpDown_Fsave;
        public decimal riseTimeUpDown = Form1.riseTimeUpDown_Fsave;
        public bool riseTimeButton1 = Form1.riseTimeButton1_Fsave;
        public bool busFreeButton1 = Form1.busFreeButton1_Fsave;
        public decimal busFreeUpDown = Form1.busFreeUpDown_Fsave;
        public bool multiMasterEnableButton = Form1.multiMasterEnableButton_Fsave;
        public bool lossArbButton1 = Form1.lossArbButton1_Fsave;
        public bool abortTransButton1 = Form1.abortTransButton1_Fsave;

        /// <summary>
        /// Holds a reference to the list object that Form1 held at construction, not a new list.
        /// </summary>
        public ArrayList i2CMessageList = Form1.i2CMessageList_Fsave;
    }
}
