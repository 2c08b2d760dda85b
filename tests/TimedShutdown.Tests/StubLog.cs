using System;
using System.IO;
using System.Linq;
using System.Threading;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace TimedShutdown.Tests
{
    /// <summary>
    /// Reads the lines that the command stand-ins in stubs/ append to calls.log.
    /// </summary>
    internal sealed class StubLog
    {
        private readonly string path;
        private readonly int start;

        public StubLog()
        {
            DirectoryInfo dir = new DirectoryInfo(AppDomain.CurrentDomain.BaseDirectory);
            while (!Directory.Exists(Path.Combine(dir.FullName, "stubs")))
            {
                dir = dir.Parent;
            }
            path = Path.Combine(dir.FullName, "stubs", "calls.log");
            start = ReadLines().Length;
        }

        /// <summary>
        /// The lines written since this log was opened, once count of them are there or after 5 s.
        /// </summary>
        public string[] WaitForNewLines(int count)
        {
            for (int i = 0; i < 50 && ReadLines().Length < start + count; i++)
            {
                Thread.Sleep(100);
            }
            return ReadLines().Skip(start).ToArray();
        }

        private string[] ReadLines()
        {
            return File.Exists(path) ? File.ReadAllLines(path) : new string[0];
        }
    }
}

namespace TimedShutdown.Tests
{
    internal static class Ui
    {
        public static T Find<T>(System.Windows.Forms.Control parent, string name) where T : System.Windows.Forms.Control
        {
            return (T)parent.Controls.Find(name, true)[0];
        }
    }
}
