/*
 * Runs the built editor under mono as a real process and drives it through xdotool on the test's X
 * display, clicking fixed window coordinates and pressing keys. Program prepares a folder of its
 * own with the executable, the icon, the settings and any player files, then starts the first
 * process. Several actions end that process and are expected to bring up a new window, so a test
 * waits with Exited and then looks for a window by title. Dispose ends the first process and every
 * process whose command line holds this folder's executable path.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Xunit;
using static tests.Editor;

namespace tests
{
    /// <summary>The built program in a folder of its own, run and driven under the test's X display.</summary>
    sealed class Program : IDisposable
    {
        /// <summary>
        /// Window matches these titles as anchored regular expressions, so they must equal the
        /// whole window title.
        /// </summary>
        public const string EditorTitle = "Overall Editor 9   by Ivan Petrov", SettingsTitle = "Settings Overal Editor 9";
        public readonly string Folder = NewFolder();
        public readonly Process First;

        public Program(string[] ini, params (string name, string[] lines)[] files)
        {
            foreach (var name in new[] { "overall_editor_9.exe", "badge.ico" })
                File.Copy(Built(name), Path(name));
            File.WriteAllLines(Path("nastroyki.ini"), ini);
            foreach (var (name, lines) in files) File.WriteAllLines(Path(name), lines);
            First = Process.Start(new ProcessStartInfo("mono", "overall_editor_9.exe") { WorkingDirectory = Folder, UseShellExecute = false });
        }

        public string Path(string name) => System.IO.Path.Combine(Folder, name);

        public static string Xdotool(string args)
        {
            // timeout ends an xdotool call that hangs after 30 s, and the exit code check below
            // then fails the test.
            using var p = Process.Start(new ProcessStartInfo("timeout", "30 xdotool " + args) { UseShellExecute = false, RedirectStandardOutput = true });
            string output = p.StandardOutput.ReadToEnd();
            p.WaitForExit();
            Assert.True(p.ExitCode == 0, "xdotool " + args);
            // Each call pauses 500 ms, so a chain of clicks and keys does not overtake the window.
            System.Threading.Thread.Sleep(500);   // for the window to take the input in
            return output.Trim();
        }

        /// <summary>The id of the window with this title, once it shows.</summary>
        public static string Window(string title)
        {
            // --sync blocks until a visible window matches. When several windows match, the first
            // id is used.
            string window = Xdotool($"search --sync --onlyvisible --name '^{title}$'").Split('\n')[0];
            Xdotool("windowfocus " + window);
            return window;
        }

        public static void Click(string window, int x, int y)
        {
            // The coordinates are relative to the window's top left corner, so a layout change in
            // the program breaks the fixed numbers in the tests.
            Xdotool($"mousemove --window {window} {x} {y} click 1");
        }

        /// <summary>
        /// A restart ends this first process. It must end within 20 s.
        /// </summary>
        public void Exited() => Assert.True(First.WaitForExit(20000), "the program did not end");

        public void Dispose()
        {
            // pkill -f matches the full command line, which holds this folder's path, so it
            // reaches only this test's copies.
            Process.Start("pkill", $"-f {Path("overall_editor_9.exe")}").WaitForExit();   // the copies it started
            if (!First.HasExited) First.Kill();
            First.WaitForExit(5000);
        }
    }

    public class ProcessTests
    {
        /// <summary>
        /// nastroyki=yes makes the program open on the settings window, and ahl is the league that
        /// the league test moves one step from.
        /// </summary>
        static readonly string[] Settings = Ini(settings: "yes", league: "ahl");

        [Fact]
        public void Settings_save_and_exit_writes_the_chosen_values_and_ends()
        {
            using var program = new Program(Settings);
            string window = Program.Window(Program.SettingsTitle);
            // With Down and Return, the units box moves from international to english. The saved
            // file must show that and turn nastroyki back to no.
            Program.Click(window, 241, 142);   // units: the next item
            Program.Xdotool("key Down Return");
            Program.Click(window, 51, 248);    // Save and exit
            program.Exited();
            Assert.Equal(new[] { "language=english", "system_of_measurement=english", "log_file=yes", "league=ahl", "nv2_file=attributes.nv2", "nastroyki=no" },
                File.ReadAllLines(program.Path("nastroyki.ini")));
        }

        [Fact]
        public void Settings_save_and_start_opens_the_editor_on_the_saved_settings()
        {
            using var program = new Program(Settings, ("attributes.nv2", Player(1)));
            string window = Program.Window(Program.SettingsTitle);
            // In the list order, fin follows ahl, as the assertion below expects.
            Program.Click(window, 156, 194);   // league: the next one
            Program.Xdotool("key Down Return");
            Program.Click(window, 186, 248);   // Save and start programm
            program.Exited();
            Assert.Equal("league=fin", File.ReadAllLines(program.Path("nastroyki.ini"))[3]);
            // Save and start ends the first process, and a new process must then show the editor.
            Program.Window(Program.EditorTitle);
        }

        [Fact]
        public void Every_league_key_is_written_back_as_it_was_read()
        {
            // Each league key gets its own program. The using variable disposes that program at
            // the end of each pass, before the next league starts.
            foreach (var league in "nhl khl vhl mhl chl ahl fin chech shved slov shveyc ger bel lat dan avs kaz nor fr sloven ital ven pol nider ukr brit rum aihl rhl sssr".Split(' '))
            {
                using var program = new Program(Ini(settings: "yes", league: league));
                // The league is saved unchanged, so the key must come back exactly as the one that
                // was read.
                Program.Click(Program.Window(Program.SettingsTitle), 51, 248);
                program.Exited();
                Assert.Equal("league=" + league, File.ReadAllLines(program.Path("nastroyki.ini"))[3]);
            }
        }

        [Fact]
        public void Open_restarts_the_editor_on_the_chosen_file()
        {
            using var program = new Program(Ini(), ("attributes.nv2", Player(1)), ("goalie.nv2", Player(5)));
            string window = Program.Window(Program.EditorTitle);
            Program.Click(window, 27, 14);     // File
            // The first item of the File menu. The typed full path then becomes nv2_file in the
            // settings.
            Program.Xdotool("key Down Return");   // Open file .nv2
            Program.Window("Open");
            Program.Xdotool($"type --delay 20 '{program.Path("goalie.nv2")}'");
            Program.Xdotool("key Return");
            program.Exited();
            Assert.Equal("nv2_file=" + program.Path("goalie.nv2"), File.ReadAllLines(program.Path("nastroyki.ini"))[4]);
            Program.Click(Program.Window(Program.EditorTitle), 60, 242);   // the goalkeeper's Generate
            // The folder's attributes.nv2 holds the 68-line skater record at first. The wait lasts
            // up to 40 × 250 ms = 10 s for the goalkeeper's 65-line record to replace it.
            for (int i = 0; i < 40 && File.ReadAllLines(program.Path("attributes.nv2")).Length != 65; i++) System.Threading.Thread.Sleep(250);
            Assert.Equal(65, File.ReadAllLines(program.Path("attributes.nv2")).Length);
        }

        [Fact]
        public void Cancelled_open_leaves_the_editor_and_its_settings_as_they_were()
        {
            using var program = new Program(Ini(), ("attributes.nv2", Player(1)));
            string window = Program.Window(Program.EditorTitle);
            Program.Click(window, 27, 14);
            Program.Xdotool("key Down Return");
            Program.Window("Open");
            Program.Xdotool("key Escape");
            // The program must still be running 3 s after Escape, and the settings must be byte
            // for byte as written.
            Assert.False(program.First.WaitForExit(3000), "the program ended");
            Assert.Equal(Ini(), File.ReadAllLines(program.Path("nastroyki.ini")));
        }

        [Fact]
        public void Open_settings_restarts_on_the_settings_window()
        {
            using var program = new Program(Ini(), ("attributes.nv2", Player(1)));
            string window = Program.Window(Program.EditorTitle);
            Program.Click(window, 163, 14);    // Settings
            Program.Xdotool("key Down Return");   // Open settings
            program.Exited();
            // Only nastroyki changes, to yes, so that the process that starts next opens the
            // settings window.
            Assert.Equal(Ini(settings: "yes"), File.ReadAllLines(program.Path("nastroyki.ini")));
            Program.Window(Program.SettingsTitle);
        }

        [Fact]
        public void End_program_ends_it()
        {
            using var program = new Program(Ini(), ("attributes.nv2", Player(1)));
            string window = Program.Window(Program.EditorTitle);
            Program.Click(window, 27, 14);
            // The fourth item of the File menu.
            Program.Xdotool("key Down Down Down Return");   // End program
            program.Exited();
        }
    }
}
