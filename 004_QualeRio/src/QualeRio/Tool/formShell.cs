/*
 * Runs an interactive command shell inside a docked window. A thread-pool loop started when the
 * form is shown reads lines from the console editor. Numeric input is decoded as a device error
 * code. Any other text goes through GetParamList, which splits it into token lists, and RunCmd
 * dispatches those by the current mode. Keywords go to RunInstruction or RunInstruction_IDE.
 * Native method names are resolved by reflection on the SafeNativeMethods class for the current
 * device type and invoked by RunAPI, either once, repeated and timed, or handed to a background
 * logger that calls them at a set interval and writes a text file. Static state in Shell (device
 * type, method table, history, stored ints, created structure) is shared by all of these, and
 * GetSource must run after any device type change so lookup and autocomplete match it.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;

using WelredexControl;
using ElvaVia;
using ElvaVia.EtherCAT;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.Tool
{
    /// <summary>
    /// FormShell는 Shell기능 구현입니다.
    /// </summary>
    [ComVisible(false)]
    public class formShell : DockContent
    {
        #region Variable area

        /// <summary>
        /// Log파일을 생성하고 관리하는 Logger 입니다.
        /// </summary>
        public Logger logInfo;
        /// <summary>
        /// Chooses which background logger RunAPI starts after a LOG-mode command. The LOG and
        /// LOGTOMEM keywords set Memory, LOGTOQUEUE sets Queue, and TOMEM and TOQUEUE switch it
        /// without leaving LOG mode.
        /// </summary>
        public LogMode logMode = LogMode.Memory;
        /// <summary>
        /// Holds the mode from before the last TOQUEUE or TOMEM. It is used only to print the "old
        /// → new" change message.
        /// </summary>
        public LogMode prvlogMode = LogMode.NONE;
        /// <summary>
        /// Exposes the log file size in bytes. The setter stores the raw number in the shared
        /// settings and recomputes the byte count from that stored value.
        /// </summary>
        public int LogFileSize
        {
            get
            {
                return logFileSize;
            }
            set
            {
                // The raw value is stored first so that the byte count below is derived from
                // settings. Example: 10 becomes 1024 * 1000 * 10 = 10,240,000 bytes.
                AppSetup.t.Data.Log.FileSize = (uint)value;
                logFileSize = 1024 * 1000 * (int)AppSetup.t.Data.Log.FileSize;
            }
        }
        /// <summary>
        /// Seeded from the settings when the form is constructed. Only the LogFileSize setter
        /// changes it afterwards.
        /// </summary>
        public int logFileSize = 1024 * 1000 * (int)AppSetup.t.Data.Log.FileSize;

        /// <summary>
        /// MicroInterval (in microseconds) paces the loggers when isMicroSec is set, and
        /// miliInterval (in milliseconds) is used otherwise. The INTERVAL keyword resets whichever
        /// one is active to 1000 or 10 when its value fails to parse.
        /// </summary>
        private int MicroInterval = 1000;
        private int miliInterval = 10;
        /// <summary>
        /// Ends the read loop started in OnShown once the current pass finishes. The API signature
        /// listing also checks it, so closing the form can cut a long listing short.
        /// </summary>
        private bool stop = false;
        /// <summary>
        /// True while a background logger is running. Both logger loops test it on every round, and
        /// STOP, EXIT and form closing clear it, which makes the logger flush its lines to the
        /// file.
        /// </summary>
        private bool isLogging = false;
        /// <summary>
        /// Selects between busy-wait pacing in microseconds and plain Thread.Sleep pacing in
        /// milliseconds for the loggers. The same flag picks which interval the INTERVAL keyword
        /// reads or changes.
        /// </summary>
        private bool isMicroSec = false;

        /// <summary>
        /// Backing field for CmdMode. It starts as NORMAL so the constructor's assignment of NORMAL
        /// prints no mode-change message.
        /// </summary>
        private Shell.mode cmdMode = Shell.mode.NORMAL;
        /// <summary>
        /// Reused by every RUNTIME-mode measurement. It is restarted before each batch of timed
        /// calls.
        /// </summary>
        Stopwatch swGetTime = new Stopwatch();
        private System.ComponentModel.IContainer components = null;
        #endregion

        #region Constructor area
        public formShell()
        {
            // The editor must exist before logInfo, CmdMode and GetSource touch edtCmd.
            InitializeComponent();
            logInfo = new Logger();

            CmdMode = Shell.mode.NORMAL;
            // A change in the device number re-runs GetSource, so the method table and
            // autocomplete follow the active device.
            WelredexSys.deviceNumberChangeEvent += DeviceTypeChangeEvent;
            // Reset before GetSource so that, when no device object exists yet, GetSource falls
            // back to EtherCAT rather than keeping an earlier type.
            Shell.curDevType = DevType.NONE;
            GetSource();
        }
        #endregion

        #region Event area
        protected override void OnShown(EventArgs e)
        {
            // Starts the shell's input loop after the window is first shown.
            base.OnShown(e);
            string line = "";
            stop = false;

            // Wrap width in characters. Example: a width of 488 pixels with CharWidth 7 gives 69
            // characters.
            edtCmd.PreferredLineWidth = edtCmd.Width / edtCmd.CharWidth;

            // The read-evaluate loop runs on a thread-pool thread, not the UI thread, and repeats
            // until stop is set. Every command, including RunAPI's timed and direct calls,
            // executes on this thread.
            ThreadPool.QueueUserWorkItem(new WaitCallback(o =>
            {
                do
                {
                    // Prompt text, for example "> " in NORMAL mode and "LOG> " in LOG mode.
                    line = string.Format("{0}> ", CmdMode == Shell.mode.NORMAL ? "" : CmdMode.ToString());

                    edtCmd.WriteLine(line);
                    // The line that is read back includes the prompt, so the prompt is stripped
                    // below before parsing.
                    line = edtCmd.ReadLine();

                    // Everything up to and including the first '>' is dropped. Example: "LOG>
                    // cmmX(1)" becomes "cmmX(1)".
                    if (line.Contains(">"))
                        line = line.Substring(line.IndexOf('>') + 1).Trim();

                    // A blank entry only re-prompts and is not added to history.
                    if (line.Length > 0)
                    {
                        bool beAPI = false;
                        int ret;

                        //10진수가 들어왔는지 체크
                        beAPI = int.TryParse(line, out ret);

                        //16진수가 들어왔는지 체크
                        if (!beAPI)
                        {
                            // Hex is accepted when the text contains "0x" and every character left
                            // after removing all "0x" is a hex digit. Such input is then treated
                            // as an error code rather than a command.
                            if (line.Contains("0x"))
                            {
                                bool isNum = true;
                                char[] hexChar = line.Replace("0x", "").ToCharArray();

                                foreach (char ch in hexChar)
                                {
                                    if (!Uri.IsHexDigit(ch))
                                    {
                                        isNum = false;
                                        break;
                                    }
                                }

                                if (isNum)
                                {
                                    beAPI = true;
                                    // Convert.ToInt32 with base 16 reads eight hex digits as a
                                    // two's-complement value. Example: "0xFFFFFFFF" becomes -1 and
                                    // "0x1A" becomes 26.
                                    ret = Convert.ToInt32(line.Replace("0x", ""), 16);
                                }
                            }
                        }

                        if (beAPI)
                        {
                            // For PCI_Pulse devices the code is split into an axis number and a
                            // reason by the native helpers. Nothing is printed unless the reason
                            // is negative.
                            if (Shell.curDevType == DevType.PCI_Pulse)
                            {
                                short axisNo = ElvaVia.CMM.SafeNativeMethods.cmmErrParseAxis(ret);
                                short reason = ElvaVia.CMM.SafeNativeMethods.cmmErrParseReason(ret);

                                if (reason < 0)
                                {
                                    string msg = Log.GetErrorString(ret, Shell.curDevType);

                                    edtCmd.WriteLine(string.Format("\r\n\tAxis : {0} ErrorCode : {1} \r\n", axisNo, reason));
                                    edtCmd.WriteLine(string.Format("\t{0} : {1} \r\n\r\n", reason, msg));
                                }
                            }
                            else
                            {
                                // For other devices a negative number is looked up as an error
                                // code. Non-negative numbers are explained only on EtherCAT types.
                                if (ret < 0)
                                {
                                    string msg = Log.GetErrorString(ret, Shell.curDevType);
                                    edtCmd.WriteLine(string.Format("\r\n\t{0} : {1} \r\n\r\n", ret, msg));
                                }
                                else
                                {
                                    // On EtherCAT and Soft_EtherCAT a non-negative number is
                                    // decoded as an AL status code. Its description and solution
                                    // are printed one sentence per line.
                                    if (Shell.curDevType == DevType.EtherCAT || Shell.curDevType == DevType.Soft_EtherCAT)
                                    {
                                        AlStatusErrorInfo alStatusError = new AlStatusErrorInfo(ret);
                                        edtCmd.WriteLine(string.Format("\r\n\tErrorCode 0x{0:X} : {1} \r\n", alStatusError.errorCode, alStatusError.meaning));
                                        edtCmd.WriteLine(string.Format("\tDescription \r\n"));
                                        // Line breaks are removed first so that splitting at '.'
                                        // yields sentences. The piece after the final period is
                                        // printed as an empty indented line.
                                        string[] description = alStatusError.description.Replace("\r\n", "").Split('.');
                                        foreach (string line1 in description)
                                        {
                                            edtCmd.WriteLine(string.Format("\t\t{0}\r\n", line1.Trim()));
                                        }
                                        edtCmd.WriteLine(string.Format("\tSolution \r\n"));
                                        string[] solution = alStatusError.solution.Replace("\r\n", "").Split('.');
                                        foreach (string line1 in solution)
                                        {
                                            edtCmd.WriteLine(string.Format("\t\t{0}\r\n", line1.Trim()));
                                        }
                                        edtCmd.WriteLine("\r\n\r\n");

                                    }
                                }
                            }
                        }
                        else
                        {
                            try
                            {
                                // History gets the command unless it equals the entry at insCount.
                                // insCount is then moved to the index of the newly added last
                                // entry.
                                if (Shell.insList.Count == 0 || !Shell.insList[Shell.insCount].Equals(line))
                                {
                                    Shell.insCount = Shell.insList.Count;
                                    Shell.insList.Add(line);
                                }
                            }
                            catch (Exception ex)
                            {
                                // A history failure is only logged; the command still runs on the
                                // next line.
                                Log.Add(new LogInfo(this.Text, "Instruct List Add", ex));
                            }
                            // All non-numeric input is tokenised and executed from here.
                            GetParamList(line);
                        }
                    }
                } while (!stop);
            }));
        }

        #endregion
        #region Method area

        public Shell.mode CmdMode
        {
            get { return cmdMode; }
            set
            {
                if (cmdMode == value) return;
                edtCmd.WriteLine(string.Format("Mode Changed : {0} → {1} \r\n\r\n", cmdMode, value));
                cmdMode = value;
            }
        }
        /// <summary>
        /// 실행영역 Command String을 파싱하여 List로 변환
        /// </summary>
        /// <param name="cmd">Command String</param>
        public void GetParamList(string cmd)
        {
            // Turns one input line into a list of token lists, one per ';'-separated segment, with
            // the command name first in each. It then hands the whole list to RunCmd.
            List<string> paramList;
            List<List<string>> cmdList = new List<List<string>>();

            //; 기준으로 받아온 실행영역의 텍스트 String을 명령어별로 분할시킴
            string[] cmdLine = cmd.Split(';');
            // Becomes true as soon as any segment contains both '(' and ')', and stays true for
            // the remaining segments. RunCmd uses it to tell a parenthesised call of a method from
            // a bare keyword.
            bool isFunction = false;

            //명령어 갯수만큼 반복
            for (int i = 0; i < cmdLine.Count(); i++)
            {
                paramList = new List<string>();

                if (!isFunction)
                    isFunction = cmdLine[i].Contains('(') && cmdLine[i].Contains(')') ? true : false;

                // '(' becomes a comma, ')' is dropped and all spaces are removed. Example:
                // "cmmX(1, 2)" becomes "cmmX,1,2". Space-separated words join into one token, so
                // "INT0 5" becomes "INT05" and a value has to be written as "INT0(5)" or "INT0,5".
                cmdLine[i] = cmdLine[i].Replace("(", ", ");
                cmdLine[i] = cmdLine[i].Replace(")", "");
                cmdLine[i] = cmdLine[i].Replace(" ", "");

                //구분자 , 기준으로 파싱시작
                char[] line = cmdLine[i].ToCharArray();

                StringBuilder strParam = new StringBuilder();
                bool isArrayParam = false;
                bool isStrParam = false;
                bool isString = false;

                // Scans character by character and cuts tokens at commas. Commas inside braces are
                // kept so an array like "{1,2,3}" stays one token. Quote characters themselves are
                // never stored.
                for (int k = 0; k < line.Length; k++)
                {
                    switch (line[k])
                    {
                        // After a closing quote, isString makes every later comma in the segment
                        // be ignored, so the remaining characters gather into one final token.
                        case ',':
                            if (isArrayParam)
                            {
                                strParam.Append(line[k]);
                                break;
                            }
                            else if (isString)
                            {
                                break;
                            }
                            paramList.Add(strParam.ToString());
                            strParam.Clear();
                            break;
                        case '{':
                            isArrayParam = true;
                            strParam.Append(line[k]);
                            break;
                        case '}':
                            isArrayParam = false;
                            strParam.Append(line[k]);
                            break;
                        // Example: 'f,"ab",1' gives "f" at the first comma, the opening quote
                        // starts a string, the closing quote emits "ab", the next comma is ignored
                        // and "1" is emitted at the end.
                        case '\"':
                            if (!isStrParam)
                            {
                                isStrParam = true;
                            }
                            else
                            {
                                paramList.Add(strParam.ToString());
                                strParam.Clear();
                                isString = true;
                            }
                            break;
                        default:
                            strParam.Append(line[k]);
                            break;
                    }
                }

                // Emits the text collected after the last separator.
                if (strParam.Length != 0)
                    paramList.Add(strParam.ToString());

                //입력값이 없으면 리턴
                if (paramList.Count == 0)
                    return;
                cmdList.Add(paramList);
            }
            RunCmd(cmdList, isFunction);
        }

        /// <summary>
        /// 실행 분기처리
        /// </summary>
        /// <param name="cmdList">cmd명령어(string)가 파싱되어 들어옴.</param>
        private void RunCmd(List<List<string>> cmdList, bool isFunction)
        {
            #region
            // Shared output variable for the uint parses of QUEUESIZE, MEMSIZE and FOLDERSIZE.
            uint val;
            #endregion

            // NORMAL, LOG and RUNTIME share one dispatch that chooses by token count of the first
            // segment. IDE mode has its own handling.
            switch (CmdMode)
            {
                case Shell.mode.NORMAL:
                case Shell.mode.LOG:
                case Shell.mode.RUNTIME:
                    #region Space 없이 키워드만 들어왔을때

                    // Only the first segment decides between keyword and API handling. Later
                    // segments matter only to RunAPI.
                    string cmdValue = cmdList[0][0];
                    if (cmdList[0].Count == 1)
                    {
                        // A single token runs as a keyword unless it names a method of the current
                        // device and parentheses were typed. So "cmmX()" calls the method, while a
                        // bare "cmmX" falls to RunInstruction's default case, which lists matching
                        // signatures.
                        if (!Shell.methodList.Exists(x => x.Name.Equals(cmdList[0][0])) || !isFunction)
                        {
                            RunInstruction(cmdValue);
                            break;
                        }
                    }
                    #endregion
                    #region Space 있는 명령어
                    // Two tokens are read as a keyword followed by its value. If the first token
                    // is not a keyword, the default case tries it as a one-argument API call.
                    if (cmdList[0].Count == 2)
                    {
                        switch (cmdValue.ToUpper())
                        {
                            #region Variables
                            case "INT":
                            case "INT0":
                                // INT/INT0, INT1 and INT2 store integers that RunAPI later passes
                                // to int& parameters named data0, data1 or data2. On a failed
                                // parse TryParse leaves the stored value at 0.
                                if (Int32.TryParse(cmdList[0][1], out Shell.data0))
                                    edtCmd.WriteLine(string.Format("int = {0}\r\n", Shell.data0));
                                else
                                    edtCmd.WriteLine("Can not convert to int.\r\n");
                                break;
                            case "INT1":
                                if (Int32.TryParse(cmdList[0][1], out Shell.data1))
                                    edtCmd.WriteLine(string.Format("int = {0}\r\n", Shell.data1));
                                else
                                    edtCmd.WriteLine("Can not convert to int.\r\n");
                                break;
                            case "INT2":
                                if (Int32.TryParse(cmdList[0][1], out Shell.data2))
                                    edtCmd.WriteLine(string.Format("int = {0}\r\n", Shell.data2));
                                else
                                    edtCmd.WriteLine("Can not convert to int.\r\n");
                                break;
                            #endregion
                            #region Log
                            // Changes the interval of whichever resolution is active. The old
                            // value is printed next to the new one, and a value that fails to
                            // parse resets to 1000 us or 10 ms instead of keeping the previous
                            // value.
                            case "INTERVAL":
                                int inter;
                                if (isMicroSec)
                                {
                                    inter = MicroInterval;

                                    if (!Int32.TryParse(cmdList[0][1], out MicroInterval))
                                        MicroInterval = 1000;
                                }
                                else
                                {
                                    inter = miliInterval;
                                    if (!Int32.TryParse(cmdList[0][1], out miliInterval))
                                        miliInterval = 10;
                                }
                                edtCmd.WriteLine(string.Format("Log Interval ({0}) : {1} → {2} \r\n", isMicroSec ? "us" : "ms", inter, isMicroSec ? MicroInterval : miliInterval));
                                break;
                            // Capacity given to the queue that UpdateLogToQueue creates when it
                            // starts. A value that fails to parse sets 60000.
                            case "QUEUESIZE":
                                uint preQueSize = AppSetup.t.Data.Log.QueSize;
                                if (!uint.TryParse(cmdList[0][1], out val))
                                    AppSetup.t.Data.Log.QueSize = 60000;
                                else
                                    AppSetup.t.Data.Log.QueSize = val;
                                edtCmd.WriteLine(string.Format("LogMemSize : {0} → {1} \r\n", preQueSize, AppSetup.t.Data.Log.QueSize));
                                break;
                            // Line-count threshold at which the memory logger hands off to a fresh
                            // logger and file. A value that fails to parse sets 60000.
                            case "MEMSIZE":
                            case "BUFFERSIZE":
                            case "BUFSIZE":
                                uint preMemSize = AppSetup.t.Data.Log.BufferSize;
                                if (!uint.TryParse(cmdList[0][1], out val))
                                    AppSetup.t.Data.Log.BufferSize = 60000;
                                else
                                    AppSetup.t.Data.Log.BufferSize = val;
                                edtCmd.WriteLine(string.Format("LogBufferSize : {0} → {1} \r\n", preMemSize, AppSetup.t.Data.Log.BufferSize));
                                break;
                            // Log folder size in MB; a value that fails to parse sets 1024.
                            case "FOLDERSIZE":
                            case "DIRSIZE":
                            case "DIRECTORYSIZE":
                                uint preLogFolderSize = AppSetup.t.Data.Log.FolderSize;
                                if (!uint.TryParse(cmdList[0][1], out val))
                                    AppSetup.t.Data.Log.FolderSize = 1024;
                                else
                                    AppSetup.t.Data.Log.FolderSize = val;
                                edtCmd.WriteLine(string.Format("LogFolderSize : {0}(MB) → {1}(MB) \r\n", preLogFolderSize, AppSetup.t.Data.Log.FolderSize));
                                break;
                            // A valid number is stored and the byte size recomputed. An invalid
                            // one goes through the LogFileSize setter with 10, which also writes
                            // 10 to the settings. Example: "FILESIZE,x" leaves FileSize 10 and
                            // 10,240,000 bytes. The message reads the new value back from
                            // settings.
                            case "FILESIZE":
                                uint PreLogFileSize = AppSetup.t.Data.Log.FileSize;
                                if (uint.TryParse(cmdList[0][1], out val))
                                {
                                    AppSetup.t.Data.Log.FileSize = val;
                                    LogFileSize = (int)AppSetup.t.Data.Log.FileSize;
                                }
                                else
                                    LogFileSize = 10;
                                edtCmd.WriteLine(string.Format("LogFileSize : {0} → {1} \r\n", PreLogFileSize, AppSetup.t.Data.Log.FileSize));
                                break;
                            // Number of repetitions used by RUNTIME-mode timing. A value that
                            // fails to parse sets 1.
                            case "RUNCOUNT":
                                int prvCount = Shell.runCount;
                                if (!int.TryParse(cmdList[0][1], out Shell.runCount))
                                    Shell.runCount = 1;
                                edtCmd.WriteLine(string.Format("RunCount : {0} → {1} \r\n\r\n", prvCount, Shell.runCount));
                                break;
                            #endregion
                            #region Time
                            // The value is taken in milliseconds and scaled by 10000 for the
                            // native call, so 0.5 becomes 5000 and a value that fails to parse
                            // means 1.0 (10000). The old period printed is divided back by 10000.
                            case "TIMER":
                            case "SETTIMER":
                            case "RESOLUTION":
                            case "SETRESOLUTION":
                            case "TIMERRESOLUTION":
                                double wResolutionMs = 0;
                                if (!double.TryParse(cmdList[0][1], out wResolutionMs))
                                    wResolutionMs = 1.0;

                                TimerResolution.SafeNativeMethods.TimerCaps caps = TimerResolution.SafeNativeMethods.QueryTimerResolution();

                                uint wResolution = (uint)(wResolutionMs * 10000);
                                float SetRetVal = TimerResolution.SafeNativeMethods.SetTimerResolution(wResolution, true);

                                edtCmd.WriteLine(string.Format("TimerResolution : {0} → {1} \r\n\r", (float)caps.PeriodCurrent / 10000, SetRetVal));
                                break;
                            #endregion
                            #region Reflect
                            // Builds a type name from a namespace prefix chosen by device type
                            // plus the given name. Device types without a case get no prefix. The
                            // instance goes into Shell.structure, and its public fields are listed
                            // so SETPARAM can fill them.
                            case "CREAT":
                                StringBuilder sb = new StringBuilder();
                                switch (Shell.curDevType)
                                {
                                    case DevType.EtherCAT:
                                        sb.Append("TelmeTro.");
                                        break;
                                    case DevType.PCI_Pulse:
                                        sb.Append("CMDLL.");
                                        break;
                                    case DevType.MLink2:
                                        sb.Append("WelredexMLink2.");
                                        break;
                                    case DevType.MLink3:
                                        sb.Append("ZalbeRel.");
                                        break;
                                    case DevType.SSCNET3:
                                        sb.Append("WelredexSSCNET3.");
                                        break;
                                    case DevType.RTEX:
                                        sb.Append("WelredexRTEX.");
                                        break;
                                    case DevType.cEIP:
                                        sb.Append("CEDLL.");
                                        break;
                                    case DevType.CNet:
                                        sb.Append("CNET.");
                                        break;
                                    case DevType.DAQ_DX:
                                        sb.Append("WelredexDX.");
                                        break;
                                    case DevType.DAQ_LX:
                                        sb.Append("WelredexLX.");
                                        break;
                                    case DevType.DAQ_SD:
                                    case DevType.DAQ_CP:
                                        sb.Append("WelredexSD.");
                                        break;
                                }
                                sb.Append(cmdList[0][1]);

                                // Type.GetType with a name that carries no assembly part searches
                                // the calling assembly and the core library. An unknown name
                                // yields null and only the message is printed.
                                Type type = Type.GetType(sb.ToString());
                                if (type == null)
                                {
                                    edtCmd.WriteLine(string.Format("Can not find the type : {0} \r\n", cmdList[0][1]));
                                    return;
                                }
                                Shell.structure = Activator.CreateInstance(type);

                                FieldInfo[] fields = type.GetFields();

                                for (int i = 0; i < fields.Length; i++)
                                {
                                    edtCmd.WriteLine(string.Format("{0} ({1}) \r\n", fields[i].Name, fields[i].FieldType));
                                }
                                edtCmd.WriteLine("\r\n");
                                break;
                            // Sets the device type by name, then GetSource reloads the method
                            // table and autocomplete for it. A name that raises ArgumentException
                            // during conversion prints the hint instead.
                            case "DEVICETYPE":
                                try
                                {
                                    Shell.curDevType = EnumHelper.ToEnum<DevType>(cmdList[0][1]);
                                    GetSource();
                                }
                                catch (ArgumentException)
                                {
                                    edtCmd.WriteLine(string.Format("Type the DeviceType, Correctly : {0}", cmdList[0][1]));
                                }
                                break;
                            default:
                                // A two-token line that is not a keyword runs as a call with one
                                // argument, but only if the name resolves for the current device.
                                // Otherwise nothing is printed.
                                if (GetMethod(cmdList[0][0]) != null)
                                {
                                    RunAPI(cmdList);
                                    break;
                                }
                                #endregion
                                break;
                        }
                        // Ends the case, so a two-token line never reaches the RunAPI call at the
                        // bottom.
                        break;
                    }
                    // Three tokens are only used by SETPARAM, which needs an earlier CREAT. The
                    // value is converted to the field's type. Afterwards execution still reaches the RunAPI
                    // call below.
                    if (cmdList[0].Count == 3)
                    {
                        // Only SETPARAM is recognised among three-token lines; any other first
                        // token falls through to RunAPI below.
                        switch (cmdValue.ToUpper())
                        {
                            default:
                                if (cmdValue.Equals("SETPARAM", StringComparison.OrdinalIgnoreCase))
                                {

                                    string item = cmdList[0][1];
                                    string value = cmdList[0][2];
                                    if (Shell.structure == null)
                                        edtCmd.WriteLine("Can not find the structure : CREAT first \r\n");
                                    else
                                    {
                                        try
                                        {
                                            // An unknown field name makes GetField return null,
                                            // and the exception from the next line is caught and
                                            // printed. Convert.ChangeType turns text such as "12"
                                            // into the field's type.
                                            FieldInfo field = Shell.structure.GetType().GetField(item);
                                            field.SetValue(Shell.structure, Convert.ChangeType(value, field.FieldType));
                                        }
                                        catch (Exception e)
                                        {
                                            edtCmd.WriteLine(string.Format("Error : {0} \r\n\r\n", e.Message));
                                        }
                                    }
                                }
                                break;

                        }
                    }
                    #endregion
                    // Reached for a single-token line only when it names a method called with
                    // parentheses, for three or more tokens, and after SETPARAM. Every segment of
                    // the line then runs through RunAPI.
                    RunAPI(cmdList);
                    break;
                // In IDE mode a two-token line "x,<id>" selects an axis by its ID. Any other count
                // is handled as an IDE command.
                case Shell.mode.IDE:

                    #region Space 없이 명령어 실행
                    if (cmdList[0].Count != 2)
                    {
                        RunInstruction_IDE(cmdList[0]);
                    }
                    else if (int.TryParse(cmdList[0][1], out Shell.axisID))
                    {
                        // axisIndex is the position in axisList of the axis with that ID, or -1.
                        // The axis and property commands index the motion object with it, so an
                        // axis must be chosen first.
                        Shell.axisIndex = WelredexSys.Motion.axisList.FindIndex(x => x.ID == Shell.axisID);
                        if (Shell.axisIndex == -1)
                        {
                            edtCmd.WriteLine("Error : Invalid Axis.\r\n");
                        }
                    }
                    else
                    {
                        edtCmd.WriteLine("Error : Invalid Axis.\r\n");
                    }
                    break;
                    #endregion
            }
        }

        #region RunInstruction(실행영역의 명령어 처리)
        /// <summary>
        /// 실행영역의 명령어 처리
        /// </summary>
        /// <param name="instruction"></param>
        private void RunInstruction(string instruction)
        {
            // Earlier values are captured so the change messages can show "old → new".
            bool prvIsMicroSec = isMicroSec;
            Shell.mode prvMode = CmdMode;

            switch (instruction.ToUpper())
            {
                #region 일반
                case "OPEN":
                case "LOGS":
                    // Opens the Logs folder under the program directory with the shell; nothing
                    // happens if it is missing.
                    string wDir = string.Format("{0}\\Logs", Application.StartupPath);
                    if (Directory.Exists(wDir))
                        Process.Start(wDir);
                    break;
                case "XML":
                case "ESI":
                    // Opens the ESI folder, or the path with "\ESI" removed when that folder does
                    // not exist.
                    wDir = FileManager.T.EsiPath;
                    if (Directory.Exists(wDir))
                        Process.Start(wDir);
                    else
                        Process.Start(wDir.Replace("\\ESI", ""));
                    break;
                case "SAVE":
                    int count = edtCmd.Lines.Count() - 1;
                    for (; count > 0; count--)
                    {
                        if (edtCmd.Lines[count].Contains("Logging Start"))
                        {
                            // In LOG mode RunAPI prints nothing between the echoed command and the
                            // marker, so the line above holds the prompt and the command.
                            string param = edtCmd.Lines[count - 1];
                            int pos = param.IndexOf(">") + 1;
                            param = param.Substring(pos, param.Length - pos).Trim();

                            string savePath = string.Format("{0}\\WorkData\\Log", Application.StartupPath);

                            if (Directory.Exists(savePath))
                            {
                                savePath = string.Format("{0}\\WorkData\\Log\\log.txt", Application.StartupPath);
                                File.WriteAllText(savePath, param);

                                edtCmd.WriteLine(string.Format("Command Saved \r\n\n"));
                                break;
                            }
                        }
                    }
                    break;
                // Prints the keyword help for the current mode; IDE-mode help lives in
                // RunInstruction_IDE.
                case "LIST":
                    switch (CmdMode)
                    {
                        case Shell.mode.NORMAL:
                            edtCmd.WriteLine("\tClear \r\n");
                            edtCmd.WriteLine("\tOpen \r\n");
                            edtCmd.WriteLine("\tAPI \r\n");
                            edtCmd.WriteLine("\tF3 \r\n\n");
                            edtCmd.WriteLine("\tIDE \r\n");
                            edtCmd.WriteLine("\tLog \r\n");
                            edtCmd.WriteLine("\tRunTime \r\n\n");
                            edtCmd.WriteLine("\tMicroSec (Micro) \r\n");
                            edtCmd.WriteLine("\tMiliSec (Mili) \r\n");
                            edtCmd.WriteLine("\tTimerResolution (Timer / SetTimer / Resolution) \r\n");
                            edtCmd.WriteLine("\tEndTimer (EndTimer / UnsetTimer) \r\n\n");
                            break;
                        case Shell.mode.RUNTIME:
                            edtCmd.WriteLine("\tClear \r\n");
                            edtCmd.WriteLine("\tOpen \r\n");
                            edtCmd.WriteLine("\tAPI \r\n");
                            edtCmd.WriteLine("\tF3 \r\n\n");
                            edtCmd.WriteLine("\tExit \r\n\n");
                            edtCmd.WriteLine("\tRunCount \r\n\n");
                            break;
                        case Shell.mode.LOG:
                            edtCmd.WriteLine("\tClear \r\n");
                            edtCmd.WriteLine("\tOpen \r\n");
                            edtCmd.WriteLine("\tAPI \r\n");
                            edtCmd.WriteLine("\tF3 \r\n\n");
                            edtCmd.WriteLine("\tExit \r\n");
                            edtCmd.WriteLine("\tToMem \r\n");
                            edtCmd.WriteLine("\tToQueue \r\n");
                            edtCmd.WriteLine("\tStop \r\n");
                            edtCmd.WriteLine("\tSave \r\n");
                            edtCmd.WriteLine("\tLoad \r\n\n");
                            edtCmd.WriteLine("\tInterval \r\n");
                            edtCmd.WriteLine("\tMicroSec (Micro) \r\n");
                            edtCmd.WriteLine("\tMiliSec (Mili) \r\n\n");
                            edtCmd.WriteLine("\tQueueSize \r\n");
                            edtCmd.WriteLine("\tMemSize (BufSize / BufferSize) \r\n");
                            edtCmd.WriteLine("\tFolderSize (DirSize) \r\n\n");
                            break;
                    }

                    break;
                case "INTERVAL":
                    // Shows the interval of the active resolution together with its unit.
                    edtCmd.WriteLine(string.Format("Interval = {0} {1} \r\n\n", isMicroSec ? MicroInterval : miliInterval, isMicroSec ? "us" : "ms"));
                    break;
                case "MICROSEC":
                case "MICRO":
                    isMicroSec = true;
                    edtCmd.WriteLine(string.Format("Resolution Changed : {0} → MicroSecond \r\n\n", prvIsMicroSec ? "MicroSecond" : "MiliSecond"));
                    break;
                case "MILISEC":
                case "MILI":
                    isMicroSec = false;
                    edtCmd.WriteLine(string.Format("Resolution Changed : {0} → MiliSecond \r\n\n", prvIsMicroSec ? "MicroSecond" : "MiliSecond"));
                    break;
                // Clears the command history and its index as well as the screen.
                case "CLEAR":
                    Shell.insList.Clear();
                    Shell.insCount = 0;
                    edtCmd.Clear();
                    break;
                case "IDE":
                    CmdMode = Shell.mode.IDE;
                    break;
                // Enters LOG mode with the memory logger. Calls typed afterwards are collected by
                // RunAPI and repeated in the background until STOP or EXIT.
                case "LOG":
                case "LOGTOMEM":
                    logMode = LogMode.Memory;
                    CmdMode = Shell.mode.LOG;
                    break;
                case "LOGTOQUEUE":
                    logMode = LogMode.Queue;
                    CmdMode = Shell.mode.LOG;
                    break;
                // Only affects the next logging run, because RunAPI picks the logger when it
                // starts one.
                case "TOQUEUE":
                    prvlogMode = logMode;
                    logMode = LogMode.Queue;
                    edtCmd.WriteLine(string.Format("LogMode : {0} → {1} \r\n\r\n", prvlogMode, logMode));
                    break;
                case "QUEUESIZE":
                    edtCmd.WriteLine(string.Format("QueueSize = {0} \r\n\r\n", AppSetup.t.Data.Log.QueSize));
                    break;
                case "TOMEM":
                    prvlogMode = logMode;
                    logMode = LogMode.Memory;
                    edtCmd.WriteLine(string.Format("LogMode : {0} → {1} \r\n\r\n", prvlogMode, logMode));
                    break;
                case "MEMSIZE":
                case "BUFFERSIZE":
                case "BUFSIZE":
                    edtCmd.WriteLine(string.Format("LogBufferSize = {0} \r\n\r\n", AppSetup.t.Data.Log.BufferSize));
                    break;
                case "FOLDERSIZE":
                case "DIRSIZE":
                case "DIRECTORYSIZE":
                    edtCmd.WriteLine(string.Format("LogFolderSize = {0}(MB) \r\n\r\n ", AppSetup.t.Data.Log.FolderSize));
                    break;
                // The logger thread sees the cleared flag at its next round, leaves its loop and
                // writes its collected lines to the file.
                case "STOP":
                    if (isLogging)
                    {
                        isLogging = false;
                        edtCmd.WriteLine("Logging Stopped \r\n\r\n");
                    }
                    break;
                // Stops any logging, then returns to NORMAL mode with a change message.
                case "EXIT":
                    if (isLogging)
                    {
                        isLogging = false;
                        edtCmd.WriteLine("Logging Stopped \r\n\r\n");
                    }
                    CmdMode = Shell.mode.NORMAL;
                    break;
                // Reads back the command that SAVE stored, with line breaks removed. It adds the
                // command to history if it is not there yet and prints it with a prompt to press
                // F3.
                case "LOAD":
                    string dirPath = string.Format("{0}\\WorkData\\Log", Application.StartupPath);
                    if (Directory.Exists(dirPath))
                    {
                        dirPath = string.Format("{0}\\WorkData\\Log\\log.txt", Application.StartupPath);
                        if (File.Exists(dirPath))
                        {
                            // The finally block disposes the reader even if reading throws.
                            StreamReader textFile = new StreamReader(dirPath);
                            try
                            {
                                string inst = textFile.ReadToEnd().Replace("\r\n", "");
                                if (!Shell.insList.Exists(x => x.Equals(inst)))
                                    Shell.insList.Add(inst);
                                edtCmd.WriteLine(inst + "\r\n\r\n");
                                edtCmd.WriteLine("Press F3 Key\r\n");
                                edtCmd.WriteLine("\r\n");

                            }
                            finally
                            {
                                if (textFile != null)
                                    textFile.Dispose();
                            }
                            break;
                        }
                    }
                    break;
                case "DEVICETYPE":
                    // Fixed help text listing the device type names accepted by DEVICETYPE.
                    edtCmd.WriteLine("cEIP \r\n PCI_Pulse \r\n RTEX \r\n MLink2 \r\n MLink3 \r\n SSCNET3 \r\n EtherCAT \r\n Soft_EtherCAT \r\n DAQ_SD \r\n DAQ_LX \r\n DAQ_DX \r\n CNet \r\n ADLibrary \r\n RTEX_Pulse \r\n ML2_Pulse \r\n ML3_Pulse \r\n SS3_Pulse  \r\n ECAT_Puls\r\n\n");
                    break;
                case "TEST":
                    break;
                case "CONFIGURATOR":

                    // The parent form is cast with 'as'. The configuration panel and button are
                    // made visible and the button's click is raised.
                    frmMain main = this.ParentForm as frmMain;
                    main.rbPnlTool2.Visible = true;
                    main.rbBtnConfig.Visible = true;
                    main.rbBtnConfig.PerformClick();

                    break;
                #endregion
                #region Performance
                // In RUNTIME mode API calls repeat runCount times and print timing statistics
                // instead of output values.
                case "RUNTIME":
                case "GETTIME":
                    CmdMode = Shell.mode.RUNTIME;
                    break;
                case "RUNCOUNT":
                    edtCmd.WriteLine(string.Format("RunCount = {0} \r\n\r\n", Shell.runCount));
                    break;
                case "RESOLUTION":
                case "TIMERRESOLUTION":
                case "TIMER":
                    // The periods are scaled by 10000 to print milliseconds. Example: 156250
                    // prints as 15.625.
                    TimerResolution.SafeNativeMethods.TimerCaps caps = TimerResolution.SafeNativeMethods.QueryTimerResolution();

                    edtCmd.WriteLine(string.Format("Current : {0}(ms)\r\n", (double)caps.PeriodCurrent / 10000));
                    edtCmd.WriteLine(string.Format("Max : {0}(ms)\r\n", (double)caps.PeriodMax / 10000));
                    edtCmd.WriteLine(string.Format("Min : {0}(ms)\r\n\r\n", (double)caps.PeriodMin / 10000));
                    break;
                case "UNSETTIMER":
                case "UNSETRESOLUTION":
                case "UNSETTIMERRESOLUTION":
                case "ENDTIMER":
                case "ENDRESOLUTION":
                case "ENDTIMERRESOLUTION":
                    // Releases the requested resolution, waits 1 ms, then reads back and prints
                    // the current period.
                    TimerResolution.SafeNativeMethods.SetTimerResolution(0, false);
                    Thread.Sleep(1);
                    TimerResolution.SafeNativeMethods.TimerCaps caps1 = TimerResolution.SafeNativeMethods.QueryTimerResolution();

                    edtCmd.WriteLine(string.Format("TimerResolution : {0}(ms)\r\n\r\n", (double)caps1.PeriodCurrent / 10000));
                    break;
                #endregion
                #region API Application
                // "API" lists every method of the current device. Any other unknown word lists
                // only the methods whose names contain it, after "LOG" is removed. The match is
                // case-sensitive, so "LOGcmmGet" lists names containing "cmmGet".
                case "API":
                default:
                    // Shell.methods is null while GetSource rebuilds it or when the device type
                    // has no method table. In that case nothing is listed.
                    if (Shell.methods == null) break;
                    StringBuilder sbMethod = new StringBuilder();
                    int index = 0;
                    foreach (MethodInfo mInfo in Shell.methods)
                    {
                        index++;
                        if (!instruction.Equals("API", StringComparison.OrdinalIgnoreCase)
                            && !mInfo.Name.Contains(instruction.Replace("LOG", "")))
                        {
                            continue;
                        }

                        Shell.parameters = mInfo.GetParameters();

                        // Type names are shortened by dropping namespace prefixes. Example:
                        // "System.Boolean" prints as "bool" and "System.Int32" as "Int32".
                        sbMethod.AppendFormat("{0}  {1} (",
                            mInfo.ReturnType.ToString().Replace("System.", "").Replace("Boolean", "bool").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""),
                            mInfo.Name);
                        if (Shell.parameters.Length != 0)
                        {
                            for (int i = 0; i < Shell.parameters.Length; i++)
                                sbMethod.AppendFormat("{0} {1}, ",
                                    Shell.parameters[i].ParameterType.ToString().Replace("System.", "").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""),
                                    Shell.parameters[i].Name);

                            // Removes the trailing ", " left after the last parameter.
                            sbMethod.Remove(sbMethod.Length - 2, 2);
                        }
                        sbMethod.Append(")\r\n");
                        // Stops mid-listing once the form is closing.
                        if (stop) return;
                        edtCmd.WriteLine(sbMethod.ToString());

                        sbMethod.Clear();

                    }
                    edtCmd.WriteLine("\r\n");
                    break;
                #endregion
            }
        }
        #endregion

        /// <summary>
        /// IDE 모드에서 실행
        /// </summary>
        /// <param name="paramList"></param>
        private void RunInstruction_IDE(List<string> paramList)
        {
            // Handles IDE-mode commands that inspect or change the motion object and the selected
            // axis by reflection.
            MethodInfo[] mInfos = null;
            FieldInfo[] fieldInfos = null;

            // "IDE" is stripped from the first token before matching, so "IDELIST" behaves like
            // "LIST". The strip is case-sensitive and the match is not.
            switch (paramList[0].Replace("IDE", "").ToUpper())
            {
                case "LIST":
                    edtCmd.WriteLine("\tCLEAR \r\n");
                    edtCmd.WriteLine("\tEXIT \r\n");
                    edtCmd.WriteLine("\tDevice Method / D Method / dm \r\n");
                    edtCmd.WriteLine("\tAxis Method / A Method / am \r\n");
                    edtCmd.WriteLine("\tDevice Property / D Property / dp \r\n");
                    edtCmd.WriteLine("\tAxis Property / A Property / ap \r\n");
                    edtCmd.WriteLine("\tDevice Field / D Property / dp \r\n");
                    edtCmd.WriteLine("\tAxis Field / A Property / ap \r\n\r\n");
                    break;
                case "CLEAR":
                    edtCmd.Clear();
                    break;
                case "EXIT":
                    CmdMode = Shell.mode.NORMAL;
                    break;
                case "DEVICEMETHOD":
                case "DMETHOD":
                case "DM":
                    // Lists the public methods of the motion object's runtime type.
                    mInfos = WelredexSys.Motion.GetType().GetMethods();

                    foreach (MethodInfo info in mInfos)
                    {
                        edtCmd.WriteLine(string.Format("{0} \r\n", info));
                    }
                    edtCmd.WriteLine("\r\n");

                    break;
                case "DEVICEPROPERTY":
                case "DPROPERTY":
                case "DP":
                    // Prints each public property of the device object with its current value. A
                    // getter that throws is not caught here.
                    PropertyInfo[] pInfo = WelredexSys.Device.GetType().GetProperties();
                    foreach (PropertyInfo info in pInfo)
                    {
                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", info.Name, info.GetValue(WelredexSys.Device, null)));
                    }
                    edtCmd.WriteLine("\r\n");
                    break;
                case "DEVICEFIELD":
                case "DFIELD":
                case "DF":
                    fieldInfos = WelredexSys.Motion.GetType().GetFields();
                    foreach (FieldInfo info in fieldInfos)
                    {
                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", info.Name, info.GetValue(WelredexSys.Motion)));
                    }
                    edtCmd.WriteLine("\r\n");
                    break;
                case "AXISMETHOD":
                case "AMETHOD":
                case "AM":
                    // Axis commands use Shell.axisIndex, which "x,<id>" sets. It must hold a valid
                    // index before they run.
                    Type type = WelredexSys.Motion.axisList[Shell.axisIndex].GetType();
                    mInfos = type.GetMethods();

                    foreach (MethodInfo info in mInfos)
                    {
                        edtCmd.WriteLine(string.Format("{0}\r\n", info));
                    }
                    edtCmd.WriteLine("\r\n");

                    break;
                case "AXISPROPERTY":
                case "APROPERTY":
                case "AP":
                    PropertyInfo[] pInfos = WelredexSys.Motion.axisList[Shell.axisIndex].GetType().GetProperties();
                    foreach (PropertyInfo info in pInfos)
                    {
                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", info.Name, info.GetValue(WelredexSys.Motion.axisList[Shell.axisIndex], null)));
                    }
                    edtCmd.WriteLine("\r\n");

                    break;
                case "AXISFIELD":
                case "AFIELD":
                case "AF":
                    fieldInfos = WelredexSys.Motion.axisList[Shell.axisIndex].GetType().GetFields();
                    foreach (FieldInfo info in fieldInfos)
                    {
                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", info.Name, info.GetValue(WelredexSys.Motion.axisList[Shell.axisIndex])));
                    }
                    edtCmd.WriteLine("\r\n");

                    break;
                default:
                    // A line that is not an IDE keyword is first tried as a property of
                    // the selected axis. The value is read from paramList[2], so the list needs at
                    // least three tokens.
                    PropertyInfo pInfo1 = WelredexSys.Motion[Shell.axisIndex].GetType().GetProperty(paramList[0]);
                    // With fewer than three tokens the property's current value is printed.
                    // Otherwise the third token, paramList[2], is written.
                    if (pInfo1 != null)
                    {
                        if (paramList.Count < 3)
                        {
                            edtCmd.WriteLine(string.Format("{0} : {1} \r\n", pInfo1.Name, pInfo1.GetValue(WelredexSys.Motion[Shell.axisIndex], null)));
                            break;
                        }
                        // A Boolean property becomes true only for "true" in any letter case; any
                        // other text sets false. Other types go through Convert.ChangeType.
                        switch (pInfo1.PropertyType.Name)
                        {
                            case "Boolean":
                                pInfo1.SetValue(WelredexSys.Motion[Shell.axisIndex], paramList[2].Equals("true", StringComparison.OrdinalIgnoreCase), null);
                                break;
                            default:
                                pInfo1.SetValue(WelredexSys.Motion[Shell.axisIndex], Convert.ChangeType(paramList[2], pInfo1.PropertyType), null);
                                break;
                        }
                        break;
                    }

                    // Not a property, so the first token is tried as a public method of the motion
                    // object. Its other tokens are converted to the parameter types in order and
                    // the return value is discarded.
                    MethodInfo method = WelredexSys.Motion.GetType().GetMethod(paramList[0]);
                    if (method == null)
                    {
                        edtCmd.WriteLine("Invalid property or method\r\n\r\n");
                        break;
                    }
                    Shell.parameters = method.GetParameters();
                    object[] param = new object[paramList.Count - 1];
                    for (int i = 0; i < param.Length; i++)
                        param[i] = Convert.ChangeType(paramList[i + 1], Shell.parameters[i].ParameterType);

                    method.Invoke(WelredexSys.Motion, param);
                    break;
            }
        }

        #region RunAPI(WelredexEDM, WelredexMMC 수행)
        /// <summary>
        /// Runs each ';'-separated segment as a call to a native method of the current device. For
        /// each segment it resolves the method, converts the tokens into arguments and builds a
        /// delegate, then acts by mode: NORMAL calls once and prints results, RUNTIME times
        /// repeated calls, and LOG collects the calls for a background logger started at the end.
        /// </summary>
        private void RunAPI(List<List<string>> cmdList)
        {
            // Collects the LOG-mode calls so one logger can run them all together on every round.
            List<LogMethod> callCount = new List<LogMethod>();
            foreach (List<string> list in cmdList)
            {
                MethodInfo method = GetMethod(list[0]);
                if (method == null)
                {
                    edtCmd.WriteLine("Invalid Function \r\n\r\n");
                    return;
                }
                // The token count minus the name must equal the parameter count. A failing segment
                // stops processing, while segments before it have already run.
                object[] param = new object[list.Count - 1];
                Shell.parameters = method.GetParameters();

                if (param.Length != Shell.parameters.Length)
                {
                    edtCmd.WriteLine("Invalid parameter \r\n\r\n");
                    return;
                }

                // Each argument is converted by parameter kind: enum, value type, by-ref, then
                // array. A parameter matching none of them, such as a plain string, stays null.
                for (int j = 0; j < param.Length; j++)
                {
                    //파라메타 타입이 Enum형일 때
                    if (Shell.parameters[j].ParameterType.IsEnum)
                    {
                        // For an enum parameter the token is parsed as an int and matched against
                        // each defined value. With no match the argument stays null.
                        Type type = Enum.GetUnderlyingType(Shell.parameters[j].ParameterType);
                        Array values = Enum.GetValues(Shell.parameters[j].ParameterType);

                        for (int i = 0; i < values.Length; i++)
                        {
                            int value = (int)values.GetValue(i);
                            int val;

                            if (Int32.TryParse(list[j + 1], out val))
                            {
                                if (value == val)
                                {
                                    param[j] = values.GetValue(i);
                                    break;
                                }
                            }
                        }
                    }

                    //파라메타 타입이 ValueType일 경우
                    else if (Shell.parameters[j].ParameterType.IsValueType)
                    {
                        try
                        {
                            if (Shell.parameters[j].ParameterType.IsEnum)
                                continue;

                            // A token containing "0x" is read as hex first. Example: "0x1A"
                            // becomes "26", which is then converted to the parameter type.
                            if (list[j + 1].Contains("0x"))
                                param[j] = Convert.ChangeType(Convert.ToInt32(list[j + 1], 16).ToString(), Shell.parameters[j].ParameterType);
                            else
                                param[j] = Convert.ChangeType(list[j + 1], Shell.parameters[j].ParameterType);
                        }
                        catch (Exception e)
                        {
                            edtCmd.WriteLine(string.Format("Error : {0} \r\n\r\n", e.ToString()));
                            Log.Add(new LogInfo(this.Text, "RunAPI", e));
                            return;
                        }

                    }
                    //파라메타 타입이 Reference일 경우
                    else if (Shell.parameters[j].ParameterType.IsByRef)
                    {
                        // By-ref parameters are matched on Type.Name, which ends in '&', for
                        // example "Int32&". Byte&, Uint& and Double& get no value here.
                        switch (Shell.parameters[j].ParameterType.Name)
                        {
                            case "Byte&":
                                break;
                            case "int&":
                            case "Int32&":
                                // int& arguments can name data0, data1 or data2 to pass the stored
                                // values set with INT0 to INT2. Any other name leaves the argument
                                // null. This switch reads the current segment's tokens.
                                switch (list[j + 1].Replace("&", "").Replace("ref", "").Replace(" ", ""))
                                {
                                    case "data0":
                                        param[j] = Shell.data0;
                                        break;
                                    case "data1":
                                        param[j] = Shell.data1;
                                        break;
                                    case "data2":
                                        param[j] = Shell.data2;
                                        break;
                                }
                                break;
                            case "Uint&":
                                break;
                            case "Double&":
                                break;
                            case "String&":
                                // A ref string receives the token text with "ref" and "&" removed.
                                param[j] = list[j + 1].Replace("ref", "").Replace("&", "");
                                break;
                        }

                    }

                    //Array
                    else if (Shell.parameters[j].ParameterType.IsArray)
                    {

                        // A braced token is split at commas into elements. Example: "{1,2,3}" for
                        // an Int32[] parameter becomes an array of 1, 2 and 3.
                        if (list[j + 1].Contains("{"))
                        {
                            string[] values = list[j + 1].Replace("{", "").Replace("}", "").Split(',');
                            switch (Shell.parameters[j].ParameterType.Name)
                            {
                                case "Byte[]":
                                    byte[] bArr = new byte[values.Length];
                                    for (int i = 0; i < values.Length; i++)
                                        bArr[i] = Convert.ToByte(values[i]);
                                    param[j] = bArr;
                                    break;
                                case "int[]":
                                case "Int32[]":
                                    int[] iArr = new int[values.Length];
                                    for (int i = 0; i < values.Length; i++)
                                        iArr[i] = Convert.ToInt32(values[i]);
                                    param[j] = iArr;
                                    break;
                                case "Uint[]":
                                    uint[] uArr = new uint[values.Length];
                                    for (int i = 0; i < values.Length; i++)
                                        uArr[i] = Convert.ToUInt32(values[i]);
                                    param[j] = uArr;
                                    break;
                                case "Double[]":
                                    double[] dArr = new double[values.Length];
                                    for (int i = 0; i < values.Length; i++)
                                        dArr[i] = Convert.ToDouble(values[i]);
                                    param[j] = dArr;
                                    break;
                            }
                        }
                        else if (Shell.parameters[j].ParameterType.ToString().Contains("String"))
                        {
                            param[j] = list[j + 1].Replace("ref", "").Replace("&", "");
                        }

                        //데이터 값이 없을때
                        else
                        {
                            // A numeric array given without braces becomes a 32-element buffer for
                            // the callee to fill. A Char[] gets the token's own characters.
                            switch (Shell.parameters[j].ParameterType.Name)
                            {
                                case "Byte[]":
                                    param[j] = new byte[32];
                                    break;
                                case "int[]":
                                case "Int32[]":
                                    param[j] = new int[32];
                                    break;
                                case "Double[]":
                                    param[j] = new Double[32];
                                    break;
                                case "Uint[]":
                                    param[j] = new uint[32];
                                    break;
                                case "Char[]":
                                    param[j] = list[j + 1].ToCharArray();
                                    break;
                            }
                        }
                    }
                }
                // The delegate type is built from the parameter types followed by the return type.
                // CreateDelegate with a null target binds the method as a static method.
                object returnVal = null;
                List<Type> typelist = new List<Type>();
                foreach (ParameterInfo i in Shell.parameters)
                    typelist.Add(i.ParameterType);
                typelist.Add(method.ReturnType);

                Type delType = Expression.GetDelegateType(typelist.ToArray());

                Delegate func = Delegate.CreateDelegate(delType, null, method);
                try
                {
                    // Exceptions from these calls are caught below, printed and logged, after
                    // which the return line still prints.
                    switch (CmdMode)
                    {
                        case Shell.mode.NORMAL:
                            returnVal = func.DynamicInvoke(param);
                            break;
                        case Shell.mode.RUNTIME:
                            // After each call the total ticks since the restart are queued, so
                            // each entry is a running total.
                            Queue<long> timeQueue = new Queue<long>();
                            swGetTime.Restart();
                            for (int i = 0; i < Shell.runCount; i++)
                            {
                                returnVal = func.DynamicInvoke(param);
                                timeQueue.Enqueue(swGetTime.ElapsedTicks);
                            }
                            swGetTime.Stop();
                            // Total elapsed time in microseconds. Example: 47,000 ticks at a
                            // Frequency of 10,000,000 gives 4,700 us.
                            long elapsedTimeTick = swGetTime.ElapsedTicks * 1000000 / Stopwatch.Frequency;

                            long cumulativeTick = 0;
                            long preResultTick = 0;
                            long minVal = 0;
                            // minLimit acts as the running minimum. It starts at 10000 and is
                            // lowered by any shorter call.
                            long minLimit = 10000;
                            long maxVal = 0;
                            long sumVal = 0;
                            long aveVal = 0;
                            long aveVal2 = 0;
                            int index = 0;

                            while (timeQueue.Count > 0)
                            {
                                cumulativeTick = timeQueue.Dequeue();
                                // Each entry in timeQueue is the cumulative tick count since the
                                // stopwatch restarted, not the time of one call. Subtracting the
                                // previous cumulative value gives one call's duration, converted
                                // to microseconds. preResultTick holds that duration only until
                                // the end of this pass, where it becomes the raw cumulative value for the
                                // next round. Example: with Frequency = 10,000,000 and entries
                                // 25,000 then 47,000, the calls took 2,500 us and 2,200 us. On the
                                // first pass preResultTick is 0, so the first duration is the
                                // first entry itself.
                                preResultTick = (cumulativeTick - preResultTick) * 1000000 / Stopwatch.Frequency;

                                if (preResultTick < minLimit)
                                    minLimit = preResultTick;

                                if (preResultTick > maxVal)
                                    maxVal = preResultTick;

                                sumVal += preResultTick;
                                preResultTick = cumulativeTick;

                                index++;
                            }
                            // aveVal is the plain mean. aveVal2 drops one maximum and one minimum.
                            // Example: durations 2500, 2200 and 3000 sum to 7700, so the mean is
                            // 2566 and aveVal2 is (7700 - 3000 - 2200) / 1 = 2500.
                            aveVal = sumVal / Shell.runCount;

                            if (Shell.runCount > 2)
                                aveVal2 = (sumVal - maxVal - minLimit) / (Shell.runCount - 2);

                            edtCmd.WriteLine(string.Format("Run Count : {0}.\r\n\t ElapsedTime : {1} (us)\r\n\r\n", Shell.runCount, elapsedTimeTick));
                            if (Shell.runCount > 1)
                            {
                                edtCmd.WriteLine(string.Format("\t Average : {0}\r\n", aveVal));
                                if (Shell.runCount > 2)
                                    edtCmd.WriteLine(string.Format("\t Average2 (without min and max): {0}\r\n", aveVal2));
                                edtCmd.WriteLine(string.Format("\t Minimum : {0}\r\n", minLimit));
                                edtCmd.WriteLine(string.Format("\t Maximum : {0}\r\n\r\n", maxVal));
                            }
                            // Returns from RunAPI, so only the first segment is timed and no
                            // return value or output arguments are printed.
                            return;
                        // In LOG mode the call is only recorded, with its argument array, for the
                        // logger. The continue skips the output printing.
                        case Shell.mode.LOG:
                            isLogging = true;
                            LogMethod lm = new LogMethod(func, param, list);
                            callCount.Add(lm);
                            continue;
                    }
                }
                catch (Exception e)
                {
                    edtCmd.WriteLine(string.Format("Error : {0} \r\n\r\n", e.ToString()));
                    Log.Add(new LogInfo(this.Text, "RunAPI", e));
                }
                edtCmd.WriteLine(string.Format("return : {0} \r\n", returnVal));

                // Prints the arguments after the call. Tokens written with "ref" or "&" show the
                // argument's value, and non-primitive values also list their public fields, except
                // any named "Empty".
                for (int j = 0; j < param.Length; j++)
                {
                    if (list[j + 1].Contains("ref") || list[j + 1].Contains("&"))
                    {
                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", list[j + 1].Replace("&", "").Replace("ref", ""), param[j]));
                        if (param[j] != null)
                        {
                            if (!param[j].GetType().IsPrimitive)
                            {
                                FieldInfo[] fields = param[j].GetType().GetFields();
                                for (int i = 0; i < fields.Length; i++)
                                {
                                    if (!fields[i].Name.Equals("Empty"))
                                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", fields[i].Name, fields[i].GetValue(param[j])));
                                }
                            }
                        }
                    }
                    else
                    {
                        // An array passed without braces was filled by the callee. It is printed
                        // element by element for AxisCount entries of the 32-element buffer, while
                        // a Char array prints the token text instead.
                        if (Shell.parameters[j].ParameterType.IsArray)
                        {
                            if (!list[j + 1].Contains("{"))
                            {
                                if (param[j].GetType().GetElementType().Name.Equals("Char"))
                                {
                                    edtCmd.WriteLine(string.Format("{0} \r\n", list[j + 1]));
                                    continue;
                                }

                                edtCmd.WriteLine(string.Format("{0} :\r\n", list[j + 1]));
                                switch (param[j].GetType().GetElementType().Name)
                                {
                                    case "Byte":
                                        byte[] btVal = param[j] as byte[];
                                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                                            edtCmd.WriteLine(string.Format("{0} \r\n", btVal[i]));
                                        break;
                                    case "int":
                                    case "Int32":
                                        int[] iVal = param[j] as int[];
                                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                                            edtCmd.WriteLine(string.Format("{0} \r\n", iVal[i]));
                                        break;
                                    case "Uint":
                                        uint[] uiVal = param[j] as uint[];
                                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                                            edtCmd.WriteLine(string.Format("{0} \r\n", uiVal[i]));
                                        break;
                                    case "double":
                                    case "Double":
                                        Double[] dVal = param[j] as Double[];
                                        for (int i = 0; i < WelredexSys.Motion.AxisCount; i++)
                                            edtCmd.WriteLine(string.Format("{0} \r\n", dVal[i]));
                                        break;
                                    case "Char":
                                        break;
                                }
                            }
                        }

                        else if (!Shell.parameters[j].ParameterType.IsByRef)
                            continue;

                        if (param[j] != null)
                        {
                            if (param[j].GetType().IsValueType)
                            {
                                if (!param[j].GetType().IsEnum)
                                {
                                    FieldInfo[] fields = param[j].GetType().GetFields();
                                    for (int i = 0; i < fields.Length; i++)
                                    {
                                        edtCmd.WriteLine(string.Format("{0} : {1} \r\n", fields[i].Name, fields[i].GetValue(param[j])));
                                    }
                                }
                            }
                            else
                            {
                                continue;
                            }
                        }
                        else
                        {
                            continue;
                        }
                    }
                }
            }

            // After all segments, when LOG-mode calls were collected, the chosen logger is started
            // on the thread pool with the list. "Logging Start" is the marker SAVE searches for.
            if (isLogging)
            {
                switch (logMode)
                {
                    case LogMode.Queue:
                        ThreadPool.QueueUserWorkItem(UpdateLogToQueue, callCount);
                        break;
                    case LogMode.Memory:
                        ThreadPool.QueueUserWorkItem(UpdateLogToMem, callCount);
                        break;
                }
                edtCmd.WriteLine("Logging Start \r\n");
            }
            edtCmd.WriteLine("\r\n");
        }
        #endregion

        #region UpdateLogToFile(Queue에 넣고 List 저장)
        /// <summary>
        /// A call captured for logging: the delegate, the argument array it is invoked with on
        /// every round, and the original tokens that FileInit uses for the header.
        /// </summary>
        private class LogMethod
        {
            public Delegate method;
            public List<string> paramList;
            public object[] parameters;

            public LogMethod(Delegate method, object[] parameters, List<string> paramList)
            {
                this.method = method;
                this.parameters = parameters;
                this.paramList = paramList;
            }
        }
        /// <summary>
        /// NONE marks that no earlier mode has been recorded in prvlogMode.
        /// </summary>
        public enum LogMode
        {
            NONE = -1,
            Memory,
            Queue,
        }

        /// <summary>
        /// Queue에 넣고 List 저장하는 방식
        /// </summary>
        /// <param name="obj"></param>
        internal void UpdateLogToQueue(object obj)
        {
            // The argument is the list of LogMethod calls that RunAPI handed to the thread pool.
            List<LogMethod> callList = (List<LogMethod>)obj;

            //Queue에 넣고 관리할 때
            MyQueue<string> logQueue = new MyQueue<string>((int)AppSetup.t.Data.Log.QueSize);

            // For each call, the argument positions whose values are logged after its return
            // value. FileInit fills it from tokens marked "ref" or "&".
            List<List<int>> paramToLog = new List<List<int>>();
            StringBuilder sb = new StringBuilder();

            // Creates the log file with its header and returns the path the lines are appended to
            // after the loop.
            string filePath = FileInit(callList, ref paramToLog);
            object retVal = null;

            Stopwatch sw = new Stopwatch();
            sw.Start();
            long tickFreq = Stopwatch.Frequency;
            long ticks;
            long preTick = 0;

            // Each round writes one line: a time stamp, then for every call its return value
            // followed by the flagged argument values, in columns 15 and 20 wide.
            while (isLogging)
            {
                sb.Clear();
                sb.AppendFormat("{0,15}", f.GetDateTime_ms());

                for (int i = 0; i < callList.Count; i++)
                {
                    // Every round reuses the same argument array. By-ref outputs written by the
                    // call are read back from that array below.
                    retVal = callList[i].method.DynamicInvoke(callList[i].parameters);
                    sb.AppendFormat("{0,20}", retVal);

                    for (int j = 0; j < paramToLog[i].Count; j++)
                        sb.AppendFormat("{0,20}", callList[i].parameters[paramToLog[i][j]]);
                }
                // Lines stay in the queue, sized from QueSize, until logging stops.
                logQueue.Enqueue(sb.ToString());

                if (isMicroSec)
                {
                    ticks = (sw.ElapsedTicks * 1000000 / tickFreq);
                    // MicroInterval is multiplied by 995 before dividing by 1000. Example: 1000 us
                    // gives 995, 2500 us gives 2487, and 500 us gives 497. The time already spent on the calls (ticks)
                    // and the carry from the last round (preTick) are subtracted from that target.
                    long waitTime = ((long)MicroInterval * 995 / 1000 - ticks - preTick);

                    // Busy-waits, yielding with Sleep(0), until the time since the last restart
                    // reaches the target.
                    while ((sw.ElapsedTicks * 1000000 / tickFreq) < waitTime)
                    {
                        Thread.Sleep(0);
                    }
                    // The carry is this round's elapsed time minus 1000 us. Example: finishing at
                    // 995 us gives -5, which lengthens the next target by 5 us.
                    preTick = ((sw.ElapsedTicks * 1000000 / tickFreq) - 1000);
                }
                else
                {
                    // In millisecond mode the sleep comes on top of the time the calls took, so a
                    // round lasts at least miliInterval.
                    Thread.Sleep(miliInterval);
                }
                // Restarting here means the next round's measurement covers only its own calls and
                // wait.
                sw.Restart();
            }

            // Runs only after isLogging is cleared and drains every queued line into the file.
            using (var tw = File.AppendText(filePath))
            {
                string logStr = string.Empty;
                while (logQueue.Count > 0)
                {
                    logQueue.TryDequeue(out logStr);
                    tw.WriteLine(logStr);
                }
            }
            logQueue = null;
            callList = null;
            paramToLog = null;
        }
        #endregion

        #region UpdateLogToMem(List 에 넣고 Flush해서 저장)
        private string FileInit(List<LogMethod> call, ref List<List<int>> paramToLog)
        {
            // Creates the logger's folder if needed, strips "LOG" from the call names and writes
            // the file header. It returns the file path and fills paramToLog with the by-ref
            // argument positions of each call.
            DirectoryInfo di = new DirectoryInfo(logInfo.dirPath);

            if (!di.Exists)
                Directory.CreateDirectory(logInfo.dirPath);

            List<List<string>> plAll = new List<List<string>>();
            for (int i = 0; i < call.Count; i++)
            {
                List<string> pl = call[i].paramList;
                // pl is the same list object as the call's paramList, so the header and any later
                // FileInit also see the stripped names.
                pl[0] = pl[0].Replace("LOG", "");
                plAll.Add(pl);
            }

            // The file goes under the program's Logs folder and is named after the first call and
            // the current time in yyMMdd_HHmmss form.
            string filePath = string.Format(@"{0}\Logs\CmdLog_{1}_{2:yyMMdd_HHmmss}.txt", Application.StartupPath, plAll[0][0], DateTime.Now);

            StringBuilder sb = new StringBuilder();

            using (var tw = File.AppendText(filePath))
            {
                tw.WriteLine("[ Param Discription ]");

                for (int i = 0; i < call.Count; i++)
                {
                    sb.Clear();

                    // Writes each call as name(args). Example: tokens f, 1, 2, 3 become "f(1 2,
                    // 3)", because the last trailing comma is removed before ")" is added.
                    sb.AppendFormat("{0}({1}", call[i].paramList[0], call[i].paramList[1]);
                    for (int j = 2; j < call[i].paramList.Count; j++)
                    {
                        sb.AppendFormat(" {0},", call[i].paramList[j]);
                    }
                    sb.Remove(sb.Length - 1, 1);
                    sb.Append(")");
                    tw.WriteLine(sb);
                }

                tw.WriteLine("\r\n[ Log ]");

                #region Apply ~.ContainsEx() for string.Contains()
                sb.Clear();
                // Builds the column header row: "Time", then for each call one label for its
                // return value and one per flagged argument.
                sb.AppendFormat("{0,15}", "Time");

                for (int i = 0; i < call.Count; i++)
                {

                    List<int> refLog = new List<int>();
                    switch (Shell.curDevType)
                    {
                        // On EtherCAT the return column label is chosen from keywords in the
                        // method name via ContainsEx. It is combined with the second argument, and
                        // for position and speed a third argument of "0" selects the "C." prefix.
                        case DevType.EtherCAT:
                            if (plAll[i][0].ContainsEx("DI")
                                && plAll[i][0].ContainsEx("GET"))
                                sb.AppendFormat("{0,20}", "DI_" + plAll[i][2]);
                            else if (plAll[i][0].ContainsEx("DO")
                                && plAll[i][0].ContainsEx("GET"))
                                sb.AppendFormat("{0,20}", "DO_" + plAll[i][2]);
                            else if (plAll[i][0].ContainsEx("POS")
                                && plAll[i][0].ContainsEx("GET"))
                                sb.AppendFormat("{0,20}", (plAll[i][3].Equals("0") ? "C." : "F.") + "Position_" + plAll[i][2]);
                            else if (plAll[i][0].ContainsEx("SP")
                                && plAll[i][0].ContainsEx("GET"))
                                sb.AppendFormat("{0,20}", (plAll[i][3].Equals("0") ? "C." : "F.") + "Speed_" + plAll[i][2]);
                            else if (plAll[i][0].ContainsEx("TORQ"))
                                sb.AppendFormat("{0,20}", "Torque_" + plAll[i][2]);
                            else if (plAll[i][0].ContainsEx("TouchProbePos"))
                                sb.AppendFormat("{0,20}", "TpPosition_" + plAll[i][2]);
                            else
                                sb.AppendFormat("{0,20}", "Return_" + plAll[i][2]);
                            break;
                        // Other device types label every return column "ErrorCode".
                        default:
                            sb.AppendFormat("{0,20}", "ErrorCode");
                            break;
                    }

                    // Argument k matches token k + 1, since token 0 is the name. Positions of
                    // tokens marked "ref" or "&" are recorded for logging.
                    for (int k = 0; k < call[i].parameters.Count(); k++)
                    {
                        if (plAll[i][k + 1].ContainsEx("ref") || plAll[i][k + 1].ContainsEx("&"))
                        {
                            sb.AppendFormat("{0,20}", plAll[i][k + 1].Replace("ref", "").Replace("&", ""));
                            refLog.Add(k);
                        }
                    }
                    // One entry is added per call, in call order, so index i matches callList[i]
                    // in the loggers.
                    paramToLog.Add(refLog);
                }
                #endregion

                tw.WriteLine(sb.ToString());
            }
            return filePath;
        }

        /// <summary>
        /// List에 넣고 Flush해서 저장하는 방법
        /// </summary>
        /// <param name="obj"></param>
        internal void UpdateLogToMem(object obj)
        {
            // Memory logger with the same per-round line format and pacing as UpdateLogToQueue.
            // Lines collect in a list and are written when logging stops or the list outgrows
            // BufferSize.
            List<LogMethod> callList = (List<LogMethod>)obj;
            StringBuilder sb = new StringBuilder();

            List<List<int>> paramToLog = new List<List<int>>();
            string filePath = FileInit(callList, ref paramToLog);

            object retVal = null;

            #region Timer 방식(1)
            Stopwatch sw = new Stopwatch();
            sw.Start();
            long tickFreq = Stopwatch.Frequency;

            long ticks;

            long preTick = 0;

            #endregion

            // Every line is kept in memory until this logger ends.
            List<string> memBuffer = new List<string>();

            while (isLogging)
            {
                // Once the list exceeds BufferSize, a new logger is queued with the same calls and
                // this one leaves its loop. It writes its own file, while the new one opens a
                // fresh file through FileInit and keeps running while isLogging stays true.
                if (memBuffer.Count > AppSetup.t.Data.Log.BufferSize)
                {
                    ThreadPool.QueueUserWorkItem(UpdateLogToMem, callList);
                    break;
                }
                sb.Clear();
                sb.AppendFormat("{0,15}", f.GetDateTime_ms());

                for (int i = 0; i < callList.Count; i++)
                {
                    retVal = callList[i].method.DynamicInvoke(callList[i].parameters);
                    sb.AppendFormat("{0,20}", retVal);

                    for (int j = 0; j < paramToLog[i].Count; j++)
                        sb.AppendFormat("{0,20}", callList[i].parameters[paramToLog[i][j]]);
                }
                memBuffer.Add(sb.ToString());

                #region Timer 방식(3)
                if (isMicroSec)
                {
                    ticks = (sw.ElapsedTicks * 1000000 / tickFreq);
                    // Same scaling as the queue logger. Example: MicroInterval 2500 gives a target
                    // of 2487 us before subtracting call time and carry.
                    long waitTime = ((long)MicroInterval * 995 / 1000 - ticks - preTick);

                    while ((sw.ElapsedTicks * 1000000 / tickFreq) < waitTime)
                    {
                        Thread.Sleep(0);
                    }
                    preTick = ((sw.ElapsedTicks * 1000000 / tickFreq) - 1000);
                }
                else
                {
                    Thread.Sleep(miliInterval);
                }
                sw.Restart();
                #endregion
            }
            // Writes the buffered lines, in order, to this logger's file.
            using (var tw = File.AppendText(filePath))
            {
                string logStr = string.Empty;
                memBuffer.ForEach(x => tw.WriteLine(x));
            }
            memBuffer = null;
            callList = null;
            paramToLog = null;
        }
        #endregion

        /// <summary>
        /// Raised by the device-number change event subscribed in the constructor.
        /// </summary>
        private void DeviceTypeChangeEvent(object sender, System.EventArgs e)
        {
            GetSource();
        }

        /// <summary>
        /// Takes the device type from the active device, or keeps the current type and uses
        /// EtherCAT when it is NONE and no device exists. It then rebuilds Shell.methods,
        /// Shell.methodList and the autocomplete menu for that type.
        /// </summary>
        private void GetSource()
        {
            if (WelredexSys.Device == null)
            {
                if (Shell.curDevType == DevType.NONE)
                    Shell.curDevType = DevType.EtherCAT;
            }
            else
                Shell.curDevType = WelredexSys.Device.DeviceType;

            // Nulled first so the tooltip and the API listing, which check for null, skip the
            // table while it is rebuilt.
            Shell.methods = null;

            //Autocomplete 초기화
            (edtCmd.Tag as TbInfo).popupMenu = null;
            System.Threading.Thread.Sleep(1);
            Shell.methods = this.GetMethods();
            Shell.methodList = Shell.methods.ToList();

            AutocompleteItem[] autoItems = new AutocompleteItem[Shell.methods.Length];
            int index = 0;
            foreach (MethodInfo info in Shell.methods)
            {
                // Every entry shows image 2 of imgList, the "api2.png" icon.
                autoItems[index++] = new AutocompleteItem(info.Name) { ImageIndex = 2 };
            }

            // A new autocomplete menu is attached to edtCmd. Tab accepts an entry, and the list is
            // capped at 220 by 300 pixels.
            var popupMenu = new AutocompleteMenu(edtCmd) { AppearInterval = 10 };

            popupMenu.Items.ImageList = this.imgList;
            popupMenu.AllowTabKey = true;
            popupMenu.Items.MaximumSize = new Size(220, 300);
            popupMenu.Items.Width = 220;
            popupMenu.Items.SetAutocompleteItems(autoItems);

            (edtCmd.Tag as TbInfo).popupMenu = popupMenu;
        }

        #region GetMethod(name)
        /// <summary>
        /// WelredexEDM, WelredexMMC의 SafeNativeMethind메서드를 string name으로 받아서 있으면 return
        /// </summary>
        /// <param name="name">Method name</param>
        /// <returns>MethodInfo(있으면), null(없으면)</returns>
        public MethodInfo GetMethod(string name)
        {
            try
            {
                // Outside NORMAL mode "LOG" is removed from the name, so "LOGcmmX" resolves to
                // "cmmX". Type.GetMethod throws when a name is overloaded, and that failure is
                // logged and returns null.
                string _funcName = CmdMode == Shell.mode.NORMAL ? name : name.Replace("LOG", "");
                switch (Shell.curDevType)
                {
                    // The _Slave device types, which GetMethods accepts, reach no case here and
                    // return null.
                    case DevType.EtherCAT:
                        return typeof(ElvaVia.EtherCAT.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.Soft_EtherCAT:
                        return typeof(ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.PCI_Pulse:
                        return typeof(ElvaVia.CMM.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.MLink2:
                        return typeof(WelredexMLink2.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.MLink3:
                        return typeof(ZalbeRel.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.SSCNET3:
                        return typeof(WelredexSSCNET3.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.RTEX:
                        return typeof(WelredexRTEX.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.cEIP:
                        return typeof(CEDLL.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.CNet:
                        return typeof(CNet.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.DAQ_DX:
                        return typeof(WelredexDx.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.DAQ_LX:
                        return typeof(ComidasLX.SafeNativeMethods).GetMethod(_funcName);
                    case DevType.DAQ_SD:
                    case DevType.DAQ_CP:
                        return typeof(ComiDll.SafeNativeMethods).GetMethod(_funcName);
                }
                return null;
            }
            catch (Exception e)
            {
                Log.Add(new LogInfo(this.Text, "GetMethod", e));
                return null;
            }

        }
        #endregion

        #region GetMethods(void)
        /// <summary>
        /// WelredexEDM, WelredexMMC의 SafeNativeMethind메서드 전부 return
        /// </summary>
        /// <returns>MethodInfo 전부 return</returns>
        public MethodInfo[] GetMethods()
        {

            // Returns every public method, including inherited object methods, of the table class
            // for the current device type. Unlisted types return null.
            switch (Shell.curDevType)
            {
                case DevType.EtherCAT:
                    return typeof(ElvaVia.EtherCAT.SafeNativeMethods).GetMethods();
                case DevType.Soft_EtherCAT:
                    return typeof(ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods).GetMethods();
                case DevType.PCI_Pulse:
                    return typeof(ElvaVia.CMM.SafeNativeMethods).GetMethods();
                case DevType.MLink2:
                case DevType.MLink2_Slave:
                    return typeof(WelredexMLink2.SafeNativeMethods).GetMethods();
                case DevType.MLink3:
                case DevType.MLink3_Slave:
                    return typeof(ZalbeRel.SafeNativeMethods).GetMethods();
                case DevType.SSCNET3:
                case DevType.SSCNET3_Slave:
                    return typeof(WelredexSSCNET3.SafeNativeMethods).GetMethods();
                case DevType.RTEX:
                case DevType.RTEX_Slave:
                    return typeof(WelredexRTEX.SafeNativeMethods).GetMethods();
                case DevType.cEIP:
                    return typeof(CEDLL.SafeNativeMethods).GetMethods();
                case DevType.CNet:
                    return typeof(CNet.SafeNativeMethods).GetMethods();
                case DevType.DAQ_DX:
                    return typeof(WelredexDx.SafeNativeMethods).GetMethods();
                case DevType.DAQ_LX:
                    return typeof(ComidasLX.SafeNativeMethods).GetMethods();
                case DevType.DAQ_SD:
                case DevType.DAQ_CP:
                    return typeof(ComiDll.SafeNativeMethods).GetMethods();
                default:
                    return null;
            }
        }
        #endregion

        #region CloseForm
        private void formCMD_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Ends the read loop and leaves read-line mode on the editor.
            stop = true;
            edtCmd.IsReadLineMode = false;

            Stopwatch sw = Stopwatch.StartNew();
            bool IsExit = false;
            // Polls every 10 ms, for at most one second, until the editor stops updating.
            while (sw.ElapsedMilliseconds < 1000)
            {
                if (edtCmd.isUpdating)
                    Thread.Sleep(10);
                else
                {
                    IsExit = true;
                    break;
                }
            }

            // On timeout only a log entry is written, and logging and logInfo are left as they
            // are.
            if (!IsExit)
            {
                Log.Add(new LogInfo(this.Text, "FormClosing", "TimeOut : Updating"));
            }
            else
            {
                isLogging = false;
                logInfo.Dispose();
            }


        }
        #endregion

        #region edtCmd_ToolTipNeeded
        /// <summary>
        /// For a hovered word that names a method of the current device, shows its return type,
        /// name and parameters with the same name shortening as the API listing.
        /// </summary>
        private void edtCmd_ToolTipNeeded(object sender, ToolTipNeededEventArgs e)
        {
            if (!string.IsNullOrEmpty(e.HoveredWord) && Shell.methods != null)
            {
                var info = Shell.methods.FirstOrDefault(x => x.Name.Equals(e.HoveredWord));
                if (info == null) return;

                ParameterInfo[] param = info.GetParameters();
                StringBuilder sb = new StringBuilder();

                sb.AppendFormat(" {0}\t{1} (", info.ReturnType.ToString().Replace("System.", "").Replace("Boolean", "bool").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), info.Name);
                for (int i = 0; i < param.Length; i++)
                    sb.AppendFormat("{0} {1}, ", param[i].ParameterType.ToString().Replace("System.", "").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), param[i].Name);
                // Turns the last parameter's trailing comma into ')'. With no parameters there is
                // no comma at that position, so the text ends with the open parenthesis.
                sb.Replace(",", ")", sb.Length - 2, 1);

                e.ToolTipTitle = e.HoveredWord;
                e.ToolTipText = sb.ToString();
            }
        }
        #endregion

        private void formShell_Resize(object sender, EventArgs e)
        {
            // Keeps the character-wrap width in step with the window, as OnShown sets it.
            edtCmd.PreferredLineWidth = edtCmd.Width / edtCmd.CharWidth;
        }

        #endregion
        #region Dispose
        protected override void Dispose(bool disposing)
        {
            // logInfo is disposed here only together with the designer components.
            if (disposing && (components != null))
            {
                if (logInfo != null)
                    logInfo.Dispose();
                components.Dispose();
            }
            base.Dispose(disposing);
        }
        #endregion

        #region Component Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formShell));
            WelredexControl.TbInfo tbInfo1 = new WelredexControl.TbInfo();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.edtCmd = new QualeRio.Tool.ConsoleEditor(this);
            ((System.ComponentModel.ISupportInitialize)(this.edtCmd)).BeginInit();
            this.SuspendLayout();
            // 
            // imgList
            // 
            this.imgList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imgList.ImageStream")));
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "method.png");
            this.imgList.Images.SetKeyName(1, "property.png");
            this.imgList.Images.SetKeyName(2, "api2.png");
            // 
            // edtCmd
            // 
            this.edtCmd.AllowMacroRecording = false;
            this.edtCmd.AutoCompleteBracketsList = new char[]{
        '(',
        ')',
        '{',
        '}',
        '[',
        ']',
        '\"',
        '\"',
        '\'',
        '\''};
            this.edtCmd.AutoIndent = false;
            this.edtCmd.AutoIndentChars = false;
            this.edtCmd.AutoIndentExistingLines = false;
            this.edtCmd.AutoScrollMinSize = new System.Drawing.Size(2, 15);
            this.edtCmd.BackBrush = null;
            this.edtCmd.BackColor = System.Drawing.Color.Black;
            this.edtCmd.BookmarkColor = System.Drawing.Color.SlateGray;
            this.edtCmd.BracketsHighlightStrategy = WelredexControl.BracketsHighlightStrategy.Strategy2;
            this.edtCmd.CaretColor = System.Drawing.Color.White;
            this.edtCmd.CharHeight = 15;
            this.edtCmd.CharWidth = 7;
            this.edtCmd.Cursor = System.Windows.Forms.Cursors.IBeam;
            this.edtCmd.DisabledColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))), ((int)(((byte)(180)))));
            this.edtCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.edtCmd.FoldingIndicatorColor = System.Drawing.Color.Gold;
            this.edtCmd.Font = new System.Drawing.Font("Consolas", 9.75F);
            this.edtCmd.ForeColor = System.Drawing.Color.White;
            this.edtCmd.HighlightFoldingIndicator = false;
            this.edtCmd.IsReadLineMode = false;
            this.edtCmd.IsReplaceMode = false;
            this.edtCmd.LineNumberColor = System.Drawing.Color.Gold;
            this.edtCmd.Location = new System.Drawing.Point(0, 0);
            this.edtCmd.Name = "edtCmd";
            this.edtCmd.PaddingBackColor = System.Drawing.Color.WhiteSmoke;
            this.edtCmd.Paddings = new System.Windows.Forms.Padding(0);
            this.edtCmd.SelectedLine = -1;
            this.edtCmd.SelectionColor = System.Drawing.Color.FromArgb(((int)(((byte)(60)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.edtCmd.SelectionHighlightingForLineBreaksEnabled = false;
            this.edtCmd.ServiceColors = ((WelredexControl.ServiceColors)(resources.GetObject("edtCmd.ServiceColors")));
            this.edtCmd.ShowLineNumbers = false;
            this.edtCmd.ShowScrollBars = false;
            this.edtCmd.Size = new System.Drawing.Size(488, 462);
            this.edtCmd.TabIndex = 0;
            this.edtCmd.Tag = tbInfo1;
            this.edtCmd.ToolTipDelay = 10;
            this.edtCmd.WordWrap = true;
            this.edtCmd.WordWrapAutoIndent = false;
            this.edtCmd.WordWrapMode = WelredexControl.WordWrapMode.CharWrapPreferredWidth;
            this.edtCmd.Zoom = 100;
            this.edtCmd.ToolTipNeeded += new System.EventHandler<WelredexControl.ToolTipNeededEventArgs>(this.edtCmd_ToolTipNeeded);
            // 
            // formShell
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(488, 462);
            this.Controls.Add(this.edtCmd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedToolWindow;
            this.Name = "formShell";
            this.Text = " Shell";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCMD_FormClosing);
            this.Resize += new System.EventHandler(this.formShell_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.edtCmd)).EndInit();
            this.ResumeLayout(false);

        }

        /// <summary>
        /// Icons for the autocomplete menu; index 2 is used for API entries.
        /// </summary>
        private ImageList imgList;
        /// <summary>
        /// The console editor that both reads commands and shows all output.
        /// </summary>
        private ConsoleEditor edtCmd;
        #endregion
    }
}
