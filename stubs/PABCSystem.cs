// Stand-in for the Pascal runtime unit PABCSystem (and FirstUnit, its initializer): only the
// members this program calls, written from their callers here on System.IO and
// System.Diagnostics.
using System;
using System.Diagnostics;
using System.Globalization;
using System.IO;
using System.Reflection;
using System.Text;
using System.Threading;

namespace PABCSystem
{
    /// <summary>A Pascal text file: named by Assign, opened by Reset or Rewrite.</summary>
    public class Text
    {
        internal string name;
        internal StreamReader reader;
        internal StreamWriter writer;
    }

    public static class PABCSystem
    {
        public static bool IsConsoleApplication = true;

        public static int Trunc(double x) => (int)Math.Truncate(x);

        public static void Str(int x, ref string s) => s = x.ToString(CultureInfo.InvariantCulture);

        public static void Str(double x, ref string s) => s = x.ToString(CultureInfo.InvariantCulture);

        /// <summary>Pascal's Copy: 1-based start, the count clipped to the string's end.</summary>
        public static string Copy(string s, int index, int count)
        {
            if (index < 1) index = 1;
            if (index > s.Length || count <= 0) return "";
            return s.Substring(index - 1, Math.Min(count, s.Length - index + 1));
        }

        public static int StrToInt(string s) => int.Parse(s, CultureInfo.InvariantCulture);

        public static void Assign(Text f, string name) => f.name = name;

        public static void AssignFile(Text f, string name) => Assign(f, name);

        public static void Reset(Text f) => f.reader = new StreamReader(f.name, new UTF8Encoding(false));

        public static void Rewrite(Text f) => f.writer = new StreamWriter(f.name, false, new UTF8Encoding(false));

        /// <summary>Reads the rest of the current line, leaving its end; empty at the end of the file.</summary>
        public static void read(Text f, ref string s)
        {
            var line = new StringBuilder();
            while (f.reader.Peek() >= 0 && f.reader.Peek() != '\r' && f.reader.Peek() != '\n')
                line.Append((char)f.reader.Read());
            s = line.ToString();
        }

        /// <summary>Skips the rest of the current line and its end.</summary>
        public static void readln(Text f) => f.reader.ReadLine();

        public static void writeln(Text f, params object[] args)
        {
            foreach (var arg in args)
                f.writer.Write(Convert.ToString(arg, CultureInfo.InvariantCulture));
            f.writer.WriteLine();
        }

        public static void Close(Text f)
        {
            f.reader?.Dispose();
            f.writer?.Dispose();
            f.reader = null;
            f.writer = null;
        }

        /// <summary>
        /// Starts a program, or hands a document or an address to the desktop's opener, since
        /// Mono's shell execute does not reach xdg-open.
        /// </summary>
        public static void Exec(string name)
        {
            name = name.Replace('\\', '/');
            if (name.EndsWith(".exe", StringComparison.OrdinalIgnoreCase))
                Process.Start(new ProcessStartInfo(Path.GetFullPath(name)) { UseShellExecute = false });
            else
                Process.Start(new ProcessStartInfo("xdg-open") { Arguments = "\"" + name + "\"", UseShellExecute = false });
        }

        public static string GetEXEFileName() => Assembly.GetEntryAssembly().Location;

        public static void Halt() => Environment.Exit(0);

        public static void Sleep(int ms) => Thread.Sleep(ms);
    }
}

namespace FirstUnit
{
    public static class FirstUnitModule
    {
        /// <summary>Sets up the runtime: Pascal numbers are written with a point, whatever the locale.</summary>
        public static void Initialize()
        {
            Thread.CurrentThread.CurrentCulture = CultureInfo.InvariantCulture;
        }
    }
}
