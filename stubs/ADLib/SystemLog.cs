// Stand-in for the maker's ADLib library (ADLib.SystemLog), which can't be had:
// writes time-stamped, tagged log lines to the console and, while switched on, to a daily file.
namespace ADLib
{
    using System;
    using System.IO;
    using System.Windows.Forms;

    public class SystemLog
    {
        private static readonly object m_lock = new object();

        public static bool SysLogEnabled { get; set; }

        public static void LOGOUT(string msg) => Write("LOG", msg);

        public static void ERROUT(string msg) => Write("ERR", msg);

        public static void ExceptionLog(Exception ex) => Write("EXC", ex.ToString());

        protected static void Write(string tag, string msg)
        {
            string line = DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fff") + " [" + tag + "] " + msg;
            lock (m_lock)
            {
                Console.WriteLine(line);
                if (SysLogEnabled)
                {
                    string dir = (Application.StartupPath + "\\log\\").Replace('\\', Path.DirectorySeparatorChar);
                    Directory.CreateDirectory(dir);
                    File.AppendAllText(dir + "system_" + DateTime.Now.ToString("yyyyMMdd") + ".txt", line + Environment.NewLine);
                }
            }
        }
    }
}
