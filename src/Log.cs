/*
 * Appends a timestamped line to a per-day text file under Logs/logfiles in the application's base
 * directory.
 */
using System;
using System.IO;

namespace Models
{
    public class Log
    {
        public  void writelog(string logstring)
        {
            var logFolderPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs", "logfiles");

            if (!Directory.Exists(logFolderPath))
            {
                Directory.CreateDirectory(logFolderPath);
            }
            // Each call opens, appends to and closes the day's file.
            using (StreamWriter w = File.AppendText(Path.Combine(logFolderPath, "log_" + DateTime.Now.ToString("dd-MM-yyyy") + ".txt")))
            {
                // Lines are stamped with dots between the hour, minute and second.
                w.WriteLine(string.Format("{0:yyyy-MM-dd HH.mm.ss} - {1}", DateTime.Now, logstring));
            }
        }
    }
}
