// A plain stand-in for the communication board, which is not here. It is started with the
// helper's own arguments, puts BOARD_CLIPBOARD on the clipboard first when that is set, runs the
// helper in this process and, when the helper ends the process, prints what is on the clipboard.
using System;
using System.IO;
using System.Reflection;
using System.Windows.Forms;

namespace BoardHost
{
    static class BoardHost
    {
        [STAThread]
        static void Main()
        {
            string clipboard = Environment.GetEnvironmentVariable("BOARD_CLIPBOARD");
            if (clipboard != null)
            {
                Clipboard.SetText(clipboard);
            }
            AppDomain.CurrentDomain.ProcessExit += (sender, e) => Console.WriteLine(Clipboard.GetText());
            Assembly helper = Assembly.LoadFrom(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Grid_BV_HelperProgram.exe"));
            helper.EntryPoint.Invoke(null, null);
        }
    }
}
