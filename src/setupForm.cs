/*
 * Lets the user edit the I2C bus setup kept in Form1's static fields. The load handler copies the
 * stored values into the controls; the OK handler copies the controls back and closes; Cancel only
 * closes. In standard mode the SCL frequency lives in freqCLKCNT, the number of crystal clocks per
 * SCL period. convertSTDFreq turns typed text into that count, convertCLKCNT turns a count back
 * into display text, the up/down buttons step it by one, and convertDutyCycle splits it into high,
 * low, setup and hold counts. In advanced mode the high, setup and hold times are entered in
 * microseconds, and freqConvertAdvanced derives the frequency and low time from their sum.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace I2C_Adapter_V1.x
{
   public partial class setupForm : Form
    {
        public setupForm()
        {
            //This function correspends to the setupFormDesigner.cs - created by visual studio
            InitializeComponent();
 
        }     
       

    /// <summary>
    /// Every standard-mode conversion between a frequency and a clock count divides xTAL ×
    /// 1,000,000, which is 50,000,000 here.
    /// </summary>
    int xTAL = 50; //MHz xtal value  - part of global variable package

    /// <summary>
    /// Shared by every standard-mode handler and written to Form1.freqCLKCNT_STD_Fsave on OK. The
    /// default of 125 gives 50,000,000 / 125 = 400,000 Hz.
    /// </summary>
    int freqCLKCNT;                                 // clock count =  (Fosc/Fi2c) = CLKCNT
    /// <summary>
    /// Filled only by convertDutyCycle from freqCLKCNT and the duty cycle; these counts are shown,
    /// not saved.
    /// </summary>
    int tHIGH, tLOW, tSU, tHD;                      // in SCL clock increments
    int tHIGH_CNT_ADV, tSU_CNT_ADV, tHD_CNT_ADV;

    /// <summary>
    /// Restores the dialog from Form1's statics. The mode radio buttons are set first, so
    /// standardAdvanced_button enables the group that matches the stored mode.
    /// </summary>
    void setupForm_Load(System.Object sender, System.EventArgs e)
    {

      // if current mode is Standard then open standard page
      standardButton.Checked = Form1.SCL_FreqButton; 

        //if current mode is not standard then open advanced page
      advancedButton.Checked = !(Form1.SCL_FreqButton);

      // Explicit call, so enabling is correct even if setting Checked raised no change event.
      standardAdvanced_button();

      // reload standard setup inputs

      freqCLKCNT = Form1.freqCLKCNT_STD_Fsave;
      // freqCLKCNT is assigned on the line before, so a duty-cycle recomputation raised by this
      // assignment already uses the saved count.
      dutyCycleNumericUpDown.Value = Form1.dutyCycle_STD_Fsave;

      // Rebuilds the frequency text from the count rather than storing it, so 125 shows as
      // "400.00K".
      selSCLFreqTextBox.Text = convertCLKCNT(freqCLKCNT);
      convertDutyCycle();
  
      tHIGH_UpDown.Value = Form1.tHIGH_STD_Fsave;
      tSU_UpDown.Value = Form1.tSU_STD_Fsave;
      tHD_UpDown.Value = Form1.tHD_STD_Fsave;

      busVoltageUpDown.Value = Form1.busVoltage_Fsave;
      
      pullupUpDown.Text = Form1.pullupUpDown_Fsave;

      // Both buttons of each pair are set from one stored bool, so the pair always shows exactly
      // one choice.
      sCLStretchRButton1.Checked = Form1.sCLStretchRButton_Fsave;
      sCLStretchRButton2.Checked = !Form1.sCLStretchRButton_Fsave;
      sCLStretchUpDown.Value = Form1.sCLStretchUpDown_Fsave;

      riseTimeUpDown.Value = Form1.riseTimeUpDown_Fsave;
      riseTimeButton1.Checked = Form1.riseTimeButton1_Fsave;
      riseTimeButton2.Checked = !Form1.riseTimeButton1_Fsave;

      busFreeButton1.Checked = Form1.busFreeButton1_Fsave;
      busFreeButton2.Checked = !Form1.busFreeButton1_Fsave;

      busFreeUpDown.Value = Form1.busFreeUpDown_Fsave;

      multiMasterEnableButton.Checked = Form1.multiMasterEnableButton_Fsave;
      multiMasterDisableButton.Checked = !Form1.multiMasterEnableButton_Fsave;

      abortTransButton1.Checked = Form1.abortTransButton1_Fsave;
      abortTransButton2.Checked = !Form1.abortTransButton1_Fsave;
    }

    /// <summary>
    /// Parses text such as "400k", "400 K" or "1.5M" into a clock count, or throws
    /// ArgumentException. Callers catch only ArgumentException. Example: "400K" becomes "400k",
    /// three numeric characters, multiplier 1000, 400,000 Hz, then 50,000,000 / 400,000 + 0.5
    /// truncates to 125.
    /// </summary>
    int convertSTDFreq(string freqString) 
    {         // convert Hz to Standard SCL clock - based off of 50MHZ Xtal on FT220 
             int decCharCnt = 0, Fconvert, freqCLKCNT;
      char chr;
      bool nonNumFlag = false;
    
      // Lowering the case lets 'K' and 'M' match the checks below; trimming keeps a trailing space
      // from reaching the unit check.
      freqString = freqString.ToLower();   // remove any capitals
      freqString = freqString.Trim();      // remove leading & trailing spaces

      // With no point both searches return -1, so only two or more points fail here.
      int firstIndexOf = freqString.IndexOf('.');
      int lastIndexOf = freqString.LastIndexOf('.');
      if (firstIndexOf != lastIndexOf) 
      { // two decimals
        throw new System.ArgumentException("Invalid Entry - Multiple Decimal Points - Error#(001)");
      }

      // count the number of decimal & numeric characters
      uint intChr;
      int index=0;
      // Counts the leading run of digits and points. On an empty string it breaks with index 0,
      // which then fails as error 002. At the end of the string, index is moved one past the last
      // character so that it equals the string length.
      while (!nonNumFlag) 
      {
        if (freqString.Length > 0) 
        {
          chr = freqString[index];
          intChr = chr;
          if (intChr == '.' || (intChr >= '0' && intChr <= '9')) 
          {
            if (index < freqString.Length - 1) index++;
            else 
            {
              index++;
              nonNumFlag = true; //end of string is at a valid character
            }
          }
          else 
          {
            nonNumFlag = true;
          }
        }
        else
          break;
      }
      decCharCnt = index;   // index has the count of decimal & numeric charaacters

      // Also catches text that starts with a letter, since the run then has length 0.
      if (decCharCnt == 0)
        throw new System.ArgumentException("Invalid Entry - Error#(002)");
      if ((decCharCnt == 1) && (freqString[0] == '.'))
        throw new System.ArgumentException("Invalid Entry - Error#(003)");

      int multiplier = 1;

      // A character after the numeric run must be a unit, with at most one space before it.
      // Characters after the unit letter are not read, so "10k5" parses as 10,000 Hz.
      if (freqString.Length > decCharCnt) 
      {  		//check for K or M in string
        chr = freqString[decCharCnt];

        if (chr == ' ')  			//skip leading spaces
          chr = freqString[decCharCnt + 1];

        // Because of the lowercasing, both "m" and "M" mean ×1,000,000; there is no milli unit.
        if (chr == 'k')
          multiplier = 1000;
        else if (chr == 'm')
          multiplier = 1000000;
        else
          throw new System.ArgumentException("Invalid Entry - Error#(004)");
      }

      string d1 = freqString.Substring(0, decCharCnt);
      // The invariant culture makes the point the decimal separator whatever the machine's locale.
      Double d1Double = System.Convert.ToDouble(d1, CultureInfo.InvariantCulture);
      float Fconvert1 = (float)(d1Double * multiplier);

      Fconvert = (int)Fconvert1;   //convert to integer form
      // The limits match counts of about 13 to 7146: 50,000,000 / 3,850,000 ≈ 12.99 and 50,000,000
      // / 6997 ≈ 7145.9. The check uses the truncated integer, while the count below uses the
      // unrounded float.
      if ((Fconvert < 6997) || (Fconvert > 3850000)) 
      {
        throw new System.ArgumentException("Invalid Entry - Frequency value out of range");
      }
        
      // Adding 0.5 before the int cast rounds the count to the nearest clock, for positive values.
      freqCLKCNT =  (int)(((xTAL * 1000000.0f) / Fconvert1) + 0.5);
      return freqCLKCNT;
      
      
    }       // end convertSTDFreq()

    /// <summary>
    /// Converts a clock count to text whose format depends on the decade. Example: 125 gives
    /// 400,000 Hz, so "400.00K"; 7143 gives 6999 Hz, so "6.999K"; 13 gives 3,846,153 Hz, so
    /// "3.8462M".
    /// </summary>
    string convertCLKCNT(int cLKcount)
    {                     // convert SCL clock to Hz -- based off of 50MHZ Xtal on FT200

      int newFreq;
      double freqK;
      string strFreq;

      // The cast truncates, so the shown frequency never rounds up.
      newFreq = (int)((xTAL * 1000000.0) / cLKcount);

      if (newFreq < 1000)
      {                       
          // range is 100 - 999
          strFreq = newFreq.ToString();
          return strFreq;
      }
      else if (newFreq > 999 && newFreq < 10000)
      {     // range is 1,000K - 9,999K
          // The thousands and ten-thousands decades share the same three-decimal format.
          freqK = newFreq / 1000.0;
          strFreq = string.Format(CultureInfo.InvariantCulture, "{0:f3}", freqK) + "K";
          return strFreq;
      }
      else if (newFreq > 9999 && newFreq < 100000)
      {     // range is 10,000K - 99,999K
          freqK = newFreq / 1000.0;
          strFreq = string.Format(CultureInfo.InvariantCulture, "{0:f3}", freqK) + "K";
          return strFreq;
      }
      else if (newFreq > 99999 && newFreq < 1000000)
      {     // range is 10,0000K - 999,999K
          freqK = newFreq / 1000.0;
          strFreq = string.Format(CultureInfo.InvariantCulture, "{0:f2}", freqK) + "K";
          return strFreq;
      }
      else
      {
          freqK = newFreq / 1000000.0;
          // Frequencies of 1,000,000 Hz and above fall here and show in megahertz with four
          // decimals.
          strFreq = string.Format(CultureInfo.InvariantCulture, "{0:f4}", freqK) + "M";
          return strFreq;
      }

    }                   // end convertCLKCNT()


    /// <summary>
    /// Runs when the frequency box loses focus. The duty-cycle split is refreshed even when parsing
    /// failed, and then uses the unchanged count.
    /// </summary>
    void selSCLFreqTextBox_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) 
    {     // validate and convert Hz to CLK count

      sCLFrequencyConvert();
      convertDutyCycle();
    } 

    /// <summary>
    /// On success, the box is rewritten in canonical form ("400k" becomes "400.00K") and textBox1
    /// shows the raw count.
    /// </summary>
    void sCLFrequencyConvert()
    {
      string freqText = selSCLFreqTextBox.Text;

      try 
      {
        freqCLKCNT = convertSTDFreq(freqText);
      }
      catch (System.ArgumentException argEx) {
        // freqCLKCNT has not changed on failure, so the box reverts to the last valid frequency.
        MessageBox.Show("Error: " + argEx.Message);
        selSCLFreqTextBox.Text = convertCLKCNT(freqCLKCNT);
        return;
      }

      selSCLFreqTextBox.Text = convertCLKCNT(freqCLKCNT);
      textBox1.Text = freqCLKCNT.ToString();
    }

   /// <summary>
   /// Raises the frequency by lowering the count. It refuses below 14, so from 14 one step reaches
   /// 13 and then disables itself. It re-enables the down button, since the count is no longer at
   /// its top.
   /// </summary>
   void uPUpDownButton_ValueChanged(System.Object sender, System.EventArgs e) 
    {          //increase SCL frequency: decrease CLK count

      downUpDownButton.Enabled = true;
      if (freqCLKCNT < 14) { 
        uPUpDownButton.Enabled = false;
      }
      else 
      {
        freqCLKCNT--;
        if (freqCLKCNT < 14) {
          uPUpDownButton.Enabled = false;
        }
        selSCLFreqTextBox.Text = convertCLKCNT(freqCLKCNT);
        textBox1.Text = freqCLKCNT.ToString() ;
        convertDutyCycle();
      }
    }

    /// <summary>
    /// Lowers the frequency by raising the count. It stops at 7143, one past the 7142 check, and
    /// re-enables the up button.
    /// </summary>
    void downUpDownButton_ValueChanged(System.Object sender, System.EventArgs e) 
    {       //decrease SCL frequency: increase CLK count

      uPUpDownButton.Enabled = true;
      if (freqCLKCNT > 7142) { 
        downUpDownButton.Enabled = false; 
      }
      else 
      {
        freqCLKCNT++;
        if (freqCLKCNT > 7142) {
          downUpDownButton.Enabled = false;
        }
        selSCLFreqTextBox.Text = convertCLKCNT(freqCLKCNT);
        textBox1.Text = freqCLKCNT.ToString();
        convertDutyCycle();
      }

    }

    void convertDutyCycle() {

      // Limits the requested duty cycle on short periods. Below 15 counts it is forced to 50%.
      // Below 19 counts, values at or under 40 become 40 and values at or over 60 become 60. Below
      // 28 counts, the same applies with 30 and 70. Values in between pass through unchanged.
      int dc = System.Convert.ToInt32(dutyCycleNumericUpDown.Value.ToString(), 10);

      // min of 14 counts 50 % duty cycle
      if (freqCLKCNT < 15) {
        dc = 50;
      } 
      // min of 19 counts  - can jump from 40% to OFF to 60% 
      else if (freqCLKCNT < 19) {
        if (dc >= 60) dc = 60;
        else if (dc <= 40) dc = 40;
      }   
      // min of 28 counts - can jump from 30% to OFF to 70%
      else if (freqCLKCNT < 28) {
        if (dc >= 70) dc = 70;
        else if (dc <= 30) dc = 30;
      } 

      // else any value 20% to 80% with 7 counts

      // from duty cycle - calculate all other standard clock counts
      tHIGH = (dc * freqCLKCNT + 50) / 100;
      // The counts are split with integer arithmetic. Example: count 125 at 30% gives tHIGH =
      // (3750 + 50) / 100 = 38, tLOW = 87, tSU = 43 and tHD = 44.
      tLOW = freqCLKCNT - tHIGH;   
      tSU = tLOW / 2;
      tHD = tLOW - tSU;
       
      // re-adjust duty cycle based on closest match
      int dc1 = (tHIGH * 100) / (tLOW + tHIGH);
      // The shown duty cycle is the one actually achieved, truncated. For count 16 at 30%: the
      // clamp gives 40, tHIGH is 6, and 600 / 16 shows 37.
      dutycycleTextBox.Text = dc1.ToString();      // closest match from above adjustments
      tHIGH_TestBox.Text = tHIGH.ToString();
      tSU_TestBox.Text = tSU.ToString();
      tHD_TestBox.Text = tHD.ToString();
 
}    //end convetDutyCycle

    void dutyCycleNumericUpDown_ValueChanged(System.Object sender, System.EventArgs e) 
    {
      convertDutyCycle();
    }


    //----------------  advanced options
    void freqConvertAdvanced() 
    {
      float tHIGH_Float, tSU_Float, tHD_Float;
      int frequency;
      string frequencyStr;
      double freqK;
      double tLOW_Double;
      string tLOW_Str;

      // The up-down values are microseconds. Conversion through strings and double keeps two
      // decimals well within float precision.
      tHIGH_Float = (float)(System.Convert.ToDouble(tHIGH_UpDown.Value.ToString()));

      tSU_Float = (float)(System.Convert.ToDouble(tSU_UpDown.Value.ToString()));

      tHD_Float = (float)(System.Convert.ToDouble(tHD_UpDown.Value.ToString()));

      // The period is tHIGH + tSU + tHD in microseconds. The defaults 5.00 + 2.50 + 2.50 = 10 µs
      // give 100,000 Hz, shown as "100.00K". The decade formatting repeats convertCLKCNT's but
      // uses the current culture.
      frequency = (int)(1000000.0 / (tHIGH_Float + tSU_Float + tHD_Float));

      if (frequency < 1000) 
      {
        frequencyStr = frequency.ToString();     // range is 100 - 999
      }
      else if (frequency > 999 && frequency < 10000) 
      {
        freqK = frequency / 1000.0;
        frequencyStr = string.Format("{0:f3}", freqK) + "K";
      }
      else if (frequency > 9999 && frequency < 100000) 
      {
        freqK = frequency / 1000.0;
        frequencyStr = string.Format("{0:f3}", freqK) + "K";
      }
      else if (frequency > 99999 && frequency < 1000000) 
      {
        freqK = frequency / 1000.0;
        frequencyStr = string.Format("{0:f2}", freqK) + "K";
      }
      else 
      {
        freqK = frequency / 1000000.0;
        frequencyStr = string.Format("{0:f4}", freqK) + "M";
      }

      advSCLFreqTextBox.Text = frequencyStr;

      // The low time is shown as setup plus hold, so with the defaults it reads 5.00.
      tLOW_Double = (tSU_Float + tHD_Float);
      tLOW_Str = string.Format("{0:f2}", tLOW_Double);     
      advtLOW_TextBox.Text = tLOW_Str;
}

    /// <summary>
    /// Truncates a time to an even number of hundredths of a microsecond. Example: 2.57 becomes
    /// 257, then 256, then 2.56. Values already even come back unchanged.
    /// </summary>
    decimal evenIncConvert(decimal timeuS) 
    {       
      // convert control to an even number
      int tempInt;
      decimal timeConvert;
      tempInt = (int)(100 * timeuS);      // remove decimals
      tempInt = (tempInt / 2) * 2;        // make an even number of 100th
      timeConvert = tempInt;              // convert integer to microseconds

      return timeConvert /= 100;          // convert from even 100th to valid uS
    }

    /// <summary>
    /// Snaps the value before the up-down acts on the click, so steps start from an even hundredth.
    /// </summary>
    void tHIGH_UpDown_MouseDown(object sender, MouseEventArgs e)
    {
      tHIGH_UpDown.Value = evenIncConvert(tHIGH_UpDown.Value); 
    }

    /// <summary>
    /// Snaps typed values once editing ends. When the value changes, ValueChanged recomputes the
    /// advanced frequency.
    /// </summary>
    void tHIGH_UpDown_Validated(object sender, System.EventArgs e) 
    {      // force an even number between 12 and 1310 uS
      tHIGH_UpDown.Value = evenIncConvert(tHIGH_UpDown.Value);
    }

    void tHIGH_UpDown_ValueChanged(System.Object sender, System.EventArgs e) 
    {
      freqConvertAdvanced();
    }

    void tSU_UpDown_MouseDown(object sender, MouseEventArgs e)
    {
      tSU_UpDown.Value = evenIncConvert(tSU_UpDown.Value); 
    }

    void tSU_UpDown_Validated(object sender, System.EventArgs e) 
    {
      tSU_UpDown.Value = evenIncConvert(tSU_UpDown.Value);
    }

    void tSU_UpDown_ValueChanged(System.Object sender, System.EventArgs e) 
    {
       freqConvertAdvanced();
    }

    void tHD_UpDown_MouseDown(object sender, MouseEventArgs e)
    {
      tHD_UpDown.Value = evenIncConvert(tHD_UpDown.Value);
    }
    void tHD_UpDown_Validated(object sender, System.EventArgs e) 
    {
      tHD_UpDown.Value = evenIncConvert(tHD_UpDown.Value);
    }
    void tHD_UpDown_ValueChanged(System.Object sender, System.EventArgs e)
    {
       freqConvertAdvanced();
    }

    //------------ end advanced code

      // enable or disable interaction - depending on standard or advanced buttons
    void standardAdvanced_button() 
    {
      // The standard and advanced groups are mutually exclusive: checking standard enables the
      // frequency and duty-cycle controls and disables the microsecond times, and the else branch
      // does the reverse. The up/down buttons are re-enabled here whatever the current count.
      if (standardButton.Checked) {

        uPUpDownButton.Enabled = true;
        downUpDownButton.Enabled = true;
        selSCLFreqTextBox.Enabled = true;                // SCL Freqency
        dutyCycleNumericUpDown.Enabled = true;
        dutycycleTextBox.Enabled = true;

        tHIGH_UpDown.Enabled = false;                    // hashed out text
        tSU_UpDown.Enabled = false;
        tHD_UpDown.Enabled = false;

        advtLOW_TextBox.Enabled = false;
        advSCLFreqTextBox.Enabled = false;
      }
      else {

        uPUpDownButton.Enabled = false;                 // SCL Freqency
        downUpDownButton.Enabled = false;
        selSCLFreqTextBox.Enabled = false;
        dutyCycleNumericUpDown.Enabled = false;
        dutycycleTextBox.Enabled = false;
 
        tHIGH_UpDown.Enabled = true;                    // hashed out text
        tSU_UpDown.Enabled = true;
        tHD_UpDown.Enabled = true;

        advtLOW_TextBox.Enabled = true;
        advSCLFreqTextBox.Enabled = true;
      }
    }

    void standardButton_CheckedChanged(System.Object sender, System.EventArgs e) 
    {
      standardAdvanced_button();
    }
    //-------------------

    //-----SCL Max Stretch
    void sCL_Stretch_Button() 
    {
      // With the first stretch option checked, the limit value can't be edited, though OK still
      // saves it.
      if (sCLStretchRButton1.Checked) {
        sCLStretchUpDown.Enabled = false;
      }
      else {
        sCLStretchUpDown.Enabled = true;
      }
    }  

    void sCLStretchRButton1_CheckedChanged(System.Object sender, System.EventArgs e) 
    {
      sCL_Stretch_Button();
    }

    //-----

    //---Rise time

    void riseTime_Button() 
    {
      if (riseTimeButton1.Checked) {
        riseTimeUpDown.Enabled = false;
        }
        else {
          riseTimeUpDown.Enabled = true;
        }
   } 

    void riseTimeButton1_CheckedChanged(System.Object sender, System.EventArgs e) 
    {
      riseTime_Button();
    }

    //-----

    //-----Bus Free Time
  
   void busFree_Button() 
   {
      if (busFreeButton1.Checked) {
        busFreeUpDown.Enabled = false;
      }
      else {
        busFreeUpDown.Enabled = true;
      }
    }  

    void busFreeButton1_CheckedChanged(System.Object sender, System.EventArgs e) 
    {
      busFree_Button(); 
    }

    //-----
    
    //-----Multi-Master Mode
  
   void multiMaster_Button() 
   {
    }  

    void multiMasterEnableButton_CheckedChanged(System.Object sender, System.EventArgs e) 
    {
      multiMaster_Button(); 
    }

    //-----
    

    void cancelButton_Click(object sender, EventArgs e)
    {
        // delete the contents of the SetupForm and close it
        this.Close();
    }

    /// <summary>
    /// Copies the controls back into Form1's statics. Form1 then shows menuStripFreq_Fsave with
    /// "Hz" added, for example "400.00KHz".
    /// </summary>
    void oKbutton_Click(object sender, EventArgs e)
    {
      // Save the current setup

      Form1.SCL_FreqButton = standardButton.Checked;   // either standard or advtnaced

      // Saves the count from the last successful conversion or step, not a reparse of the text
      // box.
      Form1.freqCLKCNT_STD_Fsave = freqCLKCNT;
      Form1.dutyCycle_STD_Fsave = dutyCycleNumericUpDown.Value;

      Form1.tHIGH_STD_Fsave = tHIGH_UpDown.Value;
      Form1.tSU_STD_Fsave = tSU_UpDown.Value;
      Form1.tHD_STD_Fsave = tHD_UpDown.Value;

      Form1.busVoltage_Fsave = busVoltageUpDown.Value;

      Form1.pullupUpDown_Fsave = pullupUpDown.Text;

      Form1.sCLStretchRButton_Fsave = sCLStretchRButton1.Checked;
      Form1.sCLStretchUpDown_Fsave = sCLStretchUpDown.Value;

      Form1.riseTimeUpDown_Fsave = riseTimeUpDown.Value;
      Form1.riseTimeButton1_Fsave = riseTimeButton1.Checked;

      Form1.busFreeButton1_Fsave = busFreeButton1.Checked;
      Form1.busFreeUpDown_Fsave = busFreeUpDown.Value;

      Form1.multiMasterEnableButton_Fsave  = multiMasterEnableButton.Checked;

      Form1.abortTransButton1_Fsave = abortTransButton1.Checked;

      // The menu text comes from the active mode's frequency box, so it reflects whichever mode
      // was saved.
      if (standardButton.Checked == true)
      {
          Form1.menuStripFreq_Fsave = selSCLFreqTextBox.Text;
      }
      else
      {
          Form1.menuStripFreq_Fsave = advSCLFreqTextBox.Text;
      }

        
        this.Close();
    } 

    void advancedButton_CheckedChanged(System.Object sender, System.EventArgs e)
    {
    }

    void textBox1_Enter(System.Object sender, System.EventArgs e) 
    {
    }

    void textBox1_Leave(System.Object sender, System.EventArgs e) 
    {
    }

    void textBox1_Validated(System.Object sender, System.EventArgs e) 
    {
    }

    void textBox1_KeyPress(System.Object sender, KeyPressEventArgs e) 
    {
    }

    void textBox2_Validating(System.Object sender, System.ComponentModel.CancelEventArgs e) 
    {
    }

    private void label12_Click(object sender, EventArgs e)
    {

    }

    private void uSBOpenButton_Click(object sender, EventArgs e)
    {

    }

    private void cancelButton_Click6(object sender, EventArgs e)
    {

    }

    }       // end setupForm()
    }
