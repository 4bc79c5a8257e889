/*
 * Holds text details of a finished motion command as event data: five string properties, each a
 * plain get/set over its own private field with no checks, so handlers read back exactly what the
 * raiser stored.
 */
using System;

namespace MotionBuilder4
{
    /// <summary>
    /// 运动指令完成消息事件
    /// </summary>
    public class LogEventArgs : EventArgs
    {
        #pragma warning disable
        /// <summary>
        /// The backing fields start as null and are never given defaults, so a handler must expect
        /// null for any value the raiser left unset.
        /// </summary>
        private string _logMessage;
        private string _logAxis;
        /// <summary>
        /// The error code is held as a string, not a number, so it is stored and returned in
        /// whatever text form the raiser gives.
        /// </summary>
        private string _errorCode;
        private string _command;
        private string _info;
        
        /// <summary>
        /// 轴日志信息
        /// </summary>
        public string LogMessage
        {
            get { return this._logMessage; }
            set { this._logMessage = value; }
        }

        /// <summary>
        /// 轴日志消息
        /// </summary>
        public string LogAxis
        {
            get { return this._logAxis; }
            set { this._logAxis = value; }
        }

        /// <summary>
        /// 错误信息代码
        /// </summary>
        public string ErrorCode
        {
            get { return this._errorCode; }
            set { this._errorCode = value; }
        }

        /// <summary>
        /// 完成指令的命令
        /// </summary>
        public string Command
        {
            get { return this._command; }
            set { this._command = value;}
        }

        /// <summary>
        /// 指令完成消息
        /// </summary>
        public string Info
        {
            get { return this._info; }
            set { this._info = value; }
        }
        #pragma warning restore
    }
}
