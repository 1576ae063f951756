using System;
using System.IO;

namespace DALVIRIX.Common.Tool
{
    /// <summary>
    /// Appends timestamped lines to today's yyyyMMdd.hsmslog in the log folder, the folder whose
    /// old logs DalvirixTool.RemoveDalvirixTempFiles removes.
    /// </summary>
    public static class LogTool
    {
        private static readonly object _lockObj = new object();

        public static void Error(string message)
        {
            Write("ERROR", message);
        }

        public static void Debug(string message)
        {
            Write("DEBUG", message);
        }

        private static void Write(string level, string message)
        {
            lock (_lockObj)
            {
                Directory.CreateDirectory(DalvirixTool.DalvirixLogFolder);
                var file = Path.Combine(DalvirixTool.DalvirixLogFolder, DateTime.Now.ToString("yyyyMMdd") + ".hsmslog");
                // Shared for reading and writing, so a viewer that keeps the log open does not
                // make logging fail.
                using (var stream = new FileStream(file, FileMode.Append, FileAccess.Write, FileShare.ReadWrite))
                using (var writer = new StreamWriter(stream))
                {
                    writer.WriteLine($"{DateTime.Now:yyyy-MM-dd HH:mm:ss.fff} [{level}] {message}");
                }
            }
        }
    }
}
