using System;
using System.Windows.Forms;

namespace I2C_Adapter_V1.x
{
    static class Program
    {
        /// <summary>
        /// The main window, reached by the dialogs that change its message list.
        /// </summary>
        public static Form1 mainForm;

        /// <summary>
        /// The main entry point for the application.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            mainForm = new Form1();
            Application.Run(mainForm);
        }
    }
}
