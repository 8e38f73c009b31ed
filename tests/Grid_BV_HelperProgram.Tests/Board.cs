using System;
using System.Diagnostics;
using System.IO;
using System.Threading.Tasks;
using Xunit;

// The tests share the word list beside the program, so they run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Grid_BV_HelperProgram.Tests
{
    /// <summary>
    /// Presses the board's buttons: each press starts the board stand-in with the helper's
    /// arguments, user settings under this board's own HOME, and returns the clipboard text.
    /// </summary>
    class Board
    {
        public static readonly string Folder = AppDomain.CurrentDomain.BaseDirectory;
        public static readonly string WordList = Path.Combine(Folder, "WordList_BV.txt");
        readonly string home = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());

        public Board(params string[] words)
        {
            Directory.CreateDirectory(home);
            // Without an ALSA device, Mono's SoundPlayer.PlaySync never returns.
            File.WriteAllText(Path.Combine(home, ".asoundrc"), "pcm.!default { type null }\n");
            if (words.Length > 0)
            {
                File.WriteAllLines(WordList, words);
            }
        }

        public string Press(string arguments, string clipboard = null)
        {
            var start = new ProcessStartInfo("mono", "BoardHost.exe " + arguments)
            {
                WorkingDirectory = Folder,
                UseShellExecute = false,
                RedirectStandardOutput = true,
            };
            start.EnvironmentVariables["HOME"] = home;
            if (clipboard != null)
            {
                start.EnvironmentVariables["BOARD_CLIPBOARD"] = clipboard;
            }
            using (Process process = Process.Start(start))
            {
                Task<string> output = process.StandardOutput.ReadToEndAsync();
                if (!process.WaitForExit(20000))
                {
                    process.Kill();
                    throw new TimeoutException(arguments);
                }
                return output.Result.TrimEnd('\n');
            }
        }
    }
}
