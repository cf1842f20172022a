/*
 * Opens each of the four sample forms in turn on an empty backplane and clicks its exit button. It
 * then checks that the form is disposed, naming the form type when it is not.
 */
using System.Windows.Forms;
using Xunit;

namespace i8012W.Tests
{
    public class ExitTests
    {
        [Fact]
        public void ExitClosesTheWindowOfEveryProgram()
        {
            FormDriver.Backplane();
            var programs = new (Form form, string exit)[]
            {
                (new i8012W_Basic_Csharp.Form1(), "btnExit"),
                (new i8012W_Calibrate_AI.Form1(), "btnExit"),
                (new i8012W_MagicScan_Block_Csharp.Form1(), "Exit_btn"),
                (new i8012W_Multi_Modules_Scan_Csharp.Form1(), "Exit_btn"),
            };
            foreach (var program in programs)
            {
                using (var ui = new FormDriver(program.form))
                {
                    ui.Click(program.exit);
                    Assert.True(program.form.IsDisposed, program.form.GetType().FullName);
                }
            }
        }
    }
}
