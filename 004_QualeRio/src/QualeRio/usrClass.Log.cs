/*
 * Turns log requests from the rest of the program into LogEventArgs and raises them through one
 * static event that every Log instance shares. It also appends exception details to a text file
 * under the application's startup folder. The exception overload skips every level check. The two
 * code-based overloads filter on curLogLevel, on the entry's own logLevel and on the sign of
 * errorCode. Negative codes that pass go to a private overload, which picks a text table by the
 * device type that is loaded or being loaded, puts the caller's info in front and raises the
 * event.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.IO;
using System.Windows.Forms;

namespace QualeRio
{
    /// <summary>
    /// Each instance keeps its own curLogLevel, exception text and last forwarded error code. The
    /// delegate behind the event is static, so entries from every instance reach the same
    /// subscribers, and a handler added once receives all of them.
    /// </summary>
    public class Log // Log 처리 Method 정의
    {
        /// <summary>
        /// 로그 레벨 : 로그가 출력되지 않음
        /// </summary>
        public const int LL_NONE   = 0;
        /// <summary>
        /// 로그 레벨 : 오류 발생시에만 출력
        /// </summary>
        public const int LL_ERROR  = 1;
        /// <summary>
        /// 로그 레벨 : 오류 발생 및  중요 보드 Command 실행 발생
        /// </summary>
        public const int LL_CMD    = 2;
        /// <summary>
        /// 로그 레벨 : 오류 발생 및  보드의 Setting 및 내부 설정값이 바뀌는 등의 정보가 출력됨
        /// </summary>
        public const int LL_SETUPCHANGE = 3;
        /// <summary>
        /// 로그 레벨 : 발생되는 로그는 모두 화면에 출력됨
        /// </summary>
        public const int LL_ALL = 4;
        /// <summary>
        /// 로그 레벨 : 에러도 아니고 커맨드도 아니지만 사용자에게 메시지를 표시해줌.
        /// </summary>
        public const int MESSAGE = 100;
        public const int INFO = 110;
        internal const int ERR_NONE    =  0;
        /// <summary>
        /// 현재 로그 레벨
        /// </summary>
        public int curLogLevel = LL_ERROR;
        /// <summary>
        /// Receives the formatted exception entry just before it is written. Each exception call
        /// overwrites it, so it only ever holds the latest entry written by this instance.
        /// </summary>
        string msg = "";
        /// <summary>
        /// Built once per instance from Application.StartupPath, so the target is the Logs
        /// subfolder of the folder the executable started from. File.AppendText creates a missing
        /// file but not a missing folder. The Logs folder therefore has to exist before the
        /// exception overload runs, or that call throws.
        /// </summary>
        string filePath = string.Format("{0}\\Logs\\Exceptions.txt", Application.StartupPath);
        /// <summary>
        /// Static invocation list behind OnOccurredLogHandler. It is null while nobody is
        /// subscribed, which is why each raise below checks it first.
        /// </summary>
        static LogEventHandler api;
        /// <summary>
        /// Holds the last negative code forwarded on the LL_SETUPCHANGE and LL_ALL path, so that
        /// consecutive repeats can be dropped. It starts at a positive value and is compared only
        /// with negative codes, so the first negative code an instance sees on that path is not
        /// suppressed.
        /// </summary>
        int errorCode_prv = 200;
        /// <summary>
        /// Static, so a subscriber registers once for the whole class rather than once per
        /// instance. The explicit accessors replace the default ones with the compare-and-exchange
        /// updates below, which add or remove handlers without taking a lock.
        /// </summary>
        public static event LogEventHandler OnOccurredLogHandler     
        {
            // Reads the current list, builds a combined delegate and stores it only if api still
            // equals what was read. If another thread changed api in between, CompareExchange
            // returns that newer value and the loop retries with it, so neither subscription is
            // lost. Example: both threads read null and thread B stores its handler first. Thread
            // A's exchange then returns B's delegate instead of null, so A combines again with B's
            // list and stores both handlers.
            add { LogEventHandler mevt = api; LogEventHandler check; do { check = mevt; LogEventHandler comb = (LogEventHandler)Delegate.Combine(check, value); mevt = System.Threading.Interlocked.CompareExchange(ref api, comb, check); } while (mevt != check); }
            // Uses the same retry loop for removal. Delegate.Remove drops the last occurrence of
            // value from the list. It returns the list unchanged when value is absent, and returns
            // null when the removed handler was the only one, which sets api back to null.
            remove { LogEventHandler mevt = api; LogEventHandler check; do { check = mevt; LogEventHandler rem = (LogEventHandler)Delegate.Remove(check, value); mevt = System.Threading.Interlocked.CompareExchange(ref api, rem, check); } while (mevt != check); }
        }

        /// <summary>
        /// Reports an exception whatever curLogLevel holds, including LL_NONE. ex must not be null,
        /// because its Message is read at once. Subscribers are told before the file write, so if
        /// appending fails they have already seen the entry and the exception from the file call
        /// reaches the caller.
        /// </summary>
        public void Add(string channel, string command, Exception ex)
        {            
            // ErrorCode carries the literal text Exception instead of a number, which sets these
            // entries apart from the code-based ones raised further down.
            LogEventArgs args = new LogEventArgs { LogAxis = channel, ErrorCode = "Exception", Command = command, LogMessage = ex.Message };
            // Raised only when someone is subscribed, with this instance passed as sender.
            if (api != null) api(this, args);
            // A second entry with blank channel, code and command carries only the stack trace, so
            // it follows the message as a separate entry. StackTrace is null for an exception
            // object that was never thrown.
            args = new LogEventArgs { LogAxis = "", ErrorCode = "", Command = "", LogMessage = ex.StackTrace };
            // Like the first raise, this is skipped when nothing is subscribed. The file write
            // below happens in either case.
            if (api != null) api(this, args);

            // The writer is opened and disposed on every call, so each entry is flushed and the
            // file is not held open between exceptions.
            using (StreamWriter line = File.AppendText(filePath))
            {
                // Only the time of day with milliseconds is stamped, not the date. Example:
                // channel X and command Move, with message Timeout at 14:03:07.125, give
                // [14:03:07.125]_X_Move, then Timeout, then the stack trace, each on its own line.
                msg = string.Format("[{0}]_{1}_{2}\r\n{3}\r\n{4}\r\n\r\n", DateTime.Now.ToString("HH:mm:ss.fff"), channel, command, ex.Message, ex.StackTrace);
                // WriteLine adds one more line break after the two that already end msg, so
                // entries in the file are separated by blank lines.
                line.WriteLine(msg);
            }
        }
        
        /// <summary>
        /// The default errorCode of 100 equals MESSAGE. A call such as Add(channel, command) with
        /// no code therefore takes the MESSAGE branch. It is raised whenever curLogLevel is not
        /// LL_NONE, whatever logLevel says.
        /// </summary>
        public void Add(string channel, string command, int errorCode = 100, int logLevel = LL_CMD)
        {            
            // Forwards to the full filter with empty info, so a MESSAGE entry that arrives through
            // this overload has an empty LogMessage.
            Add(channel, command, string.Empty, errorCode, logLevel);
        }

        /// <summary>
        /// Decides whether an entry is raised directly, sent to the code-to-text lookup, or
        /// dropped. Non-negative codes are raised as plain entries only when curLogLevel is above
        /// the entry's logLevel. Negative codes are routed by the entry's logLevel and reach the
        /// lookup without any comparison against curLogLevel. Nothing on this path writes to the
        /// exception file.
        /// </summary>
        public void Add(string channel, string command, string info, int errorCode = 100, int logLevel = LL_CMD)
        {
            // The only point where curLogLevel stops an entry outright. At any other current
            // level, negative codes still get through.
            if (curLogLevel == LL_NONE)
                return;
            LogEventArgs args;
            // Checked before any level comparison, so MESSAGE entries bypass logLevel entirely and
            // bypass curLogLevel apart from LL_NONE.
            if (errorCode == MESSAGE)
            {
                // Inside this branch errorCode is always MESSAGE, so ErrorCode reads 100 and
                // LogMessage is the caller's info unchanged.
                args = new LogEventArgs { LogAxis = channel, ErrorCode = errorCode == 0 ? "-" : errorCode.ToString(), Command = command, LogMessage = info };
                if (api != null) api(this, args);                
            }
            else if (errorCode >= 0 && curLogLevel > logLevel) ///Command 단순 로깅
            {
                // Example: curLogLevel LL_ALL (4) with logLevel LL_CMD (2) and errorCode 5 passes
                // because 4 > 2, and ErrorCode reads 5. An errorCode of 0 shows as a dash. With
                // the default curLogLevel of LL_ERROR (1), only entries whose logLevel is below 1,
                // such as LL_NONE, pass, so plain LL_CMD entries are dropped.
                args = new LogEventArgs { LogAxis = channel, ErrorCode = errorCode == 0 ? "-" : errorCode.ToString(), Command = command, LogMessage = info };
                if (api != null) api(this, args);
            }
            else
            {
                // Switches on the entry's logLevel, not on curLogLevel. Non-negative codes that
                // failed the level test also arrive here. Every case requires errorCode < 0, so
                // those codes end up dropped.
                switch (logLevel)
                {
                    case LL_ERROR:
                        // The four-argument call binds to the private overload below, because that
                        // overload matches without filling in defaults. The call therefore goes
                        // straight to the lookup instead of back into this filter.
                        if (errorCode < 0) 
                          Add(channel, command, info, errorCode);
                        break;
                    case LL_CMD:
                        // Example: curLogLevel LL_ERROR, logLevel LL_CMD, errorCode -1020. The
                        // MESSAGE test and the level test both fail. This case sees a negative
                        // code and forwards it, even though LL_CMD is above the current level.
                        if (errorCode < 0 )
                            Add(channel, command, info, errorCode);
                        break;
                    case LL_SETUPCHANGE:
                    // Shares LL_SETUPCHANGE's handling. This path adds two conditions that
                    // LL_ERROR and LL_CMD do not have: a current device must exist, and the code
                    // must not repeat the one just forwarded.
                    case LL_ALL://* 발생되는 모든 Command가 전부 출력
                        if (errorCode < 0 )
                        {
                            // While Device.CurrentDevice is null, negative codes at these two
                            // levels are dropped. LL_ERROR and LL_CMD codes still reach the lookup
                            // in that state and are read with Device.loadingDeviceType.
                            if(Device.CurrentDevice != null)
                            {
                                // Only back-to-back repeats are dropped. Example on one instance:
                                // the sequence -5, -5, -7, -5 forwards the first -5, drops the
                                // second, forwards -7 and then forwards -5 again. Codes forwarded
                                // through LL_ERROR or LL_CMD do not update errorCode_prv.
                                if (errorCode == errorCode_prv) // 중복된 Error 출력 방지
                                    return;
                                Add(channel, command, info, errorCode);
                                // Updated only after forwarding. An exception inside the lookup or
                                // inside a subscriber is caught there, so this line still runs in
                                // that case.
                                errorCode_prv = errorCode;
                            }
                        }
                        break;
                    // A logLevel outside the four cases, such as LL_NONE or MESSAGE passed as a
                    // level, leaves negative codes unreported.
                    default:
                        break;
                }
            }
        }

        /// <summary>
        /// Turns a negative code into text for the active device family and raises the entry. Its
        /// only callers are the LL_ERROR, LL_CMD, LL_SETUPCHANGE and LL_ALL cases above, which
        /// forward only codes below zero.
        /// </summary>
        void Add(string channel, string command, string info, int errorCode)
        {
            // ErrorCode is fixed from the caller's value before any device-specific parsing. For
            // PCI_Pulse, the code shown and the code used for the text lookup can therefore be
            // different numbers.
            LogEventArgs args = new LogEventArgs { LogAxis = channel, ErrorCode = errorCode == 0 ? "-" : errorCode.ToString(), Command = command };

            // The try also covers raising the event at the end. An exception thrown by a
            // subscriber is caught below instead of reaching the caller of Add.
            try
            {
                // Uses the device's own type once Device.CurrentDevice is set and v.isLoadComplete
                // is true. Otherwise it falls back to Device.loadingDeviceType, so errors raised
                // during loading are read with the table of the type being loaded. A device type
                // without a case here leaves LogMessage unset.
                switch (Device.CurrentDevice!=null && v.isLoadComplete ? Device.CurrentDevice.deviceType : Device.loadingDeviceType)                
                {
                    // This family is the only one that rewrites errorCode before the lookup.
                    case d.DevType.PCI_Pulse: // CPMM
                        #region log for pci pulse motion
                        // The lookup below uses whatever cmmErrParseReason returns, not the
                        // caller's code. args.ErrorCode keeps the caller's value that was set
                        // earlier.
                        errorCode = CMDLL.SafeNativeMethods.cmmErrParseReason(errorCode);
                        // Values not listed, including positive ones, fall to the default text.
                        switch (errorCode)
                        {
                            // The -290 to -1633 block covers memory, handle, parameter, file,
                            // event and latch-queue failures. Several of these numbers carry
                            // nearly the same text as the same numbers in the cEIP table.
                            case -290: args.LogMessage = "Memory allocation fail"; break;
                            case -292: args.LogMessage = "Global memory allocation fail"; break;
                            case -310: args.LogMessage = "ISR registration fail"; break;
                            case -400: args.LogMessage = "Cause divide by zero error"; break;
                            case -500: args.LogMessage = "Number of data is too small or too big"; break;
                            case -600: args.LogMessage = "Version(of file or device) mismatch"; break;
                            case -1010: args.LogMessage = "Invalid device id"; break;
                            case -1020: args.LogMessage = "Invalid Handle"; break;
                            case -1030: args.LogMessage = "UnSupported Function"; break;
                            case -1101: args.LogMessage = "Invalid Parameter"; break;
                            case -1105: args.LogMessage = "Invalid Channel"; break;
                            case -1111: args.LogMessage = "Invalid Input Range(AI / AO)"; break;
                            case -1121: args.LogMessage = "Invalid input or output frequency"; break;
                            case -1150: args.LogMessage = "File create fail"; break;
                            case -1511: args.LogMessage = "File open fail"; break;
                            case -1522: args.LogMessage = "File reading fail"; break;
                            case -1550: args.LogMessage = "Event handle creation fail"; break;
                            case -1560: args.LogMessage = "Interrupt event instance creation fail"; break;
                            case -1570: args.LogMessage = "D/I state change monitor thread creation fail"; break;
                            case -1580: args.LogMessage = "Buffer size is too small"; break;
                            case -1590: args.LogMessage = "The installed hardware does not support a high-resolution performance counter"; break;
                            case -1600: args.LogMessage = "The range of some parameter is out of range"; break;
                            case -1610: args.LogMessage = "buffer pointer is NULL"; break;
                            case -1620: args.LogMessage = "buffer size if too big"; break;
                            case -1630: args.LogMessage = "LteQueue Error Base"; break;
                            case -1631: args.LogMessage = "Queue buffer is not allocated (refer to cmmLtcQue_SetSize() function)"; break;
                            case -1632: args.LogMessage = "There's no new latch data in the queue buffer"; break;
                            case -1633: args.LogMessage = "'Index' argument of cmmLtcQue_PeekAt() function is invalid"; break;
                            // -5001 to -5020 describe why an axis stopped. In the cEIP table,
                            // -5001 instead carries a note that it never occurs, so the same
                            // number yields different text per device family.
                            case -5001: args.LogMessage = "On Motion"; break;
                            case -5002: args.LogMessage = "Abnormally stopped by positive soft limit"; break;
                            case -5003: args.LogMessage = "Abnormally stopped by negative soft limit"; break;
                            case -5004: args.LogMessage = "Abnormally stopped by comparator3"; break;
                            case -5005: args.LogMessage = "Abnormally stopped by comparator4"; break;
                            case -5006: args.LogMessage = "Abnormally stopped by comparator5"; break;
                            case -5007: args.LogMessage = "Abnormally stopped by (+) external limit"; break;
                            case -5008: args.LogMessage = "Abnormally stopped by (-) external limit"; break;
                            case -5009: args.LogMessage = "Abnormally stopped by alarm input signal"; break;
                            case -5010: args.LogMessage = "Abnormally stopped by CSTP input signal"; break;
                            case -5011: args.LogMessage = "Abnormally stopped by CEMG input signal"; break;
                            case -5012: args.LogMessage = "Abnormally stopped by SD input signal"; break;
                            case -5013: args.LogMessage = "Abnormally stopped by operation data error"; break;
                            case -5014: args.LogMessage = "Abnormally stopped by other axis error during interpolation"; break;
                            case -5015: args.LogMessage = "An overflow occurred in the PA/PB input buffer"; break;
                            case -5016: args.LogMessage = "Out of range position counter during interpolation"; break;
                            case -5017: args.LogMessage = "An EA/EB input error occurred (does not stop)"; break;
                            case -5018: args.LogMessage = "An PA/PB input error occurred (does not stop)"; break;
                            case -5019: args.LogMessage = "Abnormally stopped because slave axis has been stopped"; break;
                            case -5020: args.LogMessage = "Abnormally stopped by software emergency setting"; break;
                            case -5110: args.LogMessage = "Master output mode is not CW/CCW mode"; break;
                            case -5120: args.LogMessage = "Slave start fail ( Motion state is not 'Wait for Pulsar Input"; break;
                            case -5130: args.LogMessage = "Speed range over"; break;
                            case -5140: args.LogMessage = "Speed setting value is not valid"; break;
                            case -5150: args.LogMessage = "Invalid interpolation map"; break;
                            case -5160: args.LogMessage = "Invalid List-Motion Map"; break;
                            case -5170: args.LogMessage = "Motion command is skipped because the axis is already running."; break;
                            case -5180: args.LogMessage = "Interpolated position compare output map is not valid"; break;
                            case -5190: args.LogMessage = "Position data for circular interpolation is invalid"; break;
                            case -5200: args.LogMessage = "failed to add an job item to 'extend list motion'"; break;
                            case -5300: args.LogMessage = "'Extended ListMotion' is not active."; break;
                            // -9999 and default give identical text, so LogMessage alone cannot
                            // tell an unlisted code from -9999. The ErrorCode field still shows
                            // the number.
                            case -9999: args.LogMessage = "UnKnown Error Occurred"; break;
                            default: args.LogMessage = "UnKnown Error Occurred"; break;
                        }
                        #endregion
                        break;
                    // Looked up on the raw code, with no parsing step. This table spans -1 down to
                    // -500000 and includes Korean texts for daemon, library-load, node and
                    // download codes.
                    case d.DevType.cEIP: //System.DLL
                        #region log for system.dll
                        switch (errorCode)
                        {
                            // -1 to -4 name the function family that failed. The same numbers mean
                            // other things elsewhere; in the shared RTEX table, for example, -1
                            // reads Invalid Buffer range. That is why the device type chosen above
                            // decides the text.
                            case -1: args.LogMessage = "모션 함수 수행에 알 수 없는 오류가 발생하였습니다."; break;
                            case -2: args.LogMessage = "DIO 함수의 수행에 알 수 없는 오류가 발생하였습니다."; break;
                            case -3: args.LogMessage = "AD/DA 함수의 수행에 알 수 없는 오류가 발생하였습니다."; break;
                            case -4: args.LogMessage = "범용 함수 수행에 알 수 없는 오류가 발생하였습니다."; break;
                            case -101: args.LogMessage = "communication timeout error."; break;
                            case -102: args.LogMessage = "Packet data error."; break;
                            case -103: args.LogMessage = "checksum mismatch."; break;
                            case -104: args.LogMessage = "fail to erase flash-memory."; break;
                            case -105: args.LogMessage = "Undefined control command has been received."; break;
                            case -290: args.LogMessage = "Memory allocation fail."; break;
                            // -291 maps to an empty string, as does every unlisted code in this
                            // table. The final entry then becomes info followed by a bare line
                            // break.
                            case -291: args.LogMessage = ""; break;
                            case -292: args.LogMessage = "Global memory allocation fail."; break;
                            case -310: args.LogMessage = "ISR(Interrupt Service Routine) registerration fail."; break;
                            case -400: args.LogMessage = "Cause divide by zero error."; break;
                            case -500: args.LogMessage = "Number of data is too small or too big."; break;
                            case -600: args.LogMessage = "Version(of file or device) mismatch."; break;
                            case -601: args.LogMessage = "fail to erase a flash-memory sector."; break;
                            case -602: args.LogMessage = "fail to write a flash-memory sector."; break;
                            case -603: args.LogMessage = "fail to copy whole data from source sector to target sector."; break;
                            case -604: args.LogMessage = "cannot modify the sector."; break;
                            case -605: args.LogMessage = "TSysConfig 의 dwSign 값이 SYS_CFG_SIGN 과 맞지 않음."; break;
                            case -606: args.LogMessage = "TSysConfig 의 dwComment 의 최대 허용바이트수 초과됨."; break;
                            case -1010: args.LogMessage = "User set invalid device id. Refer to “DeviceId” property"; break;
                            case -1020: args.LogMessage = "Device handle is not valid. This means that loading a device has been failed or not performed. Refer to “ceGnLoad” function."; break;
                            case -1030: args.LogMessage = "User called an unsupported function for the specified product."; break;
                            case -1101: args.LogMessage = "Some of the function parameters are invalid."; break;
                            case -1105: args.LogMessage = "The channel setting parameter(s) is(are) invalid."; break;
                            case -1111: args.LogMessage = "Invalid range value (AI, AO)."; break;
                            case -1121: args.LogMessage = "User selected invalid frequency range."; break;
                            case -1501: args.LogMessage = "File creation has been failed."; break;
                            case -1511: args.LogMessage = "File openning has been failed."; break;
                            case -1522: args.LogMessage = "File reading fail."; break;
                            case -1550: args.LogMessage = "Event handle creation has been failed."; break;
                            case -1560: args.LogMessage = "Interrupt event instance creation has been failed."; break;
                            case -1570: args.LogMessage = "D/I state change monitor thread creation fail."; break;
                            case -1580: args.LogMessage = "Buffer size is too small."; break;
                            case -1590: args.LogMessage = "The installed hardware doesn’t support a high-resolution performance counter(when cemUtlDelayMicroSec() had failed)."; break;
                            case -1600: args.LogMessage = "The range of some parameter is out of range that it is occurred."; break;
                            case -1601: args.LogMessage = "Wrong range mode."; break;
                            case -5001: args.LogMessage = "This code is just a symbolic code. This error will never occur."; break;
                            case -5002: args.LogMessage = "Abnormally stopped by positive soft limit."; break;
                            case -5003: args.LogMessage = "Abnormally stopped by negative soft limit."; break;
                            case -5004: args.LogMessage = "Abnormally stopped by comparator3."; break;
                            case -5005: args.LogMessage = "Abnormally stopped by comparator4."; break;
                            case -5006: args.LogMessage = "Abnormally stopped by comparator5."; break;
                            case -5007: args.LogMessage = "Abnormally stopped by (+) external limit."; break;
                            case -5008: args.LogMessage = "Abnormally stopped by (-) external limit."; break;
                            case -5009: args.LogMessage = "Abnormally stopped by alarm input signal."; break;
                            case -5010: args.LogMessage = "Abnormally stopped by CSTP input signal."; break;
                            case -5011: args.LogMessage = "Abnormally stopped by CEMG input signal."; break;
                            case -5012: args.LogMessage = "Abnormally stopped by SD input signal. "; break;
                            case -5013: args.LogMessage = "Abnormally stopped by operation data error."; break;
                            case -5014: args.LogMessage = "Abnormally stopped by other axis error during interpolation."; break;
                            case -5015: args.LogMessage = "An overflow occurred in the PA/PB input buffer."; break;
                            case -5016: args.LogMessage = "Out of range position counter during interpolation."; break;
                            case -5017: args.LogMessage = "An EA/EB input error occurred (does not stop)."; break;
                            case -5018: args.LogMessage = "An PA/PB input error occurred (does not stop)."; break;
                            case -5019: args.LogMessage = "Abnormally stopped because slave axis has been stopped (Only in Master/Slave mode)."; break;
                            case -5020: args.LogMessage = "Abnormally stopped by software emergency setting."; break;
                            case -5110: args.LogMessage = "Master output mode is not CW/CCW mode during Master/Slave operation."; break;
                            case -5120: args.LogMessage = "Slave start has been failed during Master/Slave operation."; break;
                            case -5130: args.LogMessage = "Speed setting value exceeds setting range."; break;
                            case -5140: args.LogMessage = "Speed setting value is not valid."; break;
                            case -5142: args.LogMessage = "Acceleration setting value is too low."; break;
                            case -5143: args.LogMessage = "Acceleration setting value is too high."; break;
                            case -5144: args.LogMessage = "Deceleration setting value is too low."; break;
                            case -5145: args.LogMessage = "Deceleration setting value is too high."; break;
                            case -5150: args.LogMessage = "Invalid Interpolation Map."; break;
                            case -5160: args.LogMessage = "Invalid List-Motion Map."; break;
                            case -5170: args.LogMessage = "Motion command has been skipped because the axis is already running."; break;
                            case -5180: args.LogMessage = "Motion command is skipped because the pre-register is full of an axis."; break;
                            case -5190: args.LogMessage = "Specified latch-que size is too big."; break;
                            case -5191: args.LogMessage = "Latch-que is not allocated."; break;
                            case -9999: args.LogMessage = "Unknown Error."; break;
                            // -11000 and -20000 to -20009 cover control messages and communication
                            // with a daemon process. -20003 and -1020 both mention ceGnLoad.
                            case -11000: args.LogMessage = "컨트롤 메시지 전송이 실패하였습니다."; break;
                            case -20000: args.LogMessage = "데몬 서비스 프로세스와 통신이 중단 되었습니다. 이 오류는 ceSDKDaemon 이 수행중이지 않거나 , 서비스 프로세스가 동작중이지 않을 때 나타납니다."; break;
                            case -20001: args.LogMessage = "데몬 서비스 프로세스와의 통신을 위한 SOCKET 개방에 실패하였습니다"; break;
                            case -20002: args.LogMessage = "데몬 서비스 프로세스와의 통신 시간이 초과하였습니다. 지정된 시간 동안 데몬 서비스 프로세스는 응답이 없었습니다."; break;
                            case -20003: args.LogMessage = "해당 함수를 구동하려고 하였으나, ceGnLoad 함수가 호출되지 않았습니다."; break;
                            case -20004: args.LogMessage = "데몬 서비스 프로세스와의 통신 중 수신이 실패하였습니다. 수신된 데이터의 길이는 0 이거나 그 이하 입니다."; break;
                            case -20005: args.LogMessage = "공유메모리를 개방하는 작업을 실패하였습니다."; break;
                            case -20006: args.LogMessage = "데몬 프로세스가 실행 되지 않았습니다. 데몬 프로세스 자체가 구동중이지 않을 수 있습니다."; break;
                            case -20007: args.LogMessage = "데몬 프로세스의 활성화가 되지 않았습니다. 데몬 프로세스 자체가 구동 중이나, 준비 작업이 완료되지 않은 경우에 발생합니다. 이 상태가 지속되면, 폐사로 문의하여 주시기 바랍니다."; break;
                            case -20008: args.LogMessage = "올바르지 않은 원격 노드 ID 입니다."; break;
                            case -20009: args.LogMessage = "올바르지 않은 보간 맵 번호입니다."; break;
                            // -50000 to -50004 concern library loading, debug mode, channels and
                            // node range. -51000 refers back to -50004.
                            case -50000: args.LogMessage = "라이브러리 로드가 이미 완료되어 있어, 더 이상 로드 할 필요가 없습니다."; break;
                            case -50001: args.LogMessage = "디버그 모드를 설정하는 동안 오류가 발생하였습니다."; break;
                            case -50002: args.LogMessage = "라이브러리 로드가 되지 않아서, 동작할 수 없습니다."; break;
                            case -50003: args.LogMessage = "모션, DIO, AD/DA등의 채널 개수를 얻어 오거나 관련 처리부에서 채널을 찾을 수 없거나 실패하였습니다."; break;
                            case -50004: args.LogMessage = "입력한 노드의 범위가 초과하였습니다. 노드 번호는 0 부터 255 이하로 사용됩니다."; break;
                            case -51000: args.LogMessage = "입력한 노드 번호가 유효하지 않습니다. -50004 번 에러를 참조하십시오."; break;
                            case -51001: args.LogMessage = "해당 노드는 노드 정보 획득 시에 등록되지 않은 노드입니다."; break;
                            case -51002: args.LogMessage = "올바르지 않은 전역 채널 번호입니다."; break;
                            case -51003: args.LogMessage = "반환되는 채널은 올바른 채널 번호가 아닙니다."; break;
                            case -51004: args.LogMessage = "전역 설정이 올바르지 않습니다."; break;
                            case -61000: args.LogMessage = "해당 모션 축은 구동 중이지 않습니다. 구동 중이지 않은 축에 대해서 SxStop 이나 SxStopEmg 를 수행하였습니다."; break;
                            case -70000: args.LogMessage = "다축 이송 함수의 매개변수가 올바르지 않습니다."; break;
                            case -81000: args.LogMessage = "보간 제어를 수행하려고 하는 맵은 이미 등록되어 있습니다."; break;
                            case -81001: args.LogMessage = "보간 제어를 수행하려고 하는 맵은 등록되지 않은 맵이거나, 등록되지 않은 맵을 제거하려고 하였습니다."; break;
                            case -81002: args.LogMessage = "보간 제어를 수행하려고 맵을 구성하였습니다만, 해당 노드에서 벗어나는 모션 축수를 선택하였습니다"; break;
                            // -100000 to -100004 cover default download, upload and download-file
                            // cases in which the node count is zero or less.
                            case -100000: args.LogMessage = "Default 다운로드를 대상으로 하는 디폴트 설정값을 요구하는 노드가 0 개 입니다."; break;
                            case -100001: args.LogMessage = "업로드를 대상으로 하는 노드가 0 개입니다."; break;
                            case -100002: args.LogMessage = "다운로드를 하려고 하는 대상 파일을 읽을 수 없습니다."; break;
                            case -100003: args.LogMessage = "다운로드를 하려고 하는 대상 파일의 내부 노드 개수가 0 이거나, 그 이하입니다."; break;
                            case -100004: args.LogMessage = "다운로드를 하려고 하는 대상 파일을 통해 다운로드를 하였으나, 실제 다운로드된 노드가 0이거나, 그 이하입니다."; break;
                            case -500000: args.LogMessage = "현재 기능이 지원되지 않는 함수입니다."; break;
                            // Unlisted codes get an empty string here. The other tables with a
                            // default text fall back to an unknown-error message instead.
                            default: args.LogMessage = ""; break;
                        }
                        #endregion
                        break;
                    // Seven device types share one table, so a change here applies to all seven.
                    case d.DevType.RTEX: // RTEX, NMC2_3 // MLinkX.DLL
                    case d.DevType.MLink2:
                    case d.DevType.MLink3:
                    case d.DevType.SSCNET3:
                    case d.DevType.RTEX_Pulse:
                    case d.DevType.ML2_Pulse:
                    case d.DevType.ML3_Pulse:
                        #region mlinkx.dll
                        switch (errorCode)
                        {
                            // -1 to -17 are buffer, queue, memory and parameter failures. -4, -7
                            // and -9 are not listed and fall to the default.
                            case -1:    args.LogMessage = "Invalid Buffer range"; break;
                            case -2:    args.LogMessage = "Listed Queue Full"; break;
                            case -3:    args.LogMessage = "WDM 드라이버와의 데이터 교환 실패"; break;
                            case -5:    args.LogMessage = "Immediately Reply Fail"; break;
                            case -6:    args.LogMessage = "Immediately Queue Full"; break;
                            case -8:    args.LogMessage = "Not Enough memory"; break;
                            case -10:   args.LogMessage = "Some of the function parameters are invalid"; break;
                            case -11:   args.LogMessage = "The axis setting parameter(s) is (are) invalid"; break;
                            case -12:   args.LogMessage = "Speed setting value is not valid"; break;
                            case -13:   args.LogMessage = "Invalid Interpolation Map"; break;
                            case -14:   args.LogMessage = "Invalid Listed-Motion Map"; break;
                            case -15:   args.LogMessage = "Invalid number of axis(Mx)"; break;
                            case -16:   args.LogMessage = "Invalid Config File Path"; break;
                            case -17:   args.LogMessage = "Invalid Control Mode Applied"; break;
                            // -50 to -55 are stop reasons. In the EtherCAT table, -50 instead
                            // means an invalid axis setup in an interpolation map.
                            case -50:   args.LogMessage = "Abnormally stopped by Positive soft limit"; break;
                            case -51:   args.LogMessage = "Abnormally stopped by Negative soft limit"; break;
                            case -52:   args.LogMessage = "Abnormally stopped by (+) external limit"; break;
                            case -53:   args.LogMessage = "Abnormally stopped by (-) external limit"; break;
                            case -54:   args.LogMessage = "Abnormally stopped by alarm input signal"; break;
                            case -55:   args.LogMessage = "Abnormally stopped by communication error between NC and Slave nodes"; break;
                            case -60:   args.LogMessage = "Motion Command has been skipped because the axis is already running"; break;
                            case -61:   args.LogMessage = "Motion Command has been skipped because Alarm signal"; break;
                            case -62:   args.LogMessage = "Motion Command has been skipped because the ServoPack state is OFF"; break;
                            case -63:   args.LogMessage = "Motion Command ServoOn has been failed in retry command"; break;
                            case -64:   args.LogMessage = "Motion Command ServoOff has been failed in retry command"; break;
                            case -71:   args.LogMessage = "Motion Command has been skipped by software emergency"; break;
                            case -87:   args.LogMessage = "Library Command Parameter is Invalid"; break;
                            case -110:  args.LogMessage = "File read error : .sys"; break;
                            // -1000 to -1092 concern slave devices, analog and digital I/O,
                            // homing, status reads and master/slave registration. -1032 repeats
                            // the text of -5.
                            case -1000: args.LogMessage = "Slave Device is Not Servo Driver"; break;
                            case -1001: args.LogMessage = "Slave Device is Not NETIO Node Master"; break;
                            case -1002: args.LogMessage = "Slave Device is Not Connected"; break;
                            case -1010: args.LogMessage = "Slave Channel in Device is Out of Range"; break;
                            case -1011: args.LogMessage = "Given Parameter is Out of Range"; break;
                            case -1012: args.LogMessage = "Parameter buffer is NUL"; break;
                            case -1013: args.LogMessage = "Motion IxMapIndex is Out of Range"; break;
                            case -1020: args.LogMessage = "AiSetVoltRangeMode Failed"; break;
                            case -1021: args.LogMessage = "AiGetVoltRangeMode Failed"; break;
                            case -1022: args.LogMessage = "AiGetRangeDigit Failed"; break;
                            case -1031: args.LogMessage = "AiGetVolt Failed"; break;
                            case -1032: args.LogMessage = "Immediately Reply Fail"; break;
                            case -1033: args.LogMessage = "AiGetCurrent Failed"; break;
                            case -1041: args.LogMessage = "AoOutVolt Failed"; break;
                            case -1042: args.LogMessage = "AoOutDigit Failed"; break;
                            case -1043: args.LogMessage = "AoOutCurrent Failed"; break;
                            case -1050: args.LogMessage = "DI/DO Type is not match"; break;
                            case -1060: args.LogMessage = "CfgMioProperty ID is Invalid"; break;
                            case -1061: args.LogMessage = "CfgMioProperty Dist/Speed Unit is 0"; break;
                            case -1070: args.LogMessage = "HomeSetSuccess Failed"; break;
                            case -1080: args.LogMessage = "ReadMotionState Failed"; break;
                            case -1081: args.LogMessage = "ReadMIOStatus Failed"; break;
                            case -1082: args.LogMessage = "StGetCount Failed"; break;
                            case -1083: args.LogMessage = "StGetSpeed Failed"; break;
                            case -1090: args.LogMessage = "Master/Slave register Failed"; break;
                            case -1091: args.LogMessage = "Master/Slave register Axis is Invalid"; break;
                            case -1092: args.LogMessage = "Master/Slave register Axis is same"; break;
                            case -1168: args.LogMessage = "Device is not detected"; break;
                            case -4319: args.LogMessage = "Device is not available"; break;
                            // Catches every code not listed above, including the gaps between the
                            // listed ranges.
                            default:    args.LogMessage = "UnKnown Error Occurred"; break;
                        }
                        #endregion
                        break;
                    // EtherCAT and Soft_EtherCAT share the largest table. The inline comments
                    // split it into ranges for general, command, mailbox, PDO, IPC and motion
                    // errors.
                    case d.DevType.EtherCAT: // CEH7, CEHC, ECM2_3
                    case d.DevType.Soft_EtherCAT: // CEHC
                        #region ECM2_3
                        switch (errorCode)
                        {
                            // -5 to -184 cover device loading, versions, IDs, handles, shared
                            // memory, files, XML reading and firmware.
                            case -5:        args.LogMessage = "ecERR_DEVICE_NOT_LOADED (지정된 디바이스가 로드되지 않은 경우)"; break;
                            case -6:        args.LogMessage = "ecERR_WDM_VER_READ_FAIL (WDM 드라이버에서 버전 정보를 읽는데 실패한 경우)"; break;
                            case -7:        args.LogMessage = "ecERR_FW_VER_READ_FAIL (Firmware 버전 정보를 읽는데 실패한 경우)"; break;
                            case -8:        args.LogMessage = "ecERR_DEV_BOOT_TIMEOUT (Master Device가 지정된 시   간 안에 부팅이 완료되지 않은 경우)"; break;
                            case -9:        args.LogMessage = "ecERR_DEV_BOOT_NOT_COMPT (Master Device가 아직 부트업이 완료되지 않은 경우)"; break;
                            case -10:       args.LogMessage = "ecERR_INVALID_BOARDID"; break;
                            case -11:       args.LogMessage = "ecERR_INVALID_DEVIDX"; break;
                            case -12:       args.LogMessage = "ecERR_INVALID_VERSION (SDK(DLL), WDM 드라이버, 펌웨어(Firmware) 상호간에 버전이 호환되지 않는 경우)"; break;
                            case -20:       args.LogMessage = "ecERR_INVALID_NETID"; break;
                            case -25:       args.LogMessage = "ecERR_INVALID_SLAVEID (슬레이브 인덱스 또는 슬레이브 주소가 잘못된 경우)"; break;
                            case -30:       args.LogMessage = "ecERR_INVALID_CHANNEL (축번호 또는 채널번호 등이 잘못된 경우)"; break;
                            case -40:       args.LogMessage = "ecERR_INVALID_IXMAP_IDX (Motion 제어 기능에서 Interpolation 보간 맵 번호가 잘못된 경우)"; break;
                            case -50:       args.LogMessage = "ecERR_INVALID_IXMAP_AXES (IXMAP에 포함된 축의 구성이 잘못된 경우)"; break;
                            case -55:       args.LogMessage = "ecERR_INVALID_LMMAP_IDX (리스트모션 보간 맵 번호가 잘못된 경우)"; break;
                            case -60:       args.LogMessage = "ecERR_INVALID_FUNC_ARG (함수의 매개변수가 유효하지 않은 값인 경우)"; break;
                            case -65:       args.LogMessage = "ecERR_INVALID_HANDLE (Invalid handle value가 매개변수로 전달된 경우)"; break;
                            case -66:       args.LogMessage = "ecERR_INVALID_RESULT_DATA (결과 데이터가 유효하지 않은 경우)"; break;
                            case -67:       args.LogMessage = "ecERR_INVALID_SIZE_INFO (크기 관련 데이터 정보가 유효하지 않은 경우)"; break;
                            case -69:       args.LogMessage = "ecERR_NULL_DLLNETCTXT"; break;
                            case -70:       args.LogMessage = "ecERR_NULL_WDMNETCTXT (WDM 드라이버에서 제공하는 공유메모리 포인터가 NULL인 경)"; break;
                            case -71:       args.LogMessage = "ecERR_NULL_INPDOLMEM (WDM 드라이버에서 제공하는 InPDO용 논리메모리 포인터가 NULL인 경우)"; break;
                            case -72:       args.LogMessage = "ecERR_NULL_OUTPDOLMEM *WDM 드라이버에서 제공하는 OutPDO용 논리메모리 포인터가 NULL인 경우)"; break;
                            case -73:       args.LogMessage = "ecERR_INVALID_AXIS_INPDO_TYPE (현재 설정되어 있는 Axis InputPDO 형식이 원하는 데이터를 지원하지 않음)"; break;
                            case -80:       args.LogMessage = "ecERR_INVALID_SECTION_ID (PDO Section ID가 올바르지 않거나, 환경설정된 섹션 리스트에 없는 경우)"; break;
                            case -90:       args.LogMessage = "ecERR_INVALID_LOG_MEM_ADDR (Logical Memory의 주소값이 올바르지 않은 경우)"; break;
                            case -95:       args.LogMessage = "ecERR_INVALID_BUFFER (버퍼의 주소값이 유효하지 않은 경우)"; break;
                            case -100:      args.LogMessage = "ecERR_INVALID_IO_CHAN_MAP_DATA (I/O 채널 맵핑 데이터의 일부 멤버값이 올바르지 않은 경우)"; break;
                            case -110:      args.LogMessage = "ecERR_INVALID_FILE_PATH (지정한 파일의 경로가 잘못되었거나 파일이 없는 경우)"; break;
                            case -111:      args.LogMessage = "ecERR_INTERNAL_PROCESS_FAULT (내부 연산 오류)"; break;
                            case -112:      args.LogMessage = "ecERR_MUTEX_CREATE_FAIL (Mutex 생성 실패)"; break;
                            case -113:      args.LogMessage = "ecERR_EVENT_CREATE_FAIL (이벤트 핸들 생성 실패)"; break;
                            case -114:      args.LogMessage = "ecERR_THREAD_CREATE_FAIL (쓰레드 생성 실패)"; break;
                            case -120:      args.LogMessage = "ecERR_FILE_OPEN_FAIL"; break;
                            case -125:      args.LogMessage = "ecERR_FILE_NOT_FOUND (지정한 파일이 검색되지 않은 경우)"; break;
                            case -130:      args.LogMessage = "ecERR_FILE_READ_ERROR (파일을 읽는 과정에서 에러가 발생한 경우)"; break;
                            case -140:      args.LogMessage = "ecERR_FILE_VERIF_DATA_ERROR (CFG파일 Verfication을 수행했을 때 상호간의 데이터가 일치하지 않는 경우)"; break;
                            case -150:      args.LogMessage = "ecERR_MEM_ALLOC_FAIL (Memory Allocation fail)"; break;
                            case -160:      args.LogMessage = "ecERR_XML_POS_SAVE_ERR (XML 데이터 읽기할 때 현재의 TREE position을 저장하는데 오류가 발생한 경우)"; break;
                            case -165:      args.LogMessage = "ecERR_XML_ELEM_NOT_FOUND (XML 데이터 읽기할 때 지정한 Element가 검색되지 않은 경우)"; break;
                            case -166:      args.LogMessage = "ecERR_INVALID_ODLIST_LEN_INFO (슬레이브로부터 전달된 SDO Info. OD List의 크기 정보가 유효하지 않은 경우)"; break;
                            case -180:      args.LogMessage = "ecERR_INVALID_FIRMWARE_SIGN (마스터장치에 다운로드 되어 있는 펌웨어의 signature가 유효하지 않은 경우)"; break;
                            case -181:      args.LogMessage = "ecERR_FW_VERIF_DATA_MISMATCH (F/W Download를 한 후에 Verify 과정에서 데이터가 일치하지 않은 경우)"; break;
                            case -182:      args.LogMessage = "ecERR_EEPROM_WRITE_FAIL (ESC의 EEPROM에 데이터 쓰기 실패)"; break;
                            case -183:      args.LogMessage = "ecERR_IMPROPER_AL_STATE (AL-STATE가 적절하지 않은 경우)"; break;
                            case -184:      args.LogMessage = "ecERR_INVALID_CHANNEL_TYPE (유효하지 않은 채널 형식인 경우)"; break;
                            // -1010 to -1040 are motion errors. The RTEX table maps -1020 to an
                            // AiSetVoltRangeMode failure, so the device type decides which reading
                            // appears.
                            case -1010:     args.LogMessage = "ecERR_MOT_SERVO_ALARM (Servo driver에 알람이 발생한 경우)"; break;
                            case -1020:     args.LogMessage = "ecERR_MOT_SEQ_SKIPPED (Motion command has been skipped because the axis is already running)"; break;
                            case -1030:     args.LogMessage = "ecERR_MOT_LM_QUE_FULL (ListMotion Queue가 꽉차서 리스트모션 커맨드를 Queueing할 수 없는 경우)"; break;
                            case -1040:     args.LogMessage = "ecERR_MOT_LM_INVALID_OWNERSHIP (동일한 ListMotion 맵에 대한 제어권을 다른 프로세스에서 가로챈 경우)"; break;
                            // -5001 to -5020 mostly concern commands exchanged with the DSP and
                            // their acknowledgement timeouts.
                            case -5001:     args.LogMessage = "ERR_INVALID_DSP_IDX (잘못된 DSP Index를 매개변수로 커맨드를 요청한 경우)"; break;
                            case -5005:     args.LogMessage = "ERR_DSPCMD_IRQ_TIMEOUT (DSP Command 요청 인터럽트 요청이 제한된 시간내에 성공하지 못한 경우)"; break;
                            case -5006:     args.LogMessage = "ERR_DSPCMD_ACK_CLR_TIMEOUT (DSP 가 PCI Command에 대한 Ack 플래그를 정해진 시간 내에 클리어하지 않은 경우)"; break;
                            case -5007:     args.LogMessage = "ERR_DSPCMD_ACK_SET_TIMEOUT (DSP 가 PCI Command에 대한 Ack 플래그를 정해진 시간 내에 셋하지 않은 경우)"; break;
                            case -5010:     args.LogMessage = "ERR_PENDEDIRP_ADDTOLIST_FAIL (특정 IRP를 PendingList에 등록하려했으나 실패)"; break;
                            case -5020:     args.LogMessage = "ERR_DSPCMD_ANS_TIMEOUT (DSP 커맨드가 제한된 시간 내에 응답을 하지 않음)"; break;
                            //GEN COMMAND Error
                            case -10010:    args.LogMessage = "ecERR_GEN_INVAL_ARGUMENT (함수 호출 시에 매개변수값이 잘못된 경우)"; break;
                            // The CNet table also uses -10010 through -10031, with unrelated texts
                            // for the same numbers.
                            case -10020:    args.LogMessage = "ecERR_GEN_DGRAM_OBJ_ALLOC_FAIL (Slave에서 DataGram 메모리를 할당하는데 실패함)"; break;
                            case -10025:    args.LogMessage = "ecERR_GEN_MCMD_ALLOC_FAIL (Slave에서 DataGram 메모리를 할당하는데 실패함)"; break;
                            case -10030:    args.LogMessage = "ecERR_GEN_MCMD_TIMEOUT (MasterCmd 처리 타임아웃)"; break;
                            case -10040:    args.LogMessage = "ecERR_GEN_MCMD_ITEM_NOT_FOUND ( 지정한 MCmdIdx에 대한 MasterCmd Item을 리스트에서 찾을 수 없는 경우)"; break;
                            case -10050:    args.LogMessage = "ecERR_GEN_BUF_SIZE_TOO_SMALL"; break;
                            case -10060:    args.LogMessage = "ecERR_GEN_SLV_PHYSADDR_NOT_SET (Slave에 Physical Address가 셋팅되지 않음)"; break;
                            case -10070:    args.LogMessage = "ecERR_GEN_INVAL_REG_RW_SIZE (Slave Register Read/Write 시에 허용된 크기보다 큰 데이터를 Read/Write한 경우)"; break;
                            case -10080:    args.LogMessage = "ecERR_GEN_INVAL_SLAVE_ID"; break;
                            case -10090:    args.LogMessage = "ecERR_GEN_ECSLV_OBJ_NOT_FOUND (TEcSlave 객체 포인터가 null인 경우)"; break;
                            case -10100:    args.LogMessage = "ecERR_GEN_STATE_CHANGE_FAIL (EcSlave 객체 포인터가 null인 경우)"; break;
                            //EtherCAT Command Error
                            case -10210:    args.LogMessage = "ecERR_CMD_VENDID_READ_FAIL (Vendor ID 읽기 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10220:    args.LogMessage = "ecERR_CMD_PRODCODE_READ_FAIL (Product Code 읽기 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10230:    args.LogMessage = "ecERR_CMD_REVNO_READ_FAIL (Revision No. 읽기 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10240:    args.LogMessage = "ecERR_CMD_SERNO_READ_FAIL (Serial No. 읽기 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10250:    args.LogMessage = "ecERR_CMD_SET_PHY_ADDR_FAIL (Physical Address 셋팅 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10260:    args.LogMessage = "ecERR_CMD_SET_DL_CTL_REG_FAIL (DL Control Register 셋팅 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10265:    args.LogMessage = "ecERR_CMD_SET_AL_STATE_CHANGE_FAIL (AL State 변경 과정 중에 에러 발생)"; break;
                            case -10270:    args.LogMessage = "ecERR_CMD_PDOMAP_ASSIGN_FAIL (In/Out PDO Map Assign 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10280:    args.LogMessage = "ecERR_CMD_FMMU_SETTING_FAIL (In/Out PDO Map Assign 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            case -10290:    args.LogMessage = "ecERR_CMD_PDO_SYNC_MODE_SET_FAIL (In/Out PDO Map Assign 실패. 세부 실패 원인은 서브데이터 참고)"; break;
                            //ECG Error
                            case -10405:    args.LogMessage = "ecERR_ECG_DGRM_TIMEOUT (특정 EC 커맨드에 대해서 제한 시간 이내에 유효한 응답을 수신하지 못하  경우)"; break;
                            case -10410:    args.LogMessage = "ecERR_ECG_STATE_CHANGE_TIMEOUT (Slave의 State Change를 요청했으나 실제 변경하는데 제한된 시간을 초과한 경우)"; break;
                            case -10415:    args.LogMessage = "ecERR_ECG_SLAVE_DISCON (Slave가 disconnected 상태인 경우)"; break;
                            //MBX Error
                            case -10610:    args.LogMessage = "ecERR_MBX_COE_NOT_SUPP (지정한  슬레이브가 CoE 프로토콜을 지원하지 않는 경우)"; break;
                            case -10620:    args.LogMessage = "ecERR_MBX_INVAL_SDO_RESP (SDO Command에 대한 응답 프레임이 올바르지 않음)"; break;
                            case -10630:    args.LogMessage = "ecERR_MBX_INVAL_SDO_SIZE (SDO의 Size 정보가 잘못된 경우)"; break;
                            case -10640:    args.LogMessage = "ecERR_MBX_SDO_DATA_SIZE_ERR (SDO 데이터가 제한된 크기보다 큰 경우)"; break;
                            case -10650:    args.LogMessage = "ecERR_MBX_INVAL_SLAVE_ID (Slave Id가 잘못 지정된 경우)"; break;
                            case -10660:    args.LogMessage = "ecERR_MBX_TXFER_ABORTED (Mailbox 통신이 abort됨, 이 때 Abort Code ID를 알려면 TEcSlave::LastErrSubData를 참조)"; break;
                            //PDO Error
                            case -10810:    args.LogMessage = "ecERR_INVALID_PDO_SIZE (PDO 크기 정보가 잘못된 경우)"; break;
                            case -10820:    args.LogMessage = "ecERR_PDO_BUF_ALLOC_FAIL (PDO 버퍼 할당 실패)"; break;
                            case -10830:    args.LogMessage = "ecERR_INVALID_OUTPDO_SM_IDX (OutPDO에 대한 SM 인덱스가 올바르지 않다)"; break;
                            case -10840:    args.LogMessage = "ecERR_INVALID_INPDO_SM_IDX (OutPDO에 대한 SM 인덱스가 올바르지 않다)"; break;
                            //IPC Error
                            case -11010:    args.LogMessage = "ecERR_IPC_MSGQ_HEAP_CRE_FAIL (IPC Message Que를 위한 Heap을 생성하는데 실패)"; break;
                            case -11020:    args.LogMessage = "ecERR_IPC_MSGQ_CRE_FAIL (IPC Message Que를 생성하느데 실패)"; break;
                            case -11030:    args.LogMessage = "ecERR_IPC_INVAL_ECM_DATASIZE (EcmCmd의 DataSize로 지정된 값이 너무 큰 경우)"; break;
                            case -11040:    args.LogMessage = "ecERR_IPC_MSGQ_PUT_FAIL (IPC Message Que에 메시지를 Put하는데 실패함 (MessageQ_put() 함수 실행 실패))"; break;
                            case -11050:    args.LogMessage = "ecERR_IPC_NOTIEVT_FAIL (IPC Notification event를 처리하는데 에러가 발생)"; break;
                            case -11060:    args.LogMessage = "ecERR_IPC_WAITACK_TIMEOUT (IPC Message 를 잘 받았다는 EcatMast측의 ACK 메시지 수신에 대한 타임아웃 발생)"; break;
                            //================== EtherCAT - APC ERROR  ======================
                            case -20010:    args.LogMessage = "eaERR_GEN_MALLOC_FAIL (memory allocation fail)"; break;
                            // -20010 to -20041 cover memory allocation, flash device access,
                            // firmware signature and buffer failures.
                            case -20030:    args.LogMessage = "eaERR_FLASH_DEV_OPEN_FAIL (Flash 메모리장치를 open하는데 에러가 발생한 경우)"; break;
                            case -20031:    args.LogMessage = "eaERR_FLASH_DEV_WRITE_FAIL (Flash 메모리장치에 데이터를 쓰기하는 과정에서 에러가 발생한 경우)"; break;
                            case -20032:    args.LogMessage = "eaERR_FLASH_DEV_READ_FAIL (Flash 메모리장치에 데이터를 읽기하는 과정에서 에러가 발생한 경우)"; break;
                            case -20035:    args.LogMessage = "eaERR_INVALID_FWU_SIGNATURE (Flash 메모리장치에 저장된 FW 정보가 유효하지 않은 경우)"; break;
                            case -20040:    args.LogMessage = "eaERR_INVALID_BUF_SIZE (Buffer size 정보가 잘못된 경우)"; break;
                            case -20041:    args.LogMessage = "eaERR_INVALID_BUFFER (지정된 버퍼가 NULL이거나 잘못된 버퍼가 지정된 경우)"; break;
                            // PCI Command Error
                            case -20210:    args.LogMessage = "eaERR_PCICMD_TIMEOUT (PciCmd를 처리하는 과정에서 타임아웃 발생함. 이때 Error SubData는 CmdId를 나타낸다)"; break;
                            case -20220:    args.LogMessage = "eaERR_PCICMD_INVALID_CMDID (PciCmd의 CommandID가 유효하지 않음)"; break;
                            case -20230:    args.LogMessage = "eaERR_PCICMD_INVALID_ARG (PciCmd의 Argument가 유효하지 않음)"; break;
                            case -20240:    args.LogMessage = "eaERR_PCICMD_INVALID_SLVIDX (PciCmd의 SlaveIndex 가 잘못 전달된 경우)"; break;
                            case -20250:    args.LogMessage = "eaERR_PCICMD_INVALID_AXIS (Motion PciCmd의 Axis 매개변수가 잘못 전달된 경우)"; break;
                            case -20260:    args.LogMessage = "eaERR_PCICMD_INVALID_IXMAP_IDX (Motion PciCmd의 Axis 매개변수가 잘못 전달된 경우)"; break;
                            case -20270:    args.LogMessage = "eaERR_PCICMD_HOME_START_TIMEOUT (Homing을 시작시켰으나 서보드라이버가 Homing을 진행하지 않는 경우)"; break;
                            case -20280:    args.LogMessage = "eaERR_PCICMD_INVALID_AL_STATE (해당 커맨드를 실행할 수 있는 AL State가 아닌 경우)"; break;
                            case -20410:    args.LogMessage = "eaERR_IPC_MSGQ_HEAP_CRE_FAIL (IPC Message Que를 위한 Heap을 생성하는데 실패)"; break;
                            case -20420:    args.LogMessage = "eaERR_IPC_MSGQ_CRE_FAIL (IPC Message Que를 생성하느데 실패)"; break;
                            case -20430:    args.LogMessage = "eaERR_IPC_INVAL_EAPC_DATASIZE (EapCmd의 DataSize로 지정된 값이 너무 큰 경우)"; break;
                            case -20440:    args.LogMessage = "eaERR_IPC_MSGQ_PUT_FAIL (IPC Message Que에 메시지를 Put하는데 실패함 (MessageQ_put() 함수 실행 실패))"; break;
                            case -20450:    args.LogMessage = "eaERR_IPC_NOTIEVT_FAIL (IPC Notification event를 처리하는데 에러가 발생)"; break;
                            case -20460:    args.LogMessage = "eaERR_IPC_WAITACK_TIMEOUT (IPC Message 를 잘 받았다는 EcatMast측의 ACK 메시지 수신에 대한 타임아웃 발생)"; break;
                            // point-to-point motion error
                            case -21002: args.LogMessage = "eaERR_AXIS_MOT_QUE_FULL (axis-motion-que가 꽉차서 모션을 예약하지 못하였음)"; break;
                            // Label order has no effect, because C# matches case labels by value.
                            // -21038 is found even though it is listed before -21030.
                            case -21010: args.LogMessage = "eaERR_INVALID_PARAMETER (Some of the funcion parameters are invalid)"; break;
                            case -21011: args.LogMessage = "eaERR_INVALID_AXIS (The axis setting parameter(s) is(are) invalid)"; break;
                            case -21012: args.LogMessage = "eaERR_INVALID_SPEED_SET (Speed setting value is not valid)"; break;
                            case -21013: args.LogMessage = "eaERR_INVALID_IXMAP (Invalid Interpolation Map)"; break;
                            case -21014: args.LogMessage = "eaERR_INVALID_LMMAP (Invalid List-Motion Map)"; break;
                            case -21015: args.LogMessage = "eaERR_INVALID_NUMAXIS (Invlaid number of axis(Mx))"; break;
                            case -21016: args.LogMessage = "eaERR_INVALID_MAST_AXIS (Invlaid master axis settings for Master/Slave Motion)"; break;
                            case -21017: args.LogMessage = "eaERR_INVALID_SPLINE_SETUP (SpineSetup() 함수가 수행되지 않은 상태에서 Spline보간 관련 다른 함수를 실행한 경우)"; break;
                            case -21038: args.LogMessage = "eaERR_INVALID_POS_DATA (Position 데이터가 유효하지 않은 경우)"; break;
                            case -21030: args.LogMessage = "eaERR_IX_AXES_NOT_DEFINED (보간 축 설정이 수행되지 않은 경우)"; break;
                            case -21035: args.LogMessage = "eaERR_IX_OBJ_POOL_FULL (spline/MPRLin2X 등의  object 등록 pool에 현재 등록되어 있는 object가 최대 갯수만큼 등록되어서 더 이상 추가할 수 없는 경우)"; break;
                            case -21036: args.LogMessage = "eaERR_IX_OBJ_NOT_FOUND (spline/MPRLin2X 등의  object pool에서 지정한 SPLINE OBJECT를 찾을 수 없음)"; break;
                            case -21037: args.LogMessage = "eaERR_IX_OBJ_NOT_BUILDED (spline/MPRLin2X 등의  object Build를 수행하지 않고 이송 시작을 수행한 경우)"; break;

                            // Abnormally Stop
                            case -21047: args.LogMessage = "eaERR_STOP_BY_COLLA (충돌방지조건에 의해서 정지된 경우)"; break;
                            case -21048: args.LogMessage = "eaERR_STOP_BY_HEMG (HEMG(Hardware Emergnecy Input) 신호에 의해서 정지)"; break;
                            case -21049: args.LogMessage = "eaERR_STOP_BY_SEMG (HEMG(Software Emergnecy Input) 신호에 의해서 정지)"; break;
                            case -21050: args.LogMessage = "eaERR_STOP_BY_SLP (Abnormally stopped by positive soft limit)"; break;
                            case -21051: args.LogMessage = "eaERR_STOP_BY_SLN (Abnormally stopped by negative soft limit)"; break;
                            case -21052: args.LogMessage = "eaERR_STOP_BY_ELP (Abnormally stopped by (+) external limit)"; break;
                            case -21053: args.LogMessage = "eaERR_STOP_BY_ELN (Abnormally stopped by (-) external limit)"; break;
                            case -21054: args.LogMessage = "eaERR_STOP_BY_ALM (Abnormally stopped by alarm input signal)"; break;
                            case -21055: args.LogMessage = "eaERR_STOP_BY_COMM_ERROR (Abnormally Stopped by communication error)"; break;
                            case -21056: args.LogMessage = "eaERR_STOP_BY_OTHER_AXIS (다른 축과의 협업 이송 중에 다른 축의 에러에 의해서 정지된 경우)"; break;
                            case -21057: args.LogMessage = "eaERR_STOP_BY_SVOFF (SERVO-OFF된 상태에서 이송명령이 내려진 경우, 또는 이송 중에 SERVO-OFF된 경우)"; break;

                            // Command skipping
                            case -21060: args.LogMessage = "eaERR_MOT_SEQ_SKIPPED (Motion command has been skipped because the axis is already running)"; break;
                            case -21062: args.LogMessage = "eaERR_SKIPPED_BY_SERVO_FAULT (Motion Control Command is skipped because of servo-driver alarm)"; break;
                            case -21063: args.LogMessage = "eaERR_SKIPPED_BY_SERVO_OFF (Motion Control Command is skipped because of 'Operation Enable(Servo-ON)' state is off)"; break;
                            case -21064: args.LogMessage = "eaERR_SKIPPED_BY_SERVO_ON (서보온이 되어 있는 상태에서 처리할 수 없는 명령이 하달되어 해당 명령의 수행이 되지 않은 경우)"; break;
                            case -21070: args.LogMessage = "eaERR_HOME_START_TIMEOUT (서보드라이버에 Homming start 명령을 내렸으나 지정된 시간 내에  Homming이 시작되지 않는 경우)"; break;
                            case -21071: args.LogMessage = "eaERR_HOME_COMPT_FAIL (Servo driver의 Homing 작업을 완료하는 과정에서 에러가 발생함)"; break;
                            case -21072: args.LogMessage = "eaERR_HOME_TPROBE_NOT_TRIGGERED (101번 이상의 원점복귀 모드를 수행할 때 Touch Probe가 정상적으로 Trigger되지 않은 경우.)"; break;
                            case -21080: args.LogMessage = "eaERR_HOME_STEP_TIMEOUT0 (Touch Probe 셋팅이 제한시간내에 완료되지 않은 경우)"; break;
                            // Only the two ends of the -21080 to -21099 step-timeout range are
                            // listed. Codes -21081 to -21098 fall to the default text.
                            case -21099: args.LogMessage = "eaERR_HOME_STEP_TIMEOUT19 (Touch Probe 셋팅이 제한시간내에 완료되지 않은 경우)"; break;
                            case -21110: args.LogMessage = "eaERR_LM_QUE_FULL (리스트모션의 커맨드 큐가 꽉차서 커맨드를 등록하지 못한 경우)"; break;
                            case -21130: args.LogMessage = "eaERR_PTM_QUE_FULL (PT모션의 커맨드 큐가 꽉차서 커맨드를 등록하지 못한 경우.)"; break;
                            case -21131: args.LogMessage = "eaERR_PTM_MAP_DISABLED (PT모션 맵이 Begin(ecmLmCtl_Begin() 함수를 통해서 실행됨)되지 않은 상태에서 PT모션 관련 함수들을 실행한 경우.)"; break;

                            case -21150: args.LogMessage = "eaERR_INAVLID_PDO_MAP (현재의 PDO Mapping에서 지원되지 않는 기능을 사용하려고 하는 경우)"; break;
                            //===============================================================
                            case -50001: args.LogMessage = "secERR_NULL_FILENAME (파일 메모리 포인터가 NULL 인 경우)"; break;
                            // -50001 to -50022 are secERR codes. The cEIP table gives different
                            // texts to -50001 through -50004.
                            case -50002: args.LogMessage = "secERR_NULL_ECATMAINTASK (EcatCheckProc 쓰레드 생성 실패한 경우)"; break;
                            case -50003: args.LogMessage = "secERR_NULL_ECATCHECKPROC (EcatCheckProc 쓰레드 생성 실패한 경우)"; break;
                            case -50004: args.LogMessage = "secERR_NONE_NETADAPTER\t(Network Adapter가 발견되지 않은 경우)"; break;
                            case -50005: args.LogMessage = "secERR_NOT_OP_ALLSLAVE\t(일부 또는 전체 Slave가 OP 상태에 있지 않는 경우)"; break;
                            case -50006: args.LogMessage = "secERR_NULL_BUFFER\t(버퍼가 NULL인 경우)"; break;
                            case -50007: args.LogMessage = "secERR_EEPROM_READ\t(EEPROM Read 실패한 경우)"; break;
                            case -50008: args.LogMessage = "secERR_EEPROM_WRITE (EEPROM Write 실패한 경우)"; break;
                            case -50009: args.LogMessage = "secERR_EEPROM_FILE\t(EEPROM File 읽기가 실패한 경우)"; break;
                            case -50010: args.LogMessage = "secERR_INVALID_EEPROM_RW_MODE\t 지원되지 않는 EEPROM Read/Write Mode 요청시)"; break;
                            case -50011: args.LogMessage = "secERR_OVERSIZE_FIRMWARE (펌웨어 크기가 너무 큰 경우)"; break;
                            case -50012: args.LogMessage = "secERR_FOE_WRITE (FOE Write 실패한 경우)"; break;
                            case -50013: args.LogMessage = "secERR_FIRMWARE_FILE (Firmware 파일 읽기가 실패한 경우)"; break;
                            case -50014: args.LogMessage = "secERR_TIMEOUT_BOOTMODE (BOOT 모드로 요청에 대해 Timeout된 경우)"; break;
                            case -50015: args.LogMessage = "secERR_SDO_READ (SDO Read 실패시)"; break;
                            case -50016: args.LogMessage = "secERR_SDO_READ_TIMEOUT (SDO Read Timeout)"; break;
                            case -50017: args.LogMessage = "secERR_SDO_WRITE (SDO Write 실패시)"; break;
                            case -50018: args.LogMessage = "secERR_SDO_WRITE_TIMEOUT (SDO Write Timeout)"; break;
                            case -50019: args.LogMessage = "secERR_NOT_SUPPORTED_DEVICE (지원되지 않는 Device)"; break;
                            case -50020: args.LogMessage = "secERR_NET_CMD_SCAN (Scan Request 실패시)"; break;
                            case -50021: args.LogMessage = "secERR_NET_CMD_SCAN_TIMEOUT (Scan Response Timeout)"; break;
                            case -50022: args.LogMessage = "secERR_SLV_CONFIG_CHANGED (Scan 한 Slave와 Configuration 파일의 정보가 일치하지 않는 경우)"; break;
                            // Unlisted codes, including the gaps inside each range, land here.
                            default: args.LogMessage = "UnKnown Error Occured"; break;
                        }
                        #endregion
                        break;
                    // CNet entries give only the symbolic name of the failed operation, with no
                    // explanatory text.
                    case d.DevType.CNet:
                        #region log for cnet
                        switch (errorCode)
                        {                        
                            case -9000: args.LogMessage = "cmnERR_GN_RELOAD_DEVICE_FAIL"; break;
                            case -10000: args.LogMessage = "cmnERR_GN_LOAD_DEVICE_FAIL"; break;
                            case -10001: args.LogMessage = "cmnERR_GN_UNLOAD_DEVICE_FAIL"; break;
                            case -10002: args.LogMessage = "cmnERR_GET_SLAVE_INFO_FAIL"; break;
                            case -10003: args.LogMessage = "cmnERR_GET_SLAVE_INFO_ALL_FAIL"; break;
                            case -10004: args.LogMessage = "cmnERR_GET_GLOBAL_CHANNEL_MAP_FAIL"; break;
                            case -10005: args.LogMessage = "cmnERR_GN_GET_GLOBAL_CHANNEL_MAP_FAIL"; break;
                            case -10006: args.LogMessage = "cmnERR_GN_PUT_USER_CHANNEL_MAP_FAIL"; break;
                            case -10007: args.LogMessage = "cmnERR_GN_DLG_SETUP_FAIL"; break;
                            case -10008: args.LogMessage = "cmnERR_LOCAL_DI_GET_ONE_FAIL"; break;
                            case -10009: args.LogMessage = "cmnERR_LOCAL_DI_GET_MULTI_FAIL"; break;
                            case -10010: args.LogMessage = "cmnERR_LOCAL_DO_PUT_ONE_FAIL"; break;
                            case -10011: args.LogMessage = "cmnERR_LOCAL_DO_PUT_MULTI_FAIL"; break;
                            case -10012: args.LogMessage = "cmnERR_LOCAL_DO_GET_ONE_FAIL"; break;
                            case -10013: args.LogMessage = "cmnERR_LOCAL_DO_GET_MULTI_FAIL"; break;
                            case -10014: args.LogMessage = "cmnERR_DI_GET_ONE_FAIL"; break;
                            case -10015: args.LogMessage = "cmnERR_DI_GET_MULTI_FAIL"; break;
                            case -10016: args.LogMessage = "cmnERR_DO_PUT_ONE_FAIL"; break;
                            case -10017: args.LogMessage = "cmnERR_DO_PUT_MULTI_FAIL"; break;
                            case -10018: args.LogMessage = "cmnERR_DO_GET_ONE_FAIL"; break;
                            case -10019: args.LogMessage = "cmnERR_DO_GET_MULTI_FAIL"; break;
                            case -10020: args.LogMessage = "cmnERR_GN_START_RING_ALL_FAIL"; break;
                            case -10021: args.LogMessage = "cmnERR_GN_START_RING_FAIL"; break;
                            case -10022: args.LogMessage = "cmnERR_GN_RESET_RING_FAIL"; break;
                            case -10023: args.LogMessage = "cmnERR_GN_STOP_RING_FAIL"; break;
                            case -10024: args.LogMessage = "cmnERR_GN_RESET_DEVICE_FAIL"; break;
                            case -10025: args.LogMessage = "cmnERR_GN_ISRESET_DEVICE_FAIL"; break;
                            case -10026: args.LogMessage = "cmnERR_GN_GET_COM_STATUS_FAIL"; break;
                            case -10027: args.LogMessage = "cmmERR_GN_GET_COM_SPEED_FAIL"; break;
                            case -10028: args.LogMessage = "cmnERR_GN_SET_COM_SPEED"; break;
                            case -10029: args.LogMessage = "cmnERR_GN_DLG_GET_LAST_MESSAGE_FAIL"; break;
                            case -10030: args.LogMessage = "cmnERR_GN_DLG_GET_NO_MORE_MESSAGE_FAIL"; break;
                            case -10031: args.LogMessage = "cmnERR_GN_DLG_GET_BUFFER_SMALL_FAIL"; break;
                            // Unlike the other tables, this default assigns nothing. LogMessage
                            // keeps whatever the object initializer above left, and that
                            // initializer never set it.
                            default: break;
                        }
                        #endregion
                        break;
                    // The three DAQ types have no table. Their entries carry info and a LogMessage
                    // that was never assigned.
                    case d.DevType.DAQ_SD: // DAQ-SD
                        break;
                    case d.DevType.DAQ_LX: // DAQ-LX
                        break;
                    case d.DevType.DAQ_DX: // DAQ-DX
                        break;
                }
                
                // Example: info Jog on an EtherCAT device with code -1020 gives Jog, a line break,
                // then the ecERR_MOT_SEQ_SKIPPED text. If LogMessage is still null, string.Format
                // prints it as empty, leaving info followed by a line break.
                args.LogMessage = string.Format("{0}\r\n{1}", info, args.LogMessage);
                // Only this path raises looked-up entries. The code-based overloads never write to
                // the exception file.
                if (api != null) api(this, args);
            }
            catch (Exception ex)
            {
                // Failures in the lookup or in a subscriber are handed to ucLogView.log.Add
                // together with the exception, instead of propagating to whoever called Add.
                ucLogView.log.Add("LogView", "GetErrorString", ex);
            }
        }

    }
}
