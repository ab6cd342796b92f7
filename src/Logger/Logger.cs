using System;
using System.IO;
using System.Text;

namespace CustomInstaller.Logger
{
    /// <summary>
    /// Writes the installer's log to a file in the program's folder.
    /// </summary>
    public class Logger
    {
        /// <summary>
        /// Appends one line (local date and time, the level INFO, the message) to the log file,
        /// in UTF-8, creating the file when it is missing.
        /// </summary>
        public static void Info(string message)
        {
            string path = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "CustomInstaller.log");
            File.AppendAllText(path, $"{DateTime.Now:yyyy-MM-dd HH:mm:ss} INFO {message}{Environment.NewLine}", Encoding.UTF8);
        }
    }
}
