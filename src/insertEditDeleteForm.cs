/*
 * Small fixed popup menu for the message list, with Insert, Delete and Edit labels that highlight
 * while the mouse is over them. Insert and Edit set Form1.MessageConMode, show MessageCon modally,
 * and then have the main form renumber its messages. Delete asks the main form to remove a message
 * and then renumbers. Every action ends by closing this popup.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Drawing;
namespace I2C_Adapter_V1.x
{
    /// <summary>
    /// Summary description for insertEditDeleteForm.
    /// </summary>
    public class insertEditDeleteForm : System.Windows.Forms.Form
    {
        private System.Windows.Forms.Label insertLabel;
        private System.Windows.Forms.Label editLable;
        private System.Windows.Forms.Label deleteLable1;
        /// <summary>
        /// A 24-pixel strip on the left edge. The labels start at x = 24, just to its right.
        /// </summary>
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.Container components = null;

        public insertEditDeleteForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose( bool disposing )
        {
            // The container is disposed only on an explicit Dispose. Finalizer calls skip it.
            if( disposing )
            {
                if (components != null) 
                {
                    components.Dispose();
                }
            }
            base.Dispose( disposing );
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.insertLabel = new System.Windows.Forms.Label();
            this.editLable = new System.Windows.Forms.Label();
            this.deleteLable1 = new System.Windows.Forms.Label();
            this.panel1 = new System.Windows.Forms.Panel();
            this.SuspendLayout();
            // 
            // insertLabel
            // 
            this.insertLabel.BackColor = System.Drawing.Color.Transparent;
            this.insertLabel.ForeColor = System.Drawing.SystemColors.ControlText;
            this.insertLabel.Location = new System.Drawing.Point(24, 9);
            this.insertLabel.Name = "insertLabel";
            this.insertLabel.Size = new System.Drawing.Size(92, 20);
            this.insertLabel.TabIndex = 0;
            this.insertLabel.Text = "     Insert";
            this.insertLabel.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.insertLabel.MouseLeave += new System.EventHandler(this.insertLabel_MouseLeave);
            this.insertLabel.Click += new System.EventHandler(this.insertLabel_Click);
            this.insertLabel.MouseEnter += new System.EventHandler(this.insertLabel_MouseEnter);
            // 
            // editLable
            // 
            this.editLable.Location = new System.Drawing.Point(24, 55);
            this.editLable.Name = "editLable";
            this.editLable.Size = new System.Drawing.Size(92, 20);
            this.editLable.TabIndex = 1;
            this.editLable.Text = "     Edit";
            this.editLable.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.editLable.MouseLeave += new System.EventHandler(this.editLable_MouseLeave);
            this.editLable.Click += new System.EventHandler(this.editLable_Click);
            this.editLable.MouseEnter += new System.EventHandler(this.editLable_MouseEnter);
            // 
            // deleteLable1
            // 
            this.deleteLable1.Location = new System.Drawing.Point(24, 32);
            this.deleteLable1.Name = "deleteLable1";
            this.deleteLable1.Size = new System.Drawing.Size(92, 20);
            this.deleteLable1.TabIndex = 2;
            this.deleteLable1.Text = "     Delete";
            this.deleteLable1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.deleteLable1.MouseLeave += new System.EventHandler(this.deleteLable1_MouseLeave);
            this.deleteLable1.Click += new System.EventHandler(this.deleteLable1_Click);
            this.deleteLable1.MouseEnter += new System.EventHandler(this.deleteLable1_MouseEnter);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.SystemColors.Control;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(24, 124);
            this.panel1.TabIndex = 3;
            // 
            // insertEditDeleteForm
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(5, 13);
            this.BackColor = System.Drawing.SystemColors.Menu;
            this.ClientSize = new System.Drawing.Size(110, 109);
            this.Controls.Add(this.insertLabel);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.deleteLable1);
            this.Controls.Add(this.editLable);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "insertEditDeleteForm";
            this.ShowInTaskbar = false;
            this.Text = "Message List";
            this.Load += new System.EventHandler(this.insertEditDeleteForm_Load);
            this.ResumeLayout(false);

        }
        #endregion

        /// <summary>
        /// Close is requested first, but the handler still goes on to make both main-form calls.
        /// Renumbering starts at 0 after the removal.
        /// </summary>
        private void deleteLable1_Click(object sender, EventArgs e)
        {
            this.Close();
            Program.mainForm.removeMessage();
            Program.mainForm.reNumberMessages(0);
        }

        private void button1_Click(object sender, System.EventArgs e)
        {
            insertLabel.BackColor = Color.LightBlue;
        }

        private void button2_Click(object sender, System.EventArgs e)
        {
            insertLabel.BackColor = Color.Transparent;
        }

        /// <summary>
        /// Entering a label sets LightSteelBlue, and leaving it resets to Transparent so the form's
        /// Menu background shows through.
        /// </summary>
        private void insertLabel_MouseEnter(object sender, System.EventArgs e)
        {
            insertLabel.BackColor = Color.LightSteelBlue;
        }

        private void insertLabel_MouseLeave(object sender, System.EventArgs e)
        {
            insertLabel.BackColor = Color.Transparent;
        }

        private void deleteLable1_MouseEnter(object sender, System.EventArgs e)
        {
            deleteLable1.BackColor = Color.LightSteelBlue;
        }

        private void deleteLable1_MouseLeave(object sender, System.EventArgs e)
        {
            deleteLable1.BackColor = Color.Transparent;
        }

        private void editLable_MouseEnter(object sender, System.EventArgs e)
        {
            editLable.BackColor = Color.LightSteelBlue;
        }

        private void editLable_MouseLeave(object sender, System.EventArgs e)
        {
            editLable.BackColor = Color.Transparent;
        }

        private void editLable_Click(object sender, System.EventArgs e)
        {
            // The mode is set before MessageCon is created, so the value is already in place when
            // the dialog runs. Insert uses 1 and Edit uses 2.
            Form1.MessageConMode = 2;
            MessageCon messageCon = new MessageCon();
            // ShowDialog blocks until the dialog closes. A form shown modally is not disposed by
            // closing, so Dispose is called explicitly.
            messageCon.ShowDialog();
            messageCon.Dispose();
            // Renumbering runs after the dialog returns, whether the user confirmed or cancelled.
            Program.mainForm.reNumberMessages(0);
            this.Close();
        }

        private void insertLabel_Click(object sender, System.EventArgs e)
        {
            Form1.MessageConMode = 1;
            MessageCon messageCon = new MessageCon();
            messageCon.ShowDialog();
            messageCon.Dispose();
            Program.mainForm.reNumberMessages(0);
            this.Close();
        }

        private void insertEditDeleteForm_Load(object sender, System.EventArgs e)
        {
            
        }
    }
}
