using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using static FormsABC.FormsABC;
using static overall_editor_9.overall_editor_9;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace tests
{
    /// <summary>Takes the test's window off the screen when the test ends.</summary>
    public abstract class EditorTest : IDisposable
    {
        public void Dispose()
        {
            MainForm?.Dispose();
            Application.DoEvents();   // sends the window's removal to the X server now, not once another test's window is up
        }
    }

    /// <summary>Starts the program's own code in a new working folder, as a new process would.</summary>
    static class Editor
    {
        public static string Folder;

        public static string Path(string name) => System.IO.Path.Combine(Folder, name);

        /// <summary>A new empty folder for one test's files.</summary>
        public static string NewFolder()
        {
            string folder = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "oe9-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(folder);
            return folder;
        }

        /// <summary>A file that the build put beside the tests: the program, its run-time files, test data.</summary>
        public static string Built(string name) => System.IO.Path.Combine(AppDomain.CurrentDomain.BaseDirectory, name);

        public static string[] Read(string name) => File.ReadAllLines(Path(name));

        public static string[] Ini(string lang = "english", string units = "international", string log = "yes",
            string league = "nhl", string file = "attributes.nv2", string settings = "no") => new[]
        {
            "language=" + lang, "system_of_measurement=" + units, "log_file=" + log, "league=" + league,
            "nv2_file=" + file, "nastroyki=" + settings,
        };

        /// <summary>A player record, born on 1 January 25 years ago unless told: 68 lines for a skater, 65 for a goalkeeper.</summary>
        public static string[] Player(int position, string heig = "HEIG=72", string weig = "WEIG=198", DateTime? born = null)
        {
            int birth = ((born ?? new DateTime(DateTime.Today.Year - 25, 1, 1)) - new DateTime(1900, 1, 1)).Days + 2;
            var lines = new List<string> { "[Data]", "BirthDate=" + birth };
            lines.AddRange(Enumerable.Repeat("KEY=0", 16));
            lines.Add("JerseyNumber=17");
            lines.AddRange(Enumerable.Repeat("KEY=0", 3));
            lines.Add("Position=" + position);
            lines.AddRange(Enumerable.Repeat("KEY=0", 10));
            lines.AddRange(new[] { "FirstName=Ivan", "LastName=Ivanov", "BirthPlace=Moscow", "[Data]", "Position=" + position, "[Attr]", heig, weig, "KEY=0", "OVER=0" });
            var keys = position == 5
                ? "SPEE AGIL ENDU INTE PASS POTE SREC 5HOL GSH_ GSL_ SSH_ SSL_ REBC POKE STYL=2 POSI=2 FLOP=0 CONS=2 PADL=0 BRKA TOUG FIGH=0"
                : "SPEE AGIL ENDU HERO PASS POTE AGGR ACCE BALA SPOW SACC DEKG PUCK FACE CHKG TOUG INJU SPBI=0 PCBI=0 ODBI=0 PENA FIGH=0 PRES WPOW WACC";
            lines.AddRange(keys.Split(' ').Select(k => k.Contains("=") ? k : k + "=70"));
            return lines.ToArray();
        }

        public static void Start(string[] ini, string[] player, string file = "attributes.nv2")
        {
            MainForm?.Dispose();
            Folder = NewFolder();
            File.Copy(Built("badge.ico"), Path("badge.ico"));
            File.WriteAllLines(Path("nastroyki.ini"), ini);
            File.WriteAllLines(Path(file), player);
            Directory.SetCurrentDirectory(Folder);
            foreach (var f in typeof(overall_editor_9.overall_editor_9).GetFields(BindingFlags.Public | BindingFlags.Static))
                f.SetValue(null, f.FieldType == typeof(PABCSystem.Text) ? new PABCSystem.Text()
                    : f.FieldType.IsValueType ? Activator.CreateInstance(f.FieldType) : null);
            InitializeOnce();
            LoadSettings();
            MainForm.Show();
        }

        public static string[] Labels() => MainPanel.Controls.OfType<Label>().Select(l => l.Text).ToArray();

        public static void Generate(int games, int goals = 0, int assists = 0, int penalty = 0, int faceoffs = 0, int plusMinus = 0, int saves = 0)
        {
            mfield.Value = games;
            if (gfield != null) { gfield.Value = goals; pfield.Value = assists; straffield.Value = penalty; }
            if (facefield != null) facefield.Value = faceoffs;
            if (plusminusfield != null) plusminusfield.Value = plusMinus;
            if (procentbroskovfield != null) procentbroskovfield.Value = saves;
            MainPanel.Controls.OfType<System.Windows.Forms.Button>().Single().PerformClick();
        }

        /// <summary>Shows a modal file dialog and answers it, once it is on screen, by choosing this file name, or cancels it.</summary>
        public static void Answer(string title, string name, Action show)
        {
            using var timer = new Timer { Interval = 200 };
            timer.Tick += (o, e) =>
            {
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Text == title && f.Visible);
                if (dialog == null) return;
                timer.Stop();
                if (name != null) dialog.ActiveControl.Text = name;
                ((System.Windows.Forms.Button)(name == null ? dialog.CancelButton : dialog.AcceptButton)).PerformClick();
            };
            timer.Start();
            show();
        }

        /// <summary>The value of a KEY=value line of a written player file.</summary>
        public static int Rating(string[] record, string key) => int.Parse(record.Single(l => l.StartsWith(key + "=")).Substring(key.Length + 1));
    }
}
