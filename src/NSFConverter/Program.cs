using System;
using System.Windows.Forms;

namespace NSFConverter
{
    static class Program
    {
        /// <summary>
        /// The main entry point of the application
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Blocks until MainForm closes. Windows Forms dialogs need the STAThread apartment
            // declared above.
            Application.Run(new MainForm());
        }
    }
}
