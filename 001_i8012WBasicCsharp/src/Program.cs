/*
 * Starts the program by running the main form on a single-threaded apartment thread, with visual
 * styles enabled.
 */
using System;
using System.Windows.Forms;

namespace i8012W_Basic_Csharp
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
