/*
 * Starts the Windows Forms app with visual styles and runs Form1 on the STA main thread until it
 * closes.
 */
using System;
using System.Windows.Forms;

namespace i8012W_MagicScan_Block_Csharp
{
    static class Program
    {
        /// <summary>
        /// 應用程式的主要進入點。
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new Form1());
        }
    }
}
