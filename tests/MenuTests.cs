/*
 * Runs menu handlers as plain methods, passing null for the menu item. The Help items are checked
 * through a recording xdg-open script placed ahead of the real one on PATH. The Applications item
 * is checked by seeing the converter's window appear. Opened changes PATH only for the length of
 * one call.
 */
using System;
using System.Diagnostics;
using System.IO;
using Xunit;
using static tests.Editor;
using static overall_editor_9.overall_editor_9;

namespace tests
{
    public class MenuTests : EditorTest
    {
        /// <summary>Runs a Help item with a recording xdg-open first on PATH; gives what it was handed.</summary>
        static string Opened(Action<FormsABC.MenuItem> item)
        {
            // Each call gets a new folder, so a record file left over from an earlier call cannot
            // be read back.
            string bin = NewFolder();
            File.Copy(Built("data/xdg-open"), System.IO.Path.Combine(bin, "xdg-open"));
            // File.Copy may drop the executable bit, and without it the lookup on PATH would not
            // run the script.
            Process.Start("chmod", "+x " + System.IO.Path.Combine(bin, "xdg-open")).WaitForExit();
            string record = System.IO.Path.Combine(bin, "record"), path = Environment.GetEnvironmentVariable("PATH");
            // The variable gives the script the path of the file to write. It is set before the
            // handler starts the script, which inherits it.
            Environment.SetEnvironmentVariable("XDG_OPEN_RECORD", record);
            Environment.SetEnvironmentVariable("PATH", bin + ":" + path);
            try
            {
                // The opener runs as a separate process, so the record can appear only after this
                // call returns. The loop below waits up to 100 × 100 ms = 10 s for it.
                item(null);
                for (int i = 0; i < 100 && !File.Exists(record); i++) System.Threading.Thread.Sleep(100);
                return File.ReadAllText(record).Trim();
            }
            finally { Environment.SetEnvironmentVariable("PATH", path); }
        }

        [Fact]
        public void Forum_hands_the_discussion_address_to_the_opener()
        {
            Assert.Equal("http://www.hockey-mods.example/workshop/5727-overall-editor-player-rating.html", Opened(tema_na_forume));
        }

        [Fact]
        public void Help_hands_the_help_file_to_the_opener()
        {
            // The help file is expected as a relative path with forward slashes, and it must exist
            // beside the tests so that the working folder can reach it.
            Assert.Equal("help/russian.chm", Opened(spravka));
            Assert.True(File.Exists(Built("help/russian.chm")));
        }

        [Fact]
        public void Converter_starts_the_converter_program()
        {
            Start(Ini(), Player(1));
            // The converter is copied into the working folder that Start set, under application/,
            // where the handler is expected to look for it.
            Directory.CreateDirectory(Editor.Path("application"));
            File.Copy(Built("application/converter.exe"), Editor.Path("application/converter.exe"));
            converter(null);
            // xdotool's --name takes a regular expression, so the parentheses in the title are
            // escaped. The finally block ends the converter even when no window appears.
            try { Program.Window("Converter \\(stand-in\\)"); }
            finally { Process.Start("pkill", "-f " + Editor.Path("application/converter.exe")).WaitForExit(); }
        }
    }
}
