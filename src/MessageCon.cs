using System;
using System.Windows.Forms;

namespace I2C_Adapter_V1.x
{
    /// <summary>
    /// The message dialog: inserts a message (Form1.MessageConMode 1) before the selected one,
    /// or at the end when none is selected, or edits the selected message (mode 2).
    /// </summary>
    public partial class MessageCon : Form
    {
        int index = Program.mainForm.selectedMessage();

        public MessageCon()
        {
            InitializeComponent();
        }

        private void MessageCon_Load(object sender, EventArgs e)
        {
            if (Form1.MessageConMode == 2)
            {
                if (index < 0)
                {
                    // nothing selected to edit
                    this.Close();
                    return;
                }
                messageTextBox.Text = (string)Form1.i2CMessageList_Fsave[index];
            }
        }

        private void oKbutton_Click(object sender, EventArgs e)
        {
            if (Form1.MessageConMode == 1)
            {
                Form1.i2CMessageList_Fsave.Insert(index < 0 ? Form1.i2CMessageList_Fsave.Count : index, messageTextBox.Text);
            }
            else
            {
                Form1.i2CMessageList_Fsave[index] = messageTextBox.Text;
            }
            this.Close();
        }
    }
}
