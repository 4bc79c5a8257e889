/*
 * Builds one log entry held in public fields. Every constructor first runs the private one, which
 * stamps the local time to the millisecond and stores the sender's text and the title. Each public
 * constructor then sets the level, details, error code and error text according to which arguments
 * it was given.
 */
using System;

namespace ElvaVia
{
    public class LogInfo
    {
        public string time;
        public string title;
        public string sender;
        public string details;
        public string errorString;
        public LogLevel logLevel;
        public int errorCode;

        /// <summary>
        /// The sender must not be null, because ToString is called on it.
        /// </summary>
        private LogInfo(object sender, string title)
        {
            this.time = DateTime.Now.ToString("HH:mm:ss.fff");
            this.sender = sender.ToString();
            this.title = title;
        }

        public LogInfo(object sender, string title, LogLevel logLevel) : this(sender, title)
        {
            this.logLevel = logLevel;
            if (logLevel == LogLevel.CMD)
                details = "Success";
        }
        public LogInfo(object sender, string title, Exception ex) : this(sender, title)
        {
            // An exception always gives code -80000 and level NONE.
            errorCode = -80000;
            logLevel = LogLevel.NONE;
            errorString = ex.Message;
            details = ex.StackTrace;
        }
        public LogInfo(object sender, string title, string details) : this(sender, title)
        {
            this.details = details;
        }
        public LogInfo(object sender, string title, string details, LogLevel logLevel) : this(sender, title)
        {
            this.logLevel = logLevel;
            // For ERROR, the text moves into errorString with code -80002, and details is left
            // empty.
            if (logLevel == LogLevel.ERROR)
            {
                errorString = details;
                errorCode = -80002;
                this.details = string.Empty;
            }
            else
                this.details = details;
        }
        public LogInfo(object sender, string title, int errorCode, LogLevel logLevel = LogLevel.CMD) : this(sender, title)
        {
            this.errorCode = errorCode;
            this.logLevel = logLevel;
            // Only negative codes fetch an error string. A code of 0 leaves errorString null.
            if (errorCode < 0)
                errorString = Log.GetErrorString(errorCode, DevType.NONE);
        }
        /// <summary>
        /// This runs the error-code constructor with CMD first, so that the error lookup happens.
        /// It then sets the details and the caller's level.
        /// </summary>
        public LogInfo(object sender, string title, string details, int errorCode, LogLevel logLevel = LogLevel.CMD) : this(sender, title, errorCode, LogLevel.CMD)
        {
            this.details = details;

            this.errorCode = errorCode;
            this.logLevel = logLevel;
        }
    }
}
