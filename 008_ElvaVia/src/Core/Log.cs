using System;
using System.Collections.Concurrent;

namespace ElvaVia
{
    /// <summary>
    /// The library's log: every LogInfo goes to the LogAdded subscribers, or waits in LogQ until a
    /// log view subscribes and drains it.
    /// </summary>
    public static class Log
    {
        public static ConcurrentQueue<LogInfo> LogQ = new ConcurrentQueue<LogInfo>();
        public static event Action<LogInfo> LogAdded;

        public static void Add(LogInfo info)
        {
            Action<LogInfo> handler = LogAdded;
            if (handler != null) handler(info);
            else LogQ.Enqueue(info);
        }

        /// <summary>
        /// Text of a negative driver code: the code with the family that raised it.
        /// </summary>
        public static string GetErrorString(int errorCode, DevType devType)
        {
            return devType == DevType.NONE ? string.Format("Error {0}", errorCode) : string.Format("{0} error {1}", devType, errorCode);
        }
    }
}
