// Stand-in for the maker's PelneMex library (PelneMex.MonitoringLog), which can't be had:
// appends time-stamped lines to a daily file, HeaderText heading a new file.
namespace PelneMex
{
    using System;
    using System.IO;

    public class MonitoringLog
    {
        public string PrefixFileName { get; set; } = "";
        public string Path { get; set; } = "";
        public string HeaderText { get; set; } = "";

        public void Print(string text)
        {
            string dir = this.Path.Replace('\\', System.IO.Path.DirectorySeparatorChar);
            string file = dir + this.PrefixFileName + "_" + DateTime.Now.ToString("yyyyMMdd") + ".txt";
            Directory.CreateDirectory(dir);
            string lines = File.Exists(file) ? "" : this.HeaderText + Environment.NewLine;
            File.AppendAllText(file, lines + DateTime.Now.ToString("HH:mm:ss.fff") + text + Environment.NewLine);
        }
    }
}
