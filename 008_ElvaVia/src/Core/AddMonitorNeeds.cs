using System;
using System.Collections.Generic;
using System.IO;

namespace ElvaVia
{
    /// <summary>
    /// Where a monitor writes its log file and the lines it holds until written (logList, and logList2 as the second
    /// buffer while the first is written).
    /// </summary>
    public class Logger : IDisposable
    {
        public string dirPath = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Logs");
        public string filePath = "";
        public List<string> logList = new List<string>();
        public List<string> logList2 = new List<string>();

        public void Dispose()
        {
            logList.Clear();
            logList2.Clear();
        }
    }
}
