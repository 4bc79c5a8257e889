/*
 * Implements a dockable command shell: lines typed into a rich text box are parsed and either run
 * as built-in shell instructions or turned into reflection calls on the current device's native
 * API class, with results printed back into the box. On Enter, rtbCmd_KeyUp takes the last line
 * and GetParamList splits it into semicolon segments of tokens. RunCmd then routes those tokens by
 * CmdMode to RunInstruction, RunInstruction_IDE or RunAPI. The method table comes from GetMethods
 * for curDevType; GetSource reloads it when the device changes, and it also feeds the autocomplete
 * menu and the parameter helper popup. In LOG mode RunAPI collects the calls instead of printing
 * them and hands them to UpdateLogToQueue or UpdateLogToMem on a thread pool thread, which repeat
 * them each interval until isLogging is cleared and then write rows to the file FileInit created.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using QualeRio.d;

namespace QualeRio.Main.Tool
{
    /// <summary>
    /// A docking window holding the shell text box, the autocomplete menu and the optional
    /// parameter helper popup. Its state (mode, shell variables data0 to data2, the CREAT
    /// structure, intervals and the logging flag) lives in fields and persists from one command to
    /// the next. isLogging is also read by logger threads on the thread pool.
    /// </summary>
    [ComVisible(false)]
    public class formCMD : DockContent
    {
        #region Variable

        /// <summary> 현재 시스템에 해당하는 메소드 리스트 </summary>
        MethodInfo[] methods;

        /// <summary>
        /// Device type that GetMethod, GetMethods and the CREAT namespace choice switch on.
        /// GetSource copies it from Device.CurrentMotion. The DEVICETYPE command with an argument
        /// overwrites it without calling GetSource, so methods and the autocomplete list keep the
        /// earlier entries while GetMethod already resolves against the new type.
        /// </summary>
        DevType curDevType;

        /// <summary>
        /// Axis ID parsed from the second token of an IDE-mode line; RunCmd looks it up in
        /// Device.CurrentMotion.axisList to set axisNumber.
        /// </summary>
        int axisID = 0;
        /// <summary>
        /// Index into Device.CurrentMotion.axisList used by RunInstruction_IDE for axis queries and
        /// property writes. It keeps its value between commands, so an IDE line with only a name
        /// acts on the last axis selected, starting with index 0.
        /// </summary>
        int axisNumber = 0;
        /// <summary>
        /// Number of back-to-back calls timed in RUNTIME mode. RUNCOUNT with an argument sets it,
        /// and text that does not parse as int resets it to 1.
        /// </summary>
        int runCount = 1;

        /// <summary> 현제 실시간 진행 상태를 나타낸다. </summary>
        public enum mode
        {
            /// <summary>
            /// NORMAL runs API calls once, IDE inspects the device object by reflection, LOG hands
            /// calls to a background logger, and RUNTIME times repeated calls. AddCmdLine prints
            /// the enum name before '&gt;' for every mode except NORMAL, for example "RUNTIME&gt;
            /// ".
            /// </summary>
            NONE = 0,
            NORMAL,
            IDE,
            LOG,
            RUNTIME
        }

        /// <summary> 실시간 로그 모드 </summary>
        public enum LogMode
        {
            /// <summary>
            /// NONE is only the starting value of prvlogMode, before any TOQUEUE or TOMEM switch
            /// has recorded a previous mode.
            /// </summary>
            NONE = -1,
            Memory,
            Queue
        }

        /// <summary> 실시간 로그에 필요한 정보를 묶어둔 클래스. </summary>
        private class LogMethod
        {
            /// <summary>
            /// Delegate built in RunAPI over the static API method; the logger threads call
            /// DynamicInvoke on it once per cycle.
            /// </summary>
            public Delegate method;
            /// <summary>
            /// Parsed tokens of the command, method name first. FileInit reads it to build the
            /// header and the ref-column list.
            /// </summary>
            public List<string> paramList;
            /// <summary>
            /// Argument array passed on each DynamicInvoke. Reflection copies by-ref results back
            /// into the array, so ref outputs written by one cycle's call are the values the logger
            /// prints for that row.
            /// </summary>
            public object[] parameters = null;

            /// <summary> 실시간 로그에 필요한 정보를 저장한다. </summary>
            /// <param name="method"> 호출할 API 정보 </param>
            /// <param name="parameters"> 전달할 파라미터 </param>
            /// <param name="paramList"> 파라미터 input, output 정보 </param>
            public LogMethod(Delegate method, object[] parameters, List<string> paramList)
            {
                // The references are stored as given. FileInit later strips "LOG" from
                // paramList[0] in place, which also changes the list RunAPI built.
                this.method = method;
                this.parameters = parameters;
                this.paramList = paramList;
            }
        }

        /// <summary>
        /// Changing the mode changes routing in RunCmd, whether GetMethod strips "LOG" from names,
        /// and the prompt text AddCmdLine prints.
        /// </summary>
        public mode CmdMode
        {
            get => cmdMode;
            set => cmdMode = value;
        }

        /// <summary>
        /// ParameterInfo of the method currently being called, overwritten by each RunAPI segment
        /// and each IDE method call. Local object[] arrays named parameters shadow it, which is why
        /// the metadata is reached as this.parameters.
        /// </summary>
        ParameterInfo[] parameters = null;

        /// <summary>
        /// Backing field of CmdMode; the constructor sets it to NORMAL.
        /// </summary>
        private mode cmdMode;

        /// <summary>
        /// Chooses which logger RunAPI queues when logging starts: LOG and LOGTOMEM select Memory,
        /// LOGTOQUEUE and TOQUEUE select Queue. Changing it does not affect a logger already
        /// running.
        /// </summary>
        public LogMode logMode = LogMode.Memory;
        /// <summary>
        /// Holds the value logMode had before the last TOQUEUE or TOMEM, only to print the "old →
        /// new" message.
        /// </summary>
        public LogMode prvlogMode = LogMode.NONE;

        /// <summary> 명령어 상에서 전달할 수 있는 공용 변수 </summary>
        int data0 = 0;
        /// <summary> 명령어 상에서 전달할 수 있는 공용 변수 </summary>
        int data1 = 0;
        /// <summary> 명령어 상에서 전달할 수 있는 공용 변수 </summary>
        int data2 = 0;

        /// <summary> 시간 체크용 스톱워치 </summary>
        Stopwatch swGetTime = new Stopwatch();

        /// <summary> 실시간 API 로그 인터벌 (us) </summary>
        int MicroInterval = 1000;
        /// <summary> 실시간 API 로그 인터벌 (ms) </summary>
        int miliInterval = 10;

        /// <summary> 실시간 로깅 진행 할 때, true로 유지된다. </summary>
        bool isLogging = false;
        /// <summary> 실시간 API로그 인터벌 resolution (true = us, false = ms) </summary>
        bool isMicroSec = false;

        /// <summary>
        /// Last prompt string written by AddCmdLine. Its starting "&gt; " matches the text box's
        /// initial text.
        /// </summary>
        string cmdLine = "> ";

        /// <summary> 입력한 명령어 리스트 </summary>
        List<string> insList = new List<string>();

        /// <summary> 명령어 리스트에 들어있는 명령어 수 </summary>
        int insCount = 0;

        /// <summary> 명령어 제안에 사용되는 번호 </summary>
        int count_prv = -1;

        /// <summary> 실시간 로그 파일 사이즈 </summary>
        int logFileSize = 1024000 * AppSetup.logFileSize;

        /// <summary>
        /// Supplies dirPath, which FileInit creates before writing a log file. It is disposed in
        /// FormClosing and again in Dispose when it is not null.
        /// </summary>
        LogFolderInfo logInfo;

        /// <summary>
        /// Text of the last entered line after the prompt and any trailing ';' are removed; the
        /// same string is added to the F3 history.
        /// </summary>
        string cmd;

        /// <summary> 현재 입력된 명령을 F3를 눌러 가져 올 때 사용하는 참조 변수 </summary>
        string tempIns = string.Empty;

        /// <summary>
        /// Object created by CREAT from a type name. SETPARAM writes its fields, and it stays until
        /// the next CREAT replaces it.
        /// </summary>
        object structure;
        #endregion

        /// <summary>
        /// Popup showing the signature of the API being typed. It is null while closed: KeyDown
        /// creates it on '(' and the ';', Enter, Backspace and caret-leaving paths close it and set
        /// it back to null.
        /// </summary>
        public formParamHelper paramHelper;

        /// <summary> formCMD의 생성자로 초기화만 진행 후, 디바이스 세팅에 따라 달라지는 API를 GetSource를 따라 가져온다. </summary>
        public formCMD()
        {
            // Must run first, because GetSource below writes acmMenu.Items and rtbCmd must exist
            // for the handlers.
            InitializeComponent();

            // Created before any logging can start, since FileInit reads logInfo.dirPath.
            logInfo = new LogFolderInfo();

            // Starting in NORMAL matches the "> " prompt already in the text box.
            CmdMode = mode.NORMAL;

            // Keeps the method table in step with device changes made elsewhere, because each
            // change event re-runs GetSource.
            Device.deviceNumberChangeEvent += new Device.deviceNumberChangeHandler(DeviceTypeChangeEvent);
            // Loads the method table for the device selected at construction time.
            GetSource();
        }

        private void DeviceTypeChangeEvent(object sender, EventArgs e)
        {
            // Rebuilds methods and the autocomplete list from the now current device.
            GetSource();
        }

        /// <summary> Shell의 API 불러오기. 시스템 변경 후 재호출해야 한다. </summary>
        private void GetSource()
        {
            // Taken from Device.CurrentMotion, so GetMethods below sees the current device.
            curDevType = Device.CurrentMotion.deviceType;

            methods = GetMethods() ?? new MethodInfo[0];

            // Feeds the autocomplete list. GetMethods returns null for device types it does not
            // handle, so an empty list is used for those.
            string[] METHodNameArray = new string[methods.Length];

            // Names are copied one per MethodInfo. Type.GetMethods returns overloads separately
            // and includes inherited public object members such as ToString, so the menu can show
            // repeated names and these extras.
            int i = 0;
            foreach (MethodInfo method in methods)
                METHodNameArray[i++] = method.Name;

            // Replaces the whole autocomplete list; an unhandled device type leaves it empty.
            acmMenu.Items = METHodNameArray;
        }

        /// <summary> 입력된 문자열에 따라 파라미터 식별, 해당 파라미터를 리스트에 저장 후, F3를 눌렀을때, 이전 명령어를 불러오는
        ///  기능에 활용하기 위해, 현재 식별된 파라미터 리스트를 전달한다.</summary>
        /// <param name="cmd"> Shell에서 실행하고자 하는 명령어. </param>
        private void GetParamList(string cmd)
        {
            // The split works on text rewritten so that the method name becomes the first
            // comma-separated token. For example "Foo(1, 2)" becomes "Foo,1,2" and yields
            // ["Foo","1","2"], while "Bar({1,2}, x)" yields ["Bar","{1,2}","x"].
            int j = 0;

            List<string> paramList;
            List<List<string>> cmdList = new List<List<string>>();

            // Each ';' segment becomes a separate token list, so "A(1);B(2)" produces two calls
            // that RunAPI runs in order.
            string[] cmds = cmd.Split(';');

            for (int i = 0; i < cmds.Count(); i++)
            {
                bool isParam = false;
                bool isString = false;
                bool isComplete = false;

                paramList = new List<string>();
                // "(" becomes ", " so the name is split off like an argument. The closing ")" is
                // dropped, and all spaces are then removed, including those inside quoted text and
                // after "ref".
                cmds[i] = cmds[i].Replace("(", ", ");
                cmds[i] = cmds[i].Replace(")", "");
                cmds[i] = cmds[i].Replace(" ", "");

                char[] charArr = cmds[i].ToCharArray(0, cmds[i].Length);

                StringBuilder sb = new StringBuilder();

                // isParam is true inside braces, isString after an opening quote, and isComplete
                // after the closing quote of a string.
                for (j = 0; j < charArr.Length; j++)
                {
                    switch (charArr[j])
                    {
                        // A comma ends a token unless it is inside braces, where it is kept for
                        // later array parsing. After a closed string, commas are ignored and the
                        // following characters join the final token.
                        case ',':
                            if (isParam)
                                sb.Append(charArr[j]);
                            else if (!isComplete)
                            {
                                paramList.Add(sb.ToString());
                                sb.Clear();
                            }
                            break;
                        // Braces stay in the token so RunAPI can tell an array literal "{1,2}"
                        // from a bare name.
                        case '{':
                            isParam = true;
                            sb.Append(charArr[j]);
                            break;
                        case '}':
                            isParam = false;
                            sb.Append(charArr[j]);
                            break;
                        // Quotes are not copied. The closing quote emits the text collected so
                        // far, so "Baz(\"ab\",1)" yields ["Baz","ab","1"].
                        case '"':
                            if (!isString)
                                isString = true;
                            else
                            {
                                paramList.Add(sb.ToString());
                                sb.Clear();
                                isComplete = true;
                            }
                            break;
                        case '|':
                        // '|' and all other characters are accumulated into the current token.
                        default:
                            sb.Append(charArr[j]);
                            break;
                    }
                }

                // The text after the last separator becomes the final token; for "Foo(1)" this is
                // "1".
                if (sb.Length != 0)
                    paramList.Add(sb.ToString());

                // An empty segment stops the whole line with only a new prompt. Segments before it
                // are parsed but never run, since RunCmd is not reached.
                if (paramList.Count == 0)
                {
                    AddCmdLine();
                    return;
                }

                // In LOG mode the token "LOG" is removed from the name, so "LOGGetValue" is looked
                // up as "GetValue".
                paramList[0] = CmdMode == mode.LOG ? paramList[0].Replace("LOG", "") : paramList[0];

                cmdList.Add(paramList);
            }

            // RunCmd receives every segment at once; routing looks at the first segment only, and
            // RunAPI processes all of them.
            RunCmd(cmdList);
        }


        /// <summary> Shell에 줄 바꿈, LogMode인지 NormalMode인지 판단해, LOG> 또는 > 표시를 추가한다. </summary>
        private void AddCmdLine()
        {
            // NORMAL gives "> ", any other mode its enum name in front, such as "LOG> " or "IDE>
            // ". Key handlers rely on the ">" followed by one space to find where the command text
            // starts.
            cmdLine = string.Format("{0}> ", CmdMode == mode.NORMAL ? "" : CmdMode.ToString());
            rtbCmd.AppendText(cmdLine);
        }

        /// <summary> Shell 명령어 리스트. </summary>
        /// <param name="instruction"> 입력된 명령어. </param>
        private void RunInstruction(string instruction)
        {
            // Saved before the switch so the MICRO and MILI messages can show the resolution in
            // force before the change.
            bool prvMicroSec = isMicroSec;

            // Saved so EXIT can print the mode it left, for example "LOG → NORMAL".
            mode prvMode = CmdMode;

            // Matching is case-insensitive, so "list" and "List" behave the same. Text that
            // matches no case falls to the default branch, which searches API names with its
            // original casing.
            switch (instruction.ToUpper())
            {
                case "OPEN":
                    // Opens the Logs folder under the startup path in the shell's default handler,
                    // and only if it exists.
                    string dirPath = string.Format("{0}\\Logs", Application.StartupPath);
                    if (Directory.Exists(dirPath))
                        System.Diagnostics.Process.Start(dirPath);
                    break;
                case "SAVE":

                    // Scans upward from the last line for the most recent "Logging Start" marker
                    // that RunAPI prints. The loop stops at index 1 because the command is read
                    // from the line above the marker.
                    for (int i = rtbCmd.Lines.Count() - 1; i > 0; i--)
                    {
                        if (rtbCmd.Lines[i].Contains("Logging Start"))
                        {
                            // The line above the marker holds the prompt and the logged command.
                            // For "LOG> GetValue(0)" the text after '>' is trimmed to
                            // "GetValue(0)".
                            string tempStr = rtbCmd.Lines[i - 1];
                            int startNum = tempStr.IndexOf(">") + 1;
                            tempStr = tempStr.Substring(startNum, tempStr.Length - startNum).Trim();

                            string dirPath2 = string.Format("{0}\\WorkData\\Log", Application.StartupPath);
                            if (Directory.Exists(dirPath2))
                            {
                                dirPath2 = string.Format("{0}\\WorkData\\Log\\log.txt", Application.StartupPath);
                                // Overwrites log.txt with the single saved command, and only when
                                // the WorkData\Log folder already exists.
                                File.WriteAllText(dirPath2, tempStr);
                                rtbCmd.AppendText(string.Format("\t Command Saved \r\n\n"));
                            }
                            break;
                        }
                    }
                    break;
                // An empty instruction only prints a new prompt and returns, so the AddCmdLine at
                // the end does not add a second one.
                case "":
                    AddCmdLine();
                    return;
                // Reads the command that SAVE wrote into WorkData\Log\log.txt when both the folder
                // and the file exist.
                case "LOAD":
                    string dirPath3 = string.Format("{0}\\WorkData\\Log", Application.StartupPath);
                    if (Directory.Exists(dirPath3))
                    {
                        dirPath3 = string.Format("{0}\\WorkData\\Log\\log.txt", Application.StartupPath);
                        if (File.Exists(dirPath3))
                        {
                            using (StreamReader reader = new StreamReader(dirPath3))
                            {
                                string text = reader.ReadToEnd();
                                rtbCmd.AppendText(CmdMode == mode.NORMAL ? "> " : "LOG> " + text.Replace("\r\n", ""));
                            }
                            // Returns early, so the AddCmdLine at the end is skipped; the text
                            // appended above supplies the prompt.
                            return;
                        }
                    }
                    break;

                // The help text depends on the mode; IDE mode has its own list in
                // RunInstruction_IDE, and other modes print nothing here.
                case "LIST":
                    switch (CmdMode)
                    {
                        case mode.NORMAL:
                            rtbCmd.AppendText("\t Clear \r\n");
                            rtbCmd.AppendText("\t Open \r\n");
                            rtbCmd.AppendText("\t API \r\n");
                            rtbCmd.AppendText("\t F3 \r\n\n");
                            rtbCmd.AppendText("\t IDE \r\n");
                            rtbCmd.AppendText("\t Log \r\n");
                            rtbCmd.AppendText("\t RunTime \r\n\n");
                            rtbCmd.AppendText("\t MicroSec (Micro) \r\n");
                            rtbCmd.AppendText("\t MiliSec (Mili) \r\n");
                            rtbCmd.AppendText("\t TimerResolution (Timer / SetTimer / Resolution) \r\n");
                            rtbCmd.AppendText("\t EndTimer (EndTimer / UnsetTimer) \r\n\n");
                            break;

                        case mode.RUNTIME:
                            rtbCmd.AppendText("\t Clear \r\n");
                            rtbCmd.AppendText("\t Open \r\n");
                            rtbCmd.AppendText("\t API \r\n");
                            rtbCmd.AppendText("\t F3 \r\n\n");
                            rtbCmd.AppendText("\t Exit \r\n\n");

                            rtbCmd.AppendText("\t RunCount \r\n\n");

                            break;

                        case mode.LOG:
                            rtbCmd.AppendText("\t Clear \r\n");
                            rtbCmd.AppendText("\t Open \r\n");
                            rtbCmd.AppendText("\t API \r\n");
                            rtbCmd.AppendText("\t F3 \r\n\n");
                            rtbCmd.AppendText("\t Exit \r\n");
                            rtbCmd.AppendText("\t ToMem \r\n");
                            rtbCmd.AppendText("\t ToQueue \r\n");
                            rtbCmd.AppendText("\t Stop \r\n");
                            rtbCmd.AppendText("\t Save \r\n");
                            rtbCmd.AppendText("\t Load \r\n\n");
                            rtbCmd.AppendText("\t Interval \r\n");
                            rtbCmd.AppendText("\t MicroSec (Micro) \r\n");
                            rtbCmd.AppendText("\t MiliSec (Mili) \r\n\n");
                            rtbCmd.AppendText("\t QueueSize \r\n");
                            rtbCmd.AppendText("\t MemSize (BufSize / BufferSize) \r\n");
                            rtbCmd.AppendText("\t FolderSize (DirSize) \r\n\n");
                            break;
                    }
                    break;
                case "INTERVAL":
                    // Shows only the interval for the active resolution: MicroInterval when
                    // isMicroSec is set, otherwise miliInterval.
                    rtbCmd.AppendText(string.Format("\t Interval = {0} {1} \r\n\n", isMicroSec ? MicroInterval : miliInterval, isMicroSec ? "us" : "ms"));
                    break;

                case "MICROSEC":
                case "MICRO":
                    // Switches the loggers to the microsecond busy-wait path. The interval values
                    // themselves are unchanged, so a 1000 us setting stays 1000.
                    isMicroSec = true;
                    rtbCmd.AppendText(string.Format("\t Resolution Changed : {0} → MicroSecond \r\n\n", prvMicroSec ? "MicroSecond" : "MiliSecond"));
                    break;

                case "MILISEC":
                case "MILI":
                    // Switches the loggers back to Thread.Sleep(miliInterval) between cycles.
                    isMicroSec = false;
                    rtbCmd.AppendText(string.Format("\t Resolution Changed : {0} → MiliSecond \r\n\n", prvMicroSec ? "MicroSecond" : "MiliSecond"));
                    break;

                // Clears the F3 history as well as the text. The prompt comes back through the
                // AddCmdLine at the end.
                case "CLEAR":
                    insList.Clear();
                    insCount = 0;
                    rtbCmd.Clear();
                    break;

                case "IDE":
                    // Returns early because the IDE prompt is written here; later lines go to
                    // RunInstruction_IDE through RunCmd.
                    CmdMode = mode.IDE;
                    rtbCmd.AppendText("\r\n\n" + "IDE> ");
                    return;

                case "LOG":
                case "LOGTOMEM":
                    // LOG and LOGTOMEM both enter LOG mode with the memory logger. Calls typed
                    // after this are collected by RunAPI and start logging instead of printing
                    // results.
                    logMode = LogMode.Memory;
                    CmdMode = mode.LOG;
                    rtbCmd.AppendText("\r\n\nLOG> ");

                    return;

                case "LOGTOQUEUE":
                    // Same as LOG but with the bounded queue logger.
                    logMode = LogMode.Queue;
                    CmdMode = mode.LOG;

                    rtbCmd.AppendText("\r\n\nLOG> ");
                    return;

                case "TOQUEUE":
                    // Changes only the logger used by the next logging start; a logger already
                    // running keeps its own loop until isLogging is cleared.
                    prvlogMode = logMode;
                    logMode = LogMode.Queue;
                    rtbCmd.AppendText(string.Format("\t LogMode : {0} → {1}", prvlogMode, logMode));
                    rtbCmd.AppendText("\r\n\nLOG> ");
                    return;

                case "QUEUESIZE":
                    // These display commands write their own "LOG> " prompt and return, so they
                    // skip the AddCmdLine at the end.
                    rtbCmd.AppendText(string.Format("\t QueueSize = {0} \r\n\r\nLOG> ", AppSetup.logQueueSize));
                    return;

                case "TOMEM":
                    prvlogMode = logMode;
                    logMode = LogMode.Memory;
                    rtbCmd.AppendText(string.Format("\t LogMode : {0} → {1}", prvlogMode, logMode));
                    rtbCmd.AppendText("\r\n\nLOG> ");
                    return;

                case "MEMSIZE":
                case "BUFFERSIZE":
                case "BUFSIZE":
                    rtbCmd.AppendText(string.Format("\t LogBufferSize = {0} \r\n\r\nLOG> ", AppSetup.logBufferSize));
                    return;

                case "FOLDERSIZE":
                case "DIRSIZE":
                case "DIRECTORYSIZE":
                    rtbCmd.AppendText(string.Format("\t LogFolderSize = {0}(MB) \r\n\r\nLOG> ", AppSetup.logFolderSize));
                    return;

                case "STOP":
                    // Clearing isLogging makes a running logger leave its loop after the current
                    // cycle and write its file. The shell stays in LOG mode.
                    if (isLogging)
                    {
                        isLogging = false;
                        rtbCmd.AppendText("\t Logging Stopped\r\n\r\n");
                    }
                    break;

                case "EXIT":
                    // Leaves any mode for NORMAL and also stops a running logger through the same
                    // flag that STOP uses.
                    CmdMode = mode.NORMAL;
                    if (isLogging)
                    {
                        isLogging = false;
                        rtbCmd.AppendText("\t Logging Stopped\r\n");
                    }
                    rtbCmd.AppendText(string.Format("\t Mode Changed : {0} → {1}\r\n", prvMode, CmdMode));
                    AddCmdLine();
                    return;

                case "CONFIGURATOR":
                case "CFG":
                    // Assumes the shell is docked in a frmMain; it makes the configuration button
                    // visible and clicks it.
                    frmMain main = this.ParentForm as frmMain;

                    main.rbPnlTool2.Visible = true;
                    main.rbBtnConfig.Visible = true;
                    main.rbBtnConfig.PerformClick();
                    break;

                case "RUNTIME":
                case "GETTIME":
                    // Enters RUNTIME mode; API calls made afterwards are invoked runCount times
                    // and timed instead of printing their results.
                    CmdMode = mode.RUNTIME;
                    rtbCmd.AppendText(string.Format("\t Mode Changed : {0} → {1} \r\n\r\n", prvMode, CmdMode));
                    break;

                case "RUNCOUNT":
                    rtbCmd.AppendText(string.Format("\t RunCount = {0} \r\n\r\n ", runCount));
                    break;

                case "RESOLUTION":
                case "TIMERRESOLUTION":
                case "TIMER":
                    // The caps values are divided by 10000 to print milliseconds, so a raw 156250
                    // prints as 15.625 ms.
                    SafeNativeMethods.TimerCaps oldResTimer1 = SafeNativeMethods.QueryTimerResolution();
                    rtbCmd.AppendText(string.Format("\t Current : {0}(ms)\r\n", oldResTimer1.PeriodCurrent / 10000.0));
                    rtbCmd.AppendText(string.Format("\t Max : {0}(ms)\r\n", oldResTimer1.PeriodMax / 10000.0));
                    rtbCmd.AppendText(string.Format("\t Min : {0}(ms)\r\n\r\n", oldResTimer1.PeriodMin / 10000.0));
                    break;

                case "UNSETTIMER":
                case "UNSETRESOLUTION":
                case "UNSETTIMERRESOLUTION":
                case "ENDTIMER":
                case "ENDRESOLUTION":
                case "ENDTIMERRESOLUTION":
                    // Releases the requested timer resolution, waits 1 ms, and then queries again
                    // so the printed value reflects the change.
                    SafeNativeMethods.SetTimerResolution(0, false);
                    Thread.Sleep(1);
                    SafeNativeMethods.TimerCaps newResTimer2 = SafeNativeMethods.QueryTimerResolution();
                    rtbCmd.AppendText(string.Format("\t TimerResolution : {0}(ms)\r\n\r\n", newResTimer2.PeriodCurrent / 10000.0));
                    break;
                case "DEVICETYPE":
                    // Prints a fixed list of device type names; it does not change curDevType,
                    // which needs DEVICETYPE with an argument.
                    rtbCmd.AppendText(string.Format("\t" +
                                                      "cEIP \r\n " +
                                                      "\tPCI_Pulse \r\n " +
                                                      "\tRTEX \r\n " +
                                                      "\tMLink2 \r\n " +
                                                      "\tMLink3 \r\n " +
                                                      "\tSSCNET3 \r\n " +
                                                      "\tEtherCAT \r\n " +
                                                      "\tSoft_EtherCAT \r\n " +
                                                      "\tDAQ_SD \r\n " +
                                                      "\tDAQ_LX \r\n " +
                                                      "\tDAQ_DX \r\n " +
                                                      "\tCNet \r\n " +
                                                      "\tADLibrary \r\n " +
                                                      "\tRTEX_Pulse \r\n " +
                                                      "\tML2_Pulse \r\n " +
                                                      "\tML3_Pulse \r\n " +
                                                      "\tSS3_Pulse  \r\n " +
                                                      "\tECAT_Puls\r\n\n"));
                    break;

                // "API" lists every method. Any other unknown text lists the methods whose names
                // contain it, case-sensitively and with "LOG" removed, so "Pos" lists the names
                // that contain "Pos".
                case "API":
                default:
                    if (this.methods == null)
                        break;


                    StringBuilder str = new StringBuilder();
                    ParameterInfo[] p;

                    foreach (MethodInfo m in methods)
                    {
                        // Methods are skipped unless the instruction is "API" or the method name
                        // contains the instruction text.
                        if (!instruction.Equals("API", StringComparison.OrdinalIgnoreCase) && !m.Name.Contains(instruction.Replace("LOG", "")))
                            continue;

                        p = m.GetParameters();

                        // Namespace prefixes are stripped from the return and parameter type names
                        // to keep signatures short, giving lines like "\tint\tName (int axis,
                        // ...)".
                        str.AppendFormat("\t{0}\t{1} (", m.ReturnType.ToString().Replace("System.", "").Replace("Boolean", "bool").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), m.Name);
                        for (int i = 0; i < p.Length; i++)
                        {
                            str.AppendFormat("{0} {1}, ", p[i].ParameterType.ToString().Replace("System.", "").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), p[i].Name);
                        }
                        // Removes the trailing ", " left after the last parameter before the
                        // closing parenthesis.
                        str.Remove(str.Length - 2, 2);
                        str.Append(")\r\n");
                        rtbCmd.AppendText(str.ToString()); str.Clear();
                    }
                    break;
            }

            // Every case that breaks out of the switch ends here with a fresh prompt.
            AddCmdLine();
        }

        /// <summary>  Shell 명령어가 IDE 모드 일 때, 사용하는 명령어 리스트. </summary>
        /// <param name="paramList"> 사용할 명령어 리스트. </param>
        private void RunInstruction_IDE(List<string> paramList)
        {
            // API and FIELD are shared scratch variables for the listing cases below.
            MethodInfo[] API = null;
            FieldInfo[] FIELD = null;

            // "IDE" is removed and the rest is upper-cased, so "dm", "DMethod" and "DeviceMethod"
            // all reach the same listing.
            switch (paramList[0].Replace("IDE", "").ToUpper())
            {
                case "LIST":
                    rtbCmd.AppendText("\t CLEAR \r\n");
                    rtbCmd.AppendText("\t EXIT \r\n");
                    rtbCmd.AppendText("\t Device Method / D Method / dm \r\n");
                    rtbCmd.AppendText("\t Axis Method / A Method / am \r\n");
                    rtbCmd.AppendText("\t Device Property / D Property / dp \r\n");
                    rtbCmd.AppendText("\t Axis Property / A Property / ap \r\n");
                    rtbCmd.AppendText("\t Device Field / D Property / dp \r\n");
                    rtbCmd.AppendText("\t Axis Field / A Property / ap \r\n");
                    break;

                case "CLEAR":
                    rtbCmd.Clear();
                    break;

                case "EXIT":
                    CmdMode = mode.NORMAL;
                    API = GetMethods();
                    rtbCmd.AppendText("\r\n\n" + "> ");
                    return;

                case "DEVICEMETHOD":
                case "DMETHOD":
                case "DM":
                    // Lists the public methods of the device object's runtime type, including
                    // inherited ones, not the native API table used by RunAPI.
                    API = Device.CurrentMotion.GetType().GetMethods();
                    foreach (MethodInfo m in API)
                        rtbCmd.AppendText(string.Format("\t {0} \r\n", m));
                    break;

                case "DEVICEPROPERTY":
                case "DPROPERTY":
                case "DP":
                    PropertyInfo[] DProperty = Device.CurrentMotion.GetType().GetProperties();
                    // Indexers are filtered out because GetValue with a null index array cannot
                    // read them; the other properties print as "name : value".
                    foreach (PropertyInfo prop in DProperty.Where(pi => pi.GetIndexParameters().Length == 0))
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", prop.Name, prop.GetValue(Device.CurrentMotion, null)));
                    break;

                case "DEVICEFIELD":
                case "DFIELD":
                case "DF":
                    // Public fields of the device object, printed with their current values.
                    FIELD = Device.CurrentMotion.GetType().GetFields();
                    foreach (FieldInfo field in FIELD)
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", field.Name, field.GetValue(Device.CurrentMotion)));
                    break;

                case "AXISMETHOD":
                case "AMETHOD":
                case "AM":
                    // Uses the axis selected by the last "name(axisID)" line in IDE mode, index 0
                    // by default.
                    Type t2 = Device.CurrentMotion.axisList[axisNumber].GetType();
                    API = t2.GetMethods();
                    foreach (MethodInfo m in API)
                        rtbCmd.AppendText(string.Format("\t {0}\r\n", m));
                    break;

                case "AXISPROPERTY":
                case "APROPERTY":
                case "AP":
                    PropertyInfo[] AProperty = Device.CurrentMotion.axisList[axisNumber].GetType().GetProperties();
                    foreach (PropertyInfo prop in AProperty)
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", prop.Name, prop.GetValue(Device.CurrentMotion.axisList[axisNumber], null)));
                    break;

                case "AXISFIELD":
                case "AFIELD":
                case "AF":
                    FIELD = Device.CurrentMotion.axisList[axisNumber].GetType().GetFields();
                    foreach (FieldInfo field in FIELD)
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", field.Name, field.GetValue(Device.CurrentMotion.axisList[axisNumber])));
                    break;

                default:
                    // A name that is a property of the selected axis object (reached through the
                    // device indexer) is written from the third token. For example "Enabled(2,
                    // true)" sets Enabled on the axis with ID 2.
                    PropertyInfo prop2 = Device.CurrentMotion[axisNumber].GetType().GetProperty(paramList[0]);
                    // Property writes need [name, axisID, value], so a property name with fewer
                    // tokens falls through to the method lookup below.
                    if (prop2 != null && paramList.Count > 2)
                    {
                        switch (prop2.PropertyType.Name)
                        {
                            case "Boolean":
                                // Booleans compare the text to "true" ignoring case, so any other
                                // text writes false instead of failing to convert.
                                prop2.SetValue(Device.CurrentMotion[axisNumber], paramList[2].Equals("true", StringComparison.OrdinalIgnoreCase), null);
                                break;
                            default:
                                // Other property types are converted by Convert.ChangeType, which
                                // throws for text it cannot convert; the Enter handler catches and
                                // logs that.
                                prop2.SetValue(Device.CurrentMotion[axisNumber], Convert.ChangeType(paramList[2], prop2.PropertyType), null);
                                break;
                        }
                    }
                    else
                    {
                        // Method calls target the device object itself, not the selected axis.
                        MethodInfo method = Device.CurrentMotion.GetType().GetMethod(paramList[0]);

                        if (method == null)
                        {
                            rtbCmd.AppendText("\t Invalid property or method\r\n");
                            rtbCmd.AppendText("IDE> ");
                            return;
                        }

                        this.parameters = method.GetParameters();

                        // Arguments are every token after the name, including the axis ID.
                        // "MoveTo(3, 100)" invokes MoveTo with 3 and 100 converted to the declared
                        // parameter types.
                        object[] parameters = new object[paramList.Count - 1];

                        for (int i = 0; i < parameters.Length; i++)
                            parameters[i] = Convert.ChangeType(paramList[i + 1], this.parameters[i].ParameterType);

                        // The return value is discarded and nothing about the call is printed.
                        method.Invoke(Device.CurrentMotion, parameters);
                    }
                    break;
            }

            rtbCmd.AppendText("IDE> ");
        }
        /// <summary> Shell API 호출. </summary>
        /// <param name="cmdList"> API 명령어 리스트 </param>
        private void RunAPI(List<List<string>> cmdList)
        {
            // Collects the calls to log in LOG mode; it is handed to the logger thread after all
            // segments are processed.
            List<LogMethod> LogMethod = new List<LogMethod>();

            foreach (List<string> returnList in cmdList)
            {
                // Resolved by name against the current device's native API class; a missing or
                // failed lookup ends the whole line with "Invalid Function".
                MethodInfo ApiMethod = GetMethod(returnList[0]);

                if (ApiMethod == null)
                {
                    rtbCmd.AppendText("\t Invalid Function \r\n");
                    AddCmdLine();
                    return;
                }

                object[] parameters;
                // One argument per token after the name: ["Foo","1","2"] gives two arguments.
                parameters = new object[returnList.Count - 1];
                this.parameters = ApiMethod.GetParameters();

                // A call with the wrong argument count stops the line here, after earlier segments
                // have already run.
                if (parameters.Length != this.parameters.Length)
                {
                    rtbCmd.AppendText("\t Invalid parameter \r\n");
                    AddCmdLine();
                    return;
                }

                for (int i = 0; i < parameters.Length; i++)
                {
                    // Enum arguments are given as their integer value. The first enum member whose
                    // value equals the parsed number is used; text that is not an int or matches
                    // no member leaves the argument null.
                    if ((this.parameters[i].ParameterType).IsEnum == true)
                    {
                        Type type = Enum.GetUnderlyingType(this.parameters[i].ParameterType);
                        var values = Enum.GetValues(this.parameters[i].ParameterType);
                        for (int j = 0; j < values.Length; j++)
                        {
                            int isEnumValue = (int)values.GetValue(j);
                            int returnListDec = 0;
                            bool tryint = Int32.TryParse(returnList[i + 1], out returnListDec);
                            if (tryint == true)
                            {
                                if (isEnumValue == returnListDec)
                                {
                                    parameters[i] = values.GetValue(j);
                                    break;
                                }
                            }

                        }

                    }
                    else if (this.parameters[i].ParameterType.IsValueType == true)
                    {
                        // Plain value types go through Convert.ChangeType. A conversion failure
                        // prints the exception, logs it and stops the line.
                        try
                        {
                            if ((this.parameters[i].ParameterType).IsEnum == true)
                            {
                                
                            }
                            else
                            {
                                // Text containing "0x" is read as hexadecimal first, so "0x1F"
                                // becomes 31 before conversion to the parameter type.
                                if (returnList[i + 1].Contains("0x"))
                                    parameters[i] = Convert.ChangeType(Convert.ToInt32(returnList[i + 1], 16).ToString(), this.parameters[i].ParameterType);
                                else
                                    parameters[i] = Convert.ChangeType(returnList[i + 1], this.parameters[i].ParameterType);
                            }
                        }
                        catch (Exception ex)
                        {
                            rtbCmd.AppendText(string.Format("\t Error : {0} \r\n", ex.ToString()));

                            ucLogView.log.Add(this.Text, "RunAPI", ex);

                            AddCmdLine();
                            return;
                        }
                    }
                    else if (this.parameters[i].ParameterType.IsByRef == true)
                    {
                        // By-ref arguments are chosen by the parameter type's name; the byte, uint
                        // and double cases leave the argument null.
                        switch (this.parameters[i].ParameterType.Name)
                        {
                            case "Byte&":
                                break;
                            case "int&":
                            case "Int32&":
                                #region CASE

                                // Every ref int argument is looked up in the current command's
                                // list.
                                switch (returnList[i + 1].Replace("&", "").Replace("ref", "").Replace(" ", ""))
                                {
                                    case "data0":
                                        {
                                            parameters[i] = data0;
                                            break;
                                        }

                                    case "data1":
                                        {
                                            parameters[i] = data1;
                                            break;
                                        }
                                    case "data2":
                                        {
                                            parameters[i] = data2;
                                            break;
                                        }
                                }

                                break;
                                #endregion CASE
                            case "Uint&":
                                break;
                            case "Double&":
                                break;
                            case "String&":
                                // A ref string argument receives its token with "ref" and "&"
                                // removed, so "refabc" passes "abc".
                                parameters[i] = returnList[i + 1].Replace("ref", "").Replace("&", "");
                                break;
                        }
                    }
                    else if (this.parameters[i].ParameterType.IsArray == true)
                    {
                        // A braced token gives the array elements directly: "{1,2,3}" for an
                        // Int32[] parameter becomes new int[] {1,2,3}.
                        if (returnList[i + 1].Contains("{")) // 배열에 값을 ,로 전달할 경우 처리
                        {
                            string[] ValueString = returnList[i + 1].Replace("{", "").Replace("}", "").Split(',');

                            switch (this.parameters[i].ParameterType.Name)
                            {
                                case "Byte[]":
                                    byte[] valueByte = new byte[ValueString.Length];
                                    for (int j = 0; j < ValueString.Length; j++)
                                        valueByte[j] = Convert.ToByte(ValueString[j]);
                                    parameters[i] = valueByte;

                                    break;

                                case "int[]":
                                case "Int32[]":
                                    int[] valueInt = new int[ValueString.Length];
                                    for (int j = 0; j < ValueString.Length; j++)
                                        valueInt[j] = Convert.ToInt32(ValueString[j]);
                                    parameters[i] = valueInt;

                                    break;

                                case "Uint[]":
                                    uint[] valueUint = new uint[ValueString.Length];
                                    for (int j = 0; j < ValueString.Length; j++)
                                        valueUint[j] = Convert.ToUInt32(ValueString[j]);
                                    parameters[i] = valueUint;

                                    break;

                                case "Double[]":
                                    double[] valueDouble = new double[ValueString.Length];
                                    for (int j = 0; j < ValueString.Length; j++)
                                        valueDouble[j] = Convert.ToDouble(ValueString[j]);
                                    parameters[i] = valueDouble;

                                    break;
                            }
                        }
                        else // 입력 받는 배열의 최대 인덱스만큼 호출하도록 처리
                        {
                            // Without braces, string-typed arrays receive the token text and char
                            // arrays its characters, while the numeric array types get a zeroed
                            // 32-element buffer for the API to fill.
                            if (this.parameters[i].ParameterType.ToString().Contains("String"))
                                parameters[i] = returnList[i + 1].Replace("ref", "").Replace("&", "");
                            else
                            {
                                switch (this.parameters[i].ParameterType.Name)
                                {
                                    case "Byte[]":
                                        parameters[i] = new byte[32];
                                        break;

                                    case "int[]":
                                    case "Int32[]":
                                        parameters[i] = new int[32];
                                        break;

                                    case "Double[]":
                                        parameters[i] = new double[32];
                                        break;
                                    case "Uint[]":
                                    case "UInt32[]":
                                        parameters[i] = new uint[32];
                                        break;

                                    case "Char[]":
                                        parameters[i] = (returnList[i + 1]).ToCharArray();
                                        break;
                                }
                            }
                        }
                    }
                }

                object result = null;
                #region API 호출
                // Delegate type parameters are the API parameters followed by the return type;
                // Expression.GetDelegateType turns this list into a matching Func, Action or
                // generated delegate type.
                List<Type> types = new List<Type>();

                foreach (ParameterInfo param in this.parameters)
                    types.Add(param.ParameterType);
                types.Add(ApiMethod.ReturnType);

                var returnType = System.Linq.Expressions.Expression.GetDelegateType(types.ToArray());
                // A null target binds the delegate to the static API method. The same delegate
                // serves the single call, the timed loop and the logger threads.
                Delegate functionDelegate = Delegate.CreateDelegate(returnType, null, ApiMethod);

                try
                {
                    switch (CmdMode)
                    {
                        case mode.NORMAL:
                            // NORMAL calls once, and the result is printed below.
                            result = functionDelegate.DynamicInvoke(parameters);
                            break;
                        case mode.RUNTIME:
                            // RUNTIME times runCount calls with the same arguments and prints only
                            // the timing, skipping the result output.
                            swGetTime.Restart();
                            for (int i = 0; i < runCount; i++)
                                result = functionDelegate.DynamicInvoke(parameters);
                            swGetTime.Stop();

                            // Ticks are converted to microseconds using the stopwatch frequency:
                            // 20000 ticks at a 10 MHz frequency give 2000 us.
                            long elapsedTicks = swGetTime.ElapsedTicks * 1000000 / Stopwatch.Frequency;

                            rtbCmd.AppendText(string.Format("\t Run Count : {0}.\r\n\t ElapsedTime : {1} (us)\r\n\r\n", runCount, elapsedTicks));
                            AddCmdLine();
                            return;
                        case mode.LOG:
                            // LOG mode records the call instead of running it. continue skips the
                            // result output and moves to the next segment, so a line with two
                            // segments logs two calls per row.
                            isLogging = true;
                            LogMethod lm = new LogMethod(functionDelegate, parameters, returnList);
                            LogMethod.Add(lm);
                            continue;
                    }
                }
                catch (Exception ex)
                {
                    // A failing call prints the exception and logs it; the result section below
                    // still runs with result left null.
                    rtbCmd.AppendText(string.Format("\t Error : {0} \r\n", ex.ToString()));

                    ucLogView.log.Add(this.Text, "RunAPI", ex);
                }

                #endregion API 호출

                #region API 호출 결과
                
                // The returned value is printed; a method returning void prints an empty value.
                rtbCmd.AppendText(string.Format("\t return : {0} \r\n", result));

                for (int i = 0; i < parameters.Length; i++)
                {
                    // ref, & 사용한 incoming 변수
                    if (returnList[i + 1].Contains("ref") || returnList[i + 1].Contains("&"))
                    {
                        // Arguments written with "ref" or "&" print their name and their value
                        // after the call. Reflection copies by-ref results back into the array, so
                        // data0 shows what the API wrote.
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", returnList[i + 1].Replace("&", "").Replace("ref", ""), parameters[i]));

                        // 전달하는 파라미터가 클래스 혹은 스트럭쳐 형일 경우 처리
                        if (parameters[i] != null)
                        {
                            // For a non-primitive ref argument, such as a struct, each public
                            // field is printed on its own line below it.
                            if (!parameters[i].GetType().IsPrimitive)
                            {
                                FieldInfo[] fieldTempInfo = parameters[i].GetType().GetFields();

                                for (int j = 0; j < fieldTempInfo.Length; j++)
                                {
                                    // enpty 필드의 경우 미처리
                                    switch (fieldTempInfo[j].Name)
                                    {
                                        // Fields named "Empty" are not printed.
                                        case "Empty":
                                            break;

                                        default:
                                            rtbCmd.AppendText(string.Format("\t\t {0} : {1} \r\n", fieldTempInfo[j].Name, fieldTempInfo[j].GetValue(parameters[i])));
                                            break;
                                    }
                                }
                            }
                        }
                    }
                    // 입력된 배열 중 사용하지 않은 인덱스는 출력하지 않도록 처리
                    else
                    {
                        //배열의 경우(값 입력 없으면 배열의 크기만큼 출력함)
                        if (this.parameters[i].ParameterType.IsArray == true)
                        {
                            // 입력의 값이 s[i], t[j] 경우 처리
                            if (returnList[i + 1].Contains("{"))
                                continue;
                            // byte[] array 경우 value type이므로 별도의 처리 필요
                            else if (parameters[i].GetType().GetElementType().Name.Equals("Char"))
                            {
                                // A char array argument prints the token text it was built from.
                                rtbCmd.AppendText(string.Format("\t {0} \r\n", returnList[i + 1]));
                            }
                            else
                            {
                                // Numeric buffers print one element per axis, from index 0 up to
                                // Device.CurrentMotion.AxisCount minus one.
                                rtbCmd.AppendText(string.Format("\t {0} :\r\n", returnList[i + 1]));

                                switch (parameters[i].GetType().GetElementType().Name)
                                {
                                    case "Byte":
                                        byte[] arrayByte = parameters[i] as byte[];
                                        for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                                            rtbCmd.AppendText(string.Format("\t\t {0} \r\n", arrayByte[j]));
                                        break;

                                    case "int":
                                    case "Int32":
                                        int[] arrayInt = parameters[i] as int[];
                                        for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                                            rtbCmd.AppendText(string.Format("\t\t {0} \r\n", arrayInt[j]));
                                        break;

                                    case "Uint":
                                    case "UInt32":
                                        uint[] arrayUint = parameters[i] as uint[];
                                        for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                                            rtbCmd.AppendText(string.Format("\t\t {0} \r\n", arrayUint[j]));
                                        break;
                                    case "double":
                                    case "Double":
                                        double[] arrayDouble = parameters[i] as double[];
                                        for (int j = 0; j < Device.CurrentMotion.AxisCount; j++)
                                            rtbCmd.AppendText(string.Format("\t\t {0} \r\n", arrayDouble[j]));
                                        break;
                                }
                            }

                        }
                        // 입력의 incoming direction, 배열만 처리 가능하도록, byte[] array 경우 value type이므로 별도의 처리 필요
                        else if (this.parameters[i].ParameterType.IsByRef != true)
                            continue;
                        // 입력 값 null일 경우 처리
                        if (parameters[i] == null)
                            continue;
                        // 입력 값 primitive일 경우 처리
                        if (parameters[i].GetType().IsValueType == true && !(parameters[i].GetType().IsEnum))
                        {
                            FieldInfo[] fieldTempInfo = parameters[i].GetType().GetFields();

                            for (int j = 0; j < fieldTempInfo.Length; j++)
                                rtbCmd.AppendText(string.Format("\t\t {0} : {1} \r\n", fieldTempInfo[j].Name, fieldTempInfo[j].GetValue(parameters[i])));
                        }
                    }
                }
                #endregion API 호출 결과
            }
            // Logging starts after every segment has been queued, so one logger thread runs all
            // the calls of the line in each row.
            if (isLogging)
            {
                switch (logMode)
                {
                    case LogMode.Queue:
                        // Each logger runs on a thread pool thread with the list of LogMethod
                        // entries as its state object.
                        ThreadPool.QueueUserWorkItem(UpdateLogToQueue, LogMethod);
                        break;
                    case LogMode.Memory:
                        ThreadPool.QueueUserWorkItem(UpdateLogToMem, LogMethod);
                        break;
                }
                // SAVE searches for this marker text to find the logged command on the line above
                // it.
                rtbCmd.AppendText("\t Logging Start \r\n\r\n");
            }
            // The prompt follows the logging marker or the printed results.
            AddCmdLine();
        }

        /// <summary> Shell 명령어가 Normal, Runtime, Log 일 때 사용하는 리스트 </summary>
        /// <param name="cmdList"> 사용할 명령어 리스트 </param>
        private void RunCmd(List<List<string>> cmdList)
        {
            // NORMAL, LOG and RUNTIME share the instruction and API routing; IDE mode has its own
            // branch below.
            switch (CmdMode)
            {
                case mode.NORMAL:
                case mode.LOG:
                case mode.RUNTIME:
                    // The first token of the first segment decides the routing; other segments are
                    // used only when RunAPI runs.
                    string cmdString = cmdList[0][0];

                    #region instruction list
                    // A single token, such as "list" or "clear", is a shell instruction, or an API
                    // listing when it matches none.
                    if (cmdList[0].Count == 1)      // instruction list 경우 처리
                    {
                        RunInstruction(cmdString);
                    }
                    else if (cmdList[0].Count == 2)
                    {
                        // Two tokens are either a shell setting such as "interval(500)" or a
                        // one-argument API call.
                        switch (cmdString.ToUpper())
                        {
                            // INT, INT0, INT1 and INT2 store a value in data0 to data2. RunAPI
                            // passes these to ref int arguments written as data0, data1 or data2,
                            // so INT1(5) followed by Foo(ref data1) passes 5.
                            case "INT":
                            case "INT0":
                                data0 = Convert.ToInt32(cmdList[0][1]);

                                if (int.TryParse(cmdList[0][1], out this.data0))
                                    rtbCmd.AppendText(string.Format("\tint = {0}\r\n\r\n", this.data0));
                                else
                                    rtbCmd.AppendText("\tCan not convert to int.\r\n\r\n");
                                break;
                            case "INT1":
                                data1 = Convert.ToInt32(cmdList[0][1]);

                                if (int.TryParse(cmdList[0][1], out this.data1))
                                    rtbCmd.AppendText(string.Format("\tint = {0}\r\n\r\n", this.data1));
                                else
                                    rtbCmd.AppendText("\tCan not convert to int.\r\n\r\n");
                                break;
                            case "INT2":
                                data2 = Convert.ToInt32(cmdList[0][1]);

                                if (int.TryParse(cmdList[0][1], out this.data2))
                                    rtbCmd.AppendText(string.Format("\tint = {0}\r\n\r\n", this.data2));
                                else
                                    rtbCmd.AppendText("\tCan not convert to int.\r\n\r\n");
                                break;

                            #region Interval
                            // Sets the interval for the active resolution; unparsable text falls
                            // back to 1000 us or 10 ms.
                            case "INTERVAL":
                                if (isMicroSec)
                                {
                                    int previousInterval = MicroInterval;
                                    if (!int.TryParse(cmdList[0][1], out MicroInterval))
                                        MicroInterval = 1000;
                                    rtbCmd.AppendText(string.Format("\t Log Interval ({0}) : {1} → {2} \r\n\r\n", isMicroSec ? "us" : "ms", previousInterval, isMicroSec ? MicroInterval : miliInterval));
                                }
                                else
                                {
                                    int previousInterval = miliInterval;
                                    if (!int.TryParse(cmdList[0][1], out miliInterval))
                                        miliInterval = 10;
                                    rtbCmd.AppendText(string.Format("\t Log Interval ({0}) : {1} → {2} \r\n\r\n", isMicroSec ? "us" : "ms", previousInterval, isMicroSec ? MicroInterval : miliInterval));
                                }
                                break;
                            #endregion

                            // Writes AppSetup.logQueueSize directly, falling back to 60000. The
                            // queue logger reads it once when it starts, so a running logger keeps
                            // its old limit.
                            case "QUEUESIZE":
                                int previousQSize = AppSetup.logQueueSize;
                                if (!int.TryParse(cmdList[0][1], out AppSetup.logQueueSize))
                                    AppSetup.logQueueSize = 60000;
                                rtbCmd.AppendText(string.Format("\t LogMemSize : {0} → {1} \r\n\r\n", previousQSize, AppSetup.logQueueSize));
                                break;

                            case "MEMSIZE":
                            case "BUFFERSIZE":
                            case "BUFSIZE":
                                // The memory logger compares its row count with this value every
                                // cycle; unparsable text falls back to 60000.
                                int previousBSize = AppSetup.logBufferSize;
                                if (!int.TryParse(cmdList[0][1], out AppSetup.logBufferSize))
                                    AppSetup.logBufferSize = 60000;
                                rtbCmd.AppendText(string.Format("\t LogBufferSize : {0} → {1} \r\n\r\n", previousBSize, AppSetup.logBufferSize));
                                break;

                            case "FOLDERSIZE":
                            case "DIRSIZE":
                            case "DIRECTORYSIZE":
                                // Stored in MB in AppSetup, falling back to 1024 when the text is
                                // not an int.
                                int previousDSize = AppSetup.logFolderSize;
                                if (!int.TryParse(cmdList[0][1], out AppSetup.logFolderSize))
                                    AppSetup.logFolderSize = 1024;
                                rtbCmd.AppendText(string.Format("\t LogFolderSize : {0}(MB) → {1}(MB) \r\n\r\n", previousDSize, AppSetup.logFolderSize));
                                break;

                            case "FILESIZE":
                                // The LogFileSize setter stores the value in AppSetup and its
                                // 1024000-times byte size in logFileSize.
                                int previousFSize = AppSetup.logFileSize;
                                if (!int.TryParse(cmdList[0][1], out AppSetup.logFileSize))
                                    LogFileSize = 10;
                                LogFileSize = AppSetup.logFileSize;
                                rtbCmd.AppendText(string.Format("\t LogFileSize : {0} → {1} \r\n\r\n", previousFSize, AppSetup.logFileSize));
                                break;

                            #region RunCount

                            // Unparsable text resets the count to 1, the smallest that still makes
                            // one timed call.
                            case "RUNCOUNT":
                                int prevCount = runCount;
                                if (!int.TryParse(cmdList[0][1], out runCount))
                                    runCount = 1;
                                rtbCmd.AppendText(string.Format("\t RunCount : {0} → {1} \r\n\r\n", prevCount, runCount));
                                break;

                            #endregion

                            #region Setting
                            // The argument is in milliseconds, scaled by 10000 for the native
                            // call: "0.5" requests 5000. Unparsable text requests 1 ms.
                            case "TIMER":
                            case "TIMERRESOLUTION":
                            case "RESOLUTION":
                            case "SETTIMER":
                            case "SETRESOLUTION":
                                double resolution = 0;
                                ulong newResolution;

                                if (!Double.TryParse(cmdList[0][1], out resolution))
                                    resolution = 1;

                                SafeNativeMethods.TimerCaps oldResTimer = SafeNativeMethods.QueryTimerResolution();
                                // The value returned by SetTimerResolution is printed as the new
                                // setting, next to the current period queried just before.
                                newResolution = SafeNativeMethods.SetTimerResolution((uint)(resolution * 10000), true);

                                rtbCmd.AppendText(string.Format("\t TimerResolution : {0} → {1} \r\n\r\n", oldResTimer.PeriodCurrent / 10000.0, newResolution / 10000.0));

                                break;
                            #endregion

                            // CREAT builds a fully qualified type name from a namespace prefix
                            // chosen by device type plus the given name. The instance is kept for
                            // SETPARAM and for inspection.
                            case "CREAT":
                                StringBuilder structName = new StringBuilder();
                                switch (this.curDevType)
                                {
                                    case DevType.EtherCAT:
                                        structName.Append("TelmeTro.");
                                        break;
                                    case DevType.PCI_Pulse:
                                        structName.Append("CMDLL.");
                                        break;
                                    case DevType.MLink2:
                                    case DevType.MLink2_ALL:
                                        structName.Append("WelredexMLink2.");
                                        break;
                                    case DevType.MLink3:
                                    case DevType.MLink3_ALL:
                                        structName.Append("ZalbeRel.");
                                        break;
                                    case DevType.SSCNET3:
                                    case DevType.SSCNET3_ALL:
                                        structName.Append("WelredexSSCNET3.");
                                        break;
                                    case DevType.RTEX:
                                    case DevType.RTEX_ALL:
                                        structName.Append("WelredexRTEX.");
                                        break;
                                    case DevType.cEIP:
                                        structName.Append("CEDLL.");
                                        break;
                                    case DevType.CNet:
                                        structName.Append("CNET.");
                                        break;
                                    case DevType.DAQ_DX:
                                        structName.Append("WelredexDX.");
                                        break;
                                    case DevType.DAQ_LX1:
                                    case DevType.DAQ_LX2:
                                        structName.Append("WelredexLX.");
                                        break;
                                    case DevType.DAQ_SD:
                                    case DevType.DAQ_CP:
                                        structName.Append("WelredexSD.");
                                        break;

                                }
                                // With no prefix for the device type, the bare name is looked up
                                // as given.
                                structName.Append(cmdList[0][1]);

                                // Type.GetType with no assembly name searches only the calling
                                // assembly and the core library, so types in other assemblies
                                // report "Can not find the type".
                                Type tTemp = Type.GetType(structName.ToString());

                                if (tTemp != null)
                                {
                                    // CreateInstance needs a value type or a public parameterless
                                    // constructor; otherwise it throws, and the Enter handler logs
                                    // the exception.
                                    structure = Activator.CreateInstance(tTemp);

                                    FieldInfo[] fieldInfo = tTemp.GetFields();

                                    for (int i = 0; i < fieldInfo.Length; i++)
                                    {
                                        rtbCmd.AppendText(string.Format("\t {0} ({1}) \r\n", fieldInfo[i].Name, fieldInfo[i].FieldType));
                                    }
                                    rtbCmd.AppendText("\r\n");
                                }
                                else
                                {
                                    rtbCmd.AppendText(string.Format("\t Can not find the type : {0} \r\n", cmdList[0][1]));
                                }
                                break;

                            case "DEVICETYPE":
                                // Text that is not a DevType name makes Enum.Parse throw; the
                                // Enter handler logs it and prints a new prompt.
                                curDevType = (DevType)Enum.Parse(typeof(DevType), cmdList[0][1]);
                                break;

                            default:
                                // Two tokens that name no setting run as an API call when the
                                // argument is a ref or & argument or has no quote. A quoted
                                // argument without ref only gets a new prompt.
                                if (cmdList[0][1].Contains('&') || cmdList[0][1].Contains("ref") || !cmdList[0][1].Contains('"'))
                                {
                                    RunAPI(cmdList);
                                    return;
                                }               
                                break;
                        }
                        // Closes every two-token setting with a prompt; the API path returns
                        // before reaching it because RunAPI prints its own.
                        AddCmdLine();
                    }
                    #endregion API
                    else
                    {
                        // Three tokens are checked for SETPARAM(field, value) before being treated
                        // as an API call.
                        if (cmdList[0].Count == 3)
                        {
                            switch (cmdString.ToUpper())
                            {
                                case "SETPARAM":
                                    string param = cmdList[0][1];
                                    string pValue = cmdList[0][2];
                                    if (structure != null)
                                    {
                                        // Writes the named field of the CREAT object, converted to
                                        // the field's type. Before any CREAT, the line does
                                        // nothing but print a prompt.
                                        FieldInfo paramField = structure.GetType().GetField(param);
                                        paramField.SetValue(structure, Convert.ChangeType(pValue, paramField.FieldType));
                                    }
                                    AddCmdLine();
                                    return;
                            }
                        }

                        // Three or more tokens, and SETPARAM-less lines, go to RunAPI.
                        RunAPI(cmdList);
                    }

                    break;

                #region Mode : IDE
                case mode.IDE:

                    // A single IDE token is a listing command or a device method with no
                    // arguments. Otherwise the second token must be an axis ID.
                    if (cmdList[0].Count == 1)      // instruction list 경우 처리
                        RunInstruction_IDE(cmdList[0]);
                    else if (int.TryParse(cmdList[0][1], out axisID))
                    {
                        // IDs are matched against each axis object's ID, not its list position; an
                        // unknown ID gives -1 and an error.
                        axisNumber = Device.CurrentMotion.axisList.FindIndex(o => o.ID == axisID);

                        if (axisNumber == -1)
                        {
                            rtbCmd.AppendText("\t Error : Invalid Axis.\r\n");
                            AddCmdLine();
                            break;
                        }

                        // "name(axisID, value...)" runs the property or method path.
                        // "name(axisID)" only selects the axis for later commands.
                        if (cmdList[0].Count > 2)
                        {
                            RunInstruction_IDE(cmdList[0]);
                            break;
                        }
                    }
                    else
                    {
                        rtbCmd.AppendText("\t Error : Invalid Axis.\r\n");
                        AddCmdLine();
                        break;
                    }

                    // The prompt after a selection-only line; the other IDE paths print their own.
                    AddCmdLine();

                    break;
                    #endregion Mode : IDE

            }
        }

        /// <summary> 입력된 명령에 맞는 device의 메소드를 가져온다. 
        /// 파라미터와 함께 동적 호출하는데 사용한다. </summary>
        /// <param name="name"> 가져올 API의 이름. </param>
        /// <returns> API의 메소드 정보 </returns>
        public MethodInfo GetMethod(string name)
        {
            try
            {
                // Outside NORMAL mode, "LOG" is removed from the name so LOG mode lines resolve to
                // the plain API names.
                string execute_name = CmdMode == mode.NORMAL ? name : name.Replace("LOG", "");
                // GetMethod by name throws AmbiguousMatchException for an overloaded name. The
                // catch below logs it and returns null, which RunAPI reports as an invalid
                // function.
                switch (curDevType)
                {
                    case DevType.EtherCAT:
                        return typeof(TelmeTro.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.PCI_Pulse:
                        return typeof(CMDLL.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.MLink2:
                    case DevType.MLink2_ALL:
                        return typeof(WelredexMLink2.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.MLink3:
                    case DevType.MLink3_ALL:
                        return typeof(ZalbeRel.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.SSCNET3:
                    case DevType.SSCNET3_ALL:
                        return typeof(WelredexSSCNET3.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.RTEX:
                    case DevType.RTEX_ALL:
                        return typeof(WelredexRTEX.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.cEIP:
                        return typeof(CEDLL.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.CNet:
                        return typeof(CNet.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.DAQ_DX:
                        return typeof(WelredexDx.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.DAQ_LX1:
                    case DevType.DAQ_LX2:
                        return typeof(ComidasLX.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.DAQ_SD:
                    case DevType.DAQ_CP:
                        return typeof(WelredexDll.SafeNativeMethods).GetMethod(execute_name);
                    case DevType.ADLibrary:
                        return typeof(ADLib.SafeNativeMethods).GetMethod(execute_name);
                    default:
                        return null;
                }
            }
            catch (Exception ex)
            {
                // A failed lookup is logged and turned into null, so callers only need to check
                // for null.
                ucLogView.log.Add(this.Text, "GetMethod", ex);
                return null;
            }
        }

        /// <summary> 명령어를 입력할 때, 입력된 명렁어를 인식하기 위해 현재 디바이스의 모든 메소드를 가져온다. </summary>
        /// <returns> API의 메소드 정보. </returns>
        public MethodInfo[] GetMethods()
        {
            // The static native API class for each device type. Types not listed return null,
            // which GetSource replaces with an empty array.
            switch (curDevType)
            {
                case DevType.EtherCAT:
                    return typeof(TelmeTro.SafeNativeMethods).GetMethods();
                case DevType.PCI_Pulse:
                    return typeof(CMDLL.SafeNativeMethods).GetMethods();
                case DevType.MLink2:
                case DevType.ML2_Pulse:
                case DevType.MLink2_ALL:
                    return typeof(WelredexMLink2.SafeNativeMethods).GetMethods();
                case DevType.MLink3:
                case DevType.ML3_Pulse:
                case DevType.MLink3_ALL:
                    return typeof(ZalbeRel.SafeNativeMethods).GetMethods();
                case DevType.SSCNET3:
                case DevType.SS3_Pulse:
                case DevType.SSCNET3_ALL:
                    return typeof(WelredexSSCNET3.SafeNativeMethods).GetMethods();
                case DevType.RTEX:
                case DevType.RTEX_Pulse:
                case DevType.RTEX_ALL:
                    return typeof(WelredexRTEX.SafeNativeMethods).GetMethods();
                case DevType.cEIP:
                    return typeof(CEDLL.SafeNativeMethods).GetMethods();
                case DevType.CNet:
                    return typeof(CNet.SafeNativeMethods).GetMethods();
                case DevType.DAQ_DX:
                    return typeof(WelredexDx.SafeNativeMethods).GetMethods();
                case DevType.DAQ_LX1:
                case DevType.DAQ_LX2:
                    return typeof(ComidasLX.SafeNativeMethods).GetMethods();
                case DevType.DAQ_SD:
                case DevType.DAQ_CP:
                    return typeof(WelredexDll.SafeNativeMethods).GetMethods();
                case DevType.ADLibrary:
                    return typeof(ADLib.SafeNativeMethods).GetMethods();
                default:
                    return null;
            }
        }

        #region Logging

        /// <summary> 실시간 API 로그 스레드 - Queue. </summary>
        /// <param name="obj"> 평가할 객체. </param>
        internal void UpdateLogToQueue(object obj)
        {
            // The state object is the LogMethod list built by RunAPI for this logging session.
            List<LogMethod> call = (List<LogMethod>)obj;

            List<List<int>> paramToLog = new List<List<int>>();

            StringBuilder contents = new StringBuilder();

            // FileInit creates the file, writes the header and fills paramToLog with the indexes
            // of the ref arguments to print for each call.
            string filepath = FileInit(call, ref paramToLog);

            object temp = null;

            long frequency = Stopwatch.Frequency;
            long elapsedMicroSec = 0;
            long waitTime = 0;
            long delay = 0;

            Stopwatch sw = new Stopwatch();
            // Rows are held in memory until logging stops; the limit comes from
            // AppSetup.logQueueSize.
            FixedSizedQueue<string> LogQueue = new FixedSizedQueue<string>();

            // Read once at start, so a QUEUESIZE change affects only later sessions.
            LogQueue.Limit = AppSetup.logQueueSize;

            sw.Start();
            // isLogging is cleared by STOP, EXIT or form closing; the loop notices it at the top
            // of the next cycle.
            while (isLogging)
            {
                #region Append logs

                contents.Clear();

                // Each row begins with a 15-character time column, followed by 20-character
                // columns, in the same layout as the header FileInit wrote.
                contents.AppendFormat("{0,15}", GetDateTime());

                for (int i = 0; i < call.Count; i++)
                {
                    // Each call runs with its own argument array; the return value fills one
                    // column.
                    temp = call[i].method.DynamicInvoke(call[i].parameters);
                    contents.AppendFormat("{0,20}", temp);

                    for (int j = 0; j < paramToLog[i].Count; j++)
                        contents.AppendFormat("{0,20}", call[i].parameters[paramToLog[i][j]]);
                }

                // One string per cycle, holding one column per call and per ref argument.
                LogQueue.Enqueue(contents.ToString());

                #endregion Append logs

                // The microsecond path busy-waits for precision. The millisecond path sleeps a
                // fixed miliInterval after the work, so a cycle lasts the call time plus the
                // sleep.
                if (isMicroSec)
                {
                    elapsedMicroSec = sw.ElapsedTicks * 1000000 / frequency;
                    // Microsecond busy-wait target: 99.5% of MicroInterval, so 1000 us gives a
                    // target of 995 minus the time already spent this cycle minus the previous
                    // overshoot.
                    waitTime = MicroInterval * 995L / 1000 - elapsedMicroSec - delay;

                    while (sw.ElapsedTicks * 1000000 / frequency < waitTime)
                    {
                        // Sleep(0) gives up the rest of the time slice while polling.
                        Thread.Sleep(0);
                    }
                    // The overshoot is measured against MicroInterval, and it is subtracted from
                    // the next cycle's target. For example, with 1000 us a cycle that ends at
                    // 1003 us carries a delay of 3 into the next wait.
                    delay = (sw.ElapsedTicks * 1000000 / frequency) - MicroInterval;
                }
                else
                    Thread.Sleep(miliInterval);
                // Restarted each cycle, so the elapsed time read in the next cycle covers its own
                // calls and wait.
                sw.Restart();
            }

            // The file is written once, after logging stops; rows still in the queue are appended
            // in the order they were dequeued.
            var write = File.AppendText(filepath);
            using (write)
            {
                string temp_s = string.Empty;
                while (LogQueue.Count > 0)
                {
                    LogQueue.TryDequeue(out temp_s);
                    write.WriteLine(temp_s);
                }
            }
            // References are cleared after writing; the file itself is closed by the using block.
            LogQueue = null;
            call = null;
            paramToLog = null;
        }

        /// <summary> 실시간 API 로그 파일을 생성하며, 헤더를 작성한다. </summary>
        /// <param name="call"> 로그에 사용된 파라미터 정보. </param>
        /// <param name="paramToLog"> 로그를 남겨야 할 파라미터 정보. </param>
        private string FileInit(List<LogMethod> call, ref List<List<int>> paramToLog)
        {
            // Folder 존재 검사
            DirectoryInfo directory = new DirectoryInfo(logInfo.dirPath);

            // The directory from logInfo is created if it is missing before the header is written.
            if (!directory.Exists)
                Directory.CreateDirectory(logInfo.dirPath);

            List<List<string>> paramList = new List<List<string>>();
            for (int i = 0; i < call.Count; i++)
            {
                // The token list is shared with LogMethod, so the "LOG" removal changes the stored
                // list as well.
                List<string> temp = call[i].paramList;
                temp[0] = temp[0].Replace("LOG", "");
                paramList.Add(temp);
            }

            // The name carries the first call's name and the start time, such as
            // "CmdLog_GetValue_" followed by yyMMdd_HHmmss. Two sessions starting in the same
            // second append to the same file.
            string path = string.Format("{0}\\Logs\\CmdLog_{1}_{2:yyMMdd_HHmmss}.txt", Application.StartupPath, paramList[0][0], DateTime.Now);

            StringBuilder paramStrBuilder = new StringBuilder();
            using (StreamWriter write = File.AppendText(path))
            {
                // The description section lists each logged call as a signature.
                write.WriteLine("[ Param Discription ]");

                // 디스크립션과 로그 파일 이름 양식은 CmdECATLog 양식을 참고함

                //ex) ReadCmdCount(0 1 2)
                for (int i = 0; i < call.Count; i++)
                {
                    paramStrBuilder.Clear();
                    // The first argument follows "(", later ones are added as " arg,", and the
                    // last comma is removed. ["GetValue","0","refdata0"] becomes "GetValue(0
                    // refdata0)".
                    paramStrBuilder.AppendFormat("{0}({1}", call[i].paramList[0], call[i].paramList[1]);
                    for (int j = 2; j < call[i].paramList.Count; j++)
                    {
                        paramStrBuilder.AppendFormat(" {0},", call[i].paramList[j]);
                    }
                    paramStrBuilder.Remove(paramStrBuilder.Length - 1, 1);
                    paramStrBuilder.Append(")");

                    write.WriteLine(paramStrBuilder);
                }

                write.WriteLine("\r\n[ Log ]");

                paramStrBuilder.Clear();
                // The column header row starts with "Time", padded to the 15-character width used
                // for the row time stamps.
                paramStrBuilder.AppendFormat("{0,15}", "Time");

                for (int i = 0; i < call.Count; i++)
                {
                    List<int> param = new List<int>();

                    // Most device types label the return column "ErrorCode". One device type
                    // derives a label from keywords in the method name and its arguments.
                    switch (curDevType)
                    {
                        case DevType.EtherCAT:
                            {
                                //DO(D)GET
                                if (call[i].paramList[0].ToUpper().Contains("DI") && call[i].paramList[0].ToUpper().Contains("GET"))
                                    paramStrBuilder.AppendFormat("{0,20}", "DI_" + call[i].paramList.ElementAtOrDefault(2));
                                else if (call[i].paramList[0].ToUpper().Contains("DO") && call[i].paramList[0].ToUpper().Contains("GET"))
                                    paramStrBuilder.AppendFormat("{0,20}", "DO_" + call[i].paramList.ElementAtOrDefault(2));
                                //POS(SP)GET
                                else if (call[i].paramList[0].ToUpper().Contains("POS") && call[i].paramList[0].ToUpper().Contains("GET"))
                                    paramStrBuilder.AppendFormat("{0,20}", ("0".Equals(call[i].paramList.ElementAtOrDefault(3)) ? "C." : "F.") + "Position_" + call[i].paramList.ElementAtOrDefault(2));
                                else if (call[i].paramList[0].ToUpper().Contains("SP") && call[i].paramList[0].ToUpper().Contains("GET"))
                                    paramStrBuilder.AppendFormat("{0,20}", ("0".Equals(call[i].paramList.ElementAtOrDefault(3)) ? "C." : "F.") + "Speed_" + call[i].paramList.ElementAtOrDefault(2));
                                //TORQ
                                else if (call[i].paramList[0].ToUpper().Contains("TORQ"))
                                    paramStrBuilder.AppendFormat("{0,20}", "Torque_" + call[i].paramList.ElementAtOrDefault(2));
                                else if (call[i].paramList[0].Contains("TouchProbePos"))
                                    paramStrBuilder.AppendFormat("{0,20}", "TpPosition_" + call[i].paramList.ElementAtOrDefault(2));
                                else
                                    paramStrBuilder.AppendFormat("{0,20}", "Return_" + call[i].paramList.ElementAtOrDefault(2));
                            }
                            break;
                        default:
                            // Return column label for every device type without its own naming
                            // rule.
                            paramStrBuilder.AppendFormat("{0,20}", "ErrorCode");
                            break;
                    }


                    // Each argument written with "ref" or "&" gets a header column named without
                    // those markers, and its index is recorded for the logger. "refdata0" as the
                    // second argument adds column "data0" and index 1.
                    for (int j = 0; j < call[i].parameters.Count(); j++)
                    {
                        if (paramList[i][j + 1].Contains("ref") || paramList[i][j + 1].Contains("&"))
                        {
                            paramStrBuilder.AppendFormat("{0,20}", paramList[i][j + 1].Replace("ref", "").Replace("&", ""));
                            param.Add(j);
                        }
                    }

                    // paramToLog keeps one entry per call, in call order, so the loggers can index
                    // it with the same i as call.
                    paramToLog.Add(param);
                    param = null;
                }
                write.WriteLine(paramStrBuilder.ToString());
            }

            // The loggers append their rows to this path after logging stops.
            return path;
        }

        /// <summary> 실시간 API 로그 스레드 - Memory. </summary>
        /// <param name="obj"> 평가할 객체. </param>
        internal void UpdateLogToMem(object obj)
        {
            #region Initialize
            // Same setup as the queue logger, except rows go into a plain list.
            List<LogMethod> call = (List<LogMethod>)obj;

            StringBuilder contents = new StringBuilder();

            List<List<int>> paramToLog = new List<List<int>>();

            // Each run of this method, including a rollover run, starts its own file with a fresh
            // header.
            string filepath = FileInit(call, ref paramToLog);

            object temp = null;

            long frequency = Stopwatch.Frequency;
            long elapsedMicroSec = 0;
            long waitTime = 0;
            long delay = 0;

            Stopwatch sw = new Stopwatch();
            List<string> logStrList = new List<string>();
            #endregion Initialize

            sw.Start();
            while (isLogging)
            {
                // When the list passes AppSetup.logBufferSize rows, a new memory logger is queued
                // with the same calls and this one stops to flush its rows. Logging then continues
                // into a new file.
                if (logStrList.Count > AppSetup.logBufferSize)
                {
                    // The new logger reuses the same LogMethod list and argument arrays, so values
                    // carry over between files.
                    ThreadPool.QueueUserWorkItem(UpdateLogToMem, call);
                    break;
                }

                #region Append logs

                contents.Clear();
                contents.AppendFormat("{0,15}", GetDateTime());

                for (int i = 0; i < call.Count; i++)
                {
                    // Same row layout as the queue logger: a return value column, then the ref
                    // argument columns.
                    temp = call[i].method.DynamicInvoke(call[i].parameters);
                    contents.AppendFormat("{0,20}", temp);

                    for (int j = 0; j < paramToLog[i].Count; j++)
                        contents.AppendFormat("{0,20}", call[i].parameters[paramToLog[i][j]]);
                }

                // The list grows by one row per cycle until the rollover limit or a stop.
                logStrList.Add(contents.ToString());

                #endregion Append logs

                // The timing rules match UpdateLogToQueue.
                if (isMicroSec)
                {
                    elapsedMicroSec = sw.ElapsedTicks * 1000000 / frequency;
                    // Same wait rule as the queue logger: 99.5% of MicroInterval. With
                    // MicroInterval = 2500 the target is 2487 us before the elapsed time and
                    // delay are taken off.
                    waitTime = MicroInterval * 995L / 1000 - elapsedMicroSec - delay;

                    while (sw.ElapsedTicks * 1000000 / frequency < waitTime)
                    {
                        Thread.Sleep(0);
                    }
                    // The overshoot is measured against MicroInterval. The next cycle subtracts
                    // it from its target.
                    delay = (sw.ElapsedTicks * 1000000 / frequency) - MicroInterval;
                }
                else
                    Thread.Sleep(miliInterval);
                // Restarted each cycle, like the queue logger.
                sw.Restart();
            }

            string temp_s = string.Empty;
            var write = File.AppendText(filepath);
            using (write)
            {
                // Rows are written in capture order once the loop ends, either on stop or after a
                // rollover.
                logStrList.ForEach(x => write.WriteLine(x));
            }

            // The lists are released after writing; the using block closes the file.
            logStrList = null;
            call = null;
            paramToLog = null;
        }

        /// <summary> 로그 파일 생성 시, 최대 사이즈. </summary>
        public int LogFileSize
        {
            get
            {
                return logFileSize;
            }

            set
            {
                AppSetup.logFileSize = value;
                // The value is in units of 1024000 bytes: a setting of 10 stores 10240000.
                logFileSize = 1024000 * AppSetup.logFileSize;
            }
        }

        public string GetDateTime()
        {
            DateTime dateTime = DateTime.Now;
            // Uses the 12-hour "hh" hour and three-digit milliseconds, so 14:05:09.042 becomes
            // "[02:05:09:042]".
            string time = string.Format("[{0}:{1:000}]", dateTime.ToString("hh:mm:ss"), dateTime.Millisecond);
            return time;
        }
        #endregion Logging

        #region Event

        private void rtbCmd_KeyUp(object sender, KeyEventArgs e)
        {
            // KeyUp runs after the key has changed the text, so Enter sees the new empty line and
            // Backspace sees the text after deletion.
            switch (e.KeyCode)
            {
                case Keys.Back:
                    {
                        // After Backspace, the helper stays only while the last ';' segment still
                        // contains '('; otherwise it is closed and released.
                        string[] cmdParam = rtbCmd.Lines[rtbCmd.Lines.Length - 1].Split(';');

                        if (cmdParam[cmdParam.Length - 1].Contains('('))
                        {
                            //ex)    MC_ServoOn(0, 1);
                            ChangeParamHelper();
                        }
                        else
                        {
                            if (paramHelper != null)
                            {
                                paramHelper.Shown -= new EventHandler(paramHelper_Shown);
                                paramHelper.Close();
                                paramHelper = null;
                            }
                        }
                    }
                    break;
                case Keys.F3:
                    try
                    {
                        // F3 replaces the last line with its prompt followed by a history entry. i
                        // is the position of '>', and n is the line length that is removed from
                        // the end of the text.
                        int i = rtbCmd.Lines[rtbCmd.Lines.Count() - 1].IndexOf(">");
                        int n = rtbCmd.Lines[rtbCmd.Lines.Count() - 1].Length;

                        // Keeps the prompt through the space after '>', for example "LOG> ".
                        tempIns = rtbCmd.Lines[rtbCmd.Lines.Length - 1].Substring(0, i + 2);
                        rtbCmd.Text = rtbCmd.Text.Remove(rtbCmd.Text.Length - n);
                        rtbCmd.AppendText(tempIns);
                        // Shows the entry at insCount. With an empty history this throws, and the
                        // catch below logs it.
                        rtbCmd.AppendText(insList[insCount]);
                        // Walks backwards through history and wraps: with three entries and
                        // insCount 2, presses show entries 2, 1, 0, then 2 again.
                        insCount = insCount <= 0 ? insList.Count - 1 : insCount = insCount - 1;
                    }
                    catch (Exception ex)
                    {
                        ucLogView.log.Add(this.Text, "F3_KeyPress", ex);
                    }

                    break;
                case Keys.Enter:
                    try
                    {
                        // Runs only when the last line is empty, which is the new line Enter just
                        // created at the end of the text.
                        if (rtbCmd.Lines[rtbCmd.Lines.Count() - 1] == "")
                        {
                            // The command is on the line above that empty line.
                            cmd = rtbCmd.Lines[rtbCmd.Lines.Count() - 2];                            
                            // Removes the prompt through ">" and its following space: "LOG>
                            // GetValue(0)" becomes "GetValue(0)".
                            cmd = cmd.Remove(0, cmd.IndexOf(">") + 2);
                            // A single trailing ';' is dropped so it does not create an empty
                            // segment, which would stop the line in GetParamList.
                            if (cmd.Substring(cmd.Length - 1, 1).Equals(";"))
                                cmd = cmd.Substring(0, cmd.Length - 1);

                            GetParamList(cmd);

                            // The line is recorded even if it failed, and F3 starts again from the
                            // newest entry.
                            insList.Add(cmd);
                            insCount = insList.Count - 1;

                            if (paramHelper != null)
                            {
                                paramHelper.Shown -= new EventHandler(paramHelper_Shown);
                                paramHelper.Close();
                                paramHelper = null;
                            }
                        }
                    }
                    catch (Exception ex)
                    {
                        // Any exception while running the line is logged and a fresh prompt is
                        // printed so typing can continue.
                        ucLogView.log.Add(this.Text, "Enter_KeyPress", ex);
                        AddCmdLine();
                    }
                    break;
                case Keys.Left:
                case Keys.Right:
                // Caret moves and commas can change which parameter the caret is in, so the helper
                // highlight is recomputed.
                case Keys.Oemcomma:
                    ChangeParamHelper();

                    break;

                // A ';' ends the current call, so its helper popup is closed.
                case Keys.OemSemicolon:
                    if (paramHelper != null)
                    {
                        paramHelper.Shown -= new EventHandler(paramHelper_Shown);
                        paramHelper.Close();
                        paramHelper = null;
                    }
                    break;

                case Keys.Tab:
                    // Tab sends a carriage return to the autocomplete menu, which accepts the
                    // highlighted suggestion.
                    acmMenu.ProcessKey((char)13, Keys.None);
                    break;
                case Keys.Up:
                    break;
                case Keys.Oemplus:
                    break;
            }
        }
        private void formCMD_Activated(object sender, EventArgs e)
        {
            // Puts the caret at the end of the text on activation, where the next command is
            // typed.
            rtbCmd.Focus();
            rtbCmd.Select(rtbCmd.Text.Length, 0);
        }


        private void rtbCmd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Back:
                    //첫 번째 줄이 ">" 일 때
                    if (rtbCmd.Lines[rtbCmd.Lines.Length - 1].Length == 1)
                        e.Handled = true;
                    break;
                case Keys.Return:
                    // Moving the caret to the end makes Enter add the newline after all text,
                    // leaving the empty last line that the KeyUp handler looks for.
                    rtbCmd.Select(rtbCmd.Text.Length, 0);
                    break;
            }

            // Shift + 9 ('(') 입력 시 해당 API의 파라미터 도움말을 표시한다.
            if (ModifierKeys == Keys.Shift && e.KeyCode == Keys.D9)
            {
                // KeyDown fires before '(' reaches the text, so the last ';' segment still holds
                // just the method name.
                string[] strs = rtbCmd.Lines[rtbCmd.Lines.Length - 1].Split(';');

                foreach (var method in methods)
                {
                    
                    // After '>' and spaces are removed, "> MoveTo" matches a method named
                    // "MoveTo"; the first match builds the helper text.
                    if (strs[strs.Length-1].Replace(">", "").Replace(" ", "").Equals(method.Name))
                    {
                        var p = method.GetParameters();
                        StringBuilder str = new StringBuilder();
                        str.AppendFormat(" {0}\t{1} (", method.ReturnType.ToString().Replace("System.", "").Replace("Boolean", "bool").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), method.Name);
                        for (int i = 0; i < p.Length; i++)
                        {
                            str.AppendFormat("{0} {1}, ", p[i].ParameterType.ToString().Replace("System.", "").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), p[i].Name);
                        }
                        str.Remove(str.Length - 2, 2);
                        str.Append(")");

                        if (paramHelper == null)
                        {
                            paramHelper = new formParamHelper();
                            paramHelper.Shown += new EventHandler(paramHelper_Shown);
                        }

                        // The popup is placed under the start of the last segment, offset by the
                        // form's screen position.
                        Point pp = rtbCmd.GetPositionFromCharIndex(rtbCmd.Text.Length - strs[strs.Length - 1].Length);
                        Point p2 = PointToScreen(this.Location);
                        pp.Offset(p2.X + 2, p2.Y + 25);
                        paramHelper.Location = pp;
                        paramHelper.TextChange(str.ToString(), this.Width, false);


                        // Foucsing이 true 일 경우, 최소화 되고, Paint incomplete로 화면이 이상해짐
                        Thread showHelper = new Thread(
                         () => paramHelper.rtbParam.Invoke(new Action(() =>
                         {
                             // The show call is marshalled onto the popup's UI thread with Invoke
                             // and checks paramHelper again, since other keys can close it first.
                             if (paramHelper != null)
                                 paramHelper.Show();
                         })));
                        // The thread only posts the show request and then ends.
                        showHelper.Start();

                        //  API 항목 리셋
                        count_prv = -1;
                        break;
                    }
                }
            }
        }

        private void ChangeParamHelper()
        {
            // "SetAxImage(23, 23, 111);", 23 , 23, 에 해당하는 번호를 구한 뒤,
            // parameter를 ParamHelper에 전달한다.

            string[] cmdParam = rtbCmd.Lines[rtbCmd.Lines.Length - 1].Split(';');
            // The helper tracks only the last ';' segment of the current line.
            string str = cmdParam[cmdParam.Length - 1];
            int paramLength = cmdParam[cmdParam.Length - 1].Length;

            // cmdIndex is the text index where the last segment begins, and cmdIndex2 is the caret
            // offset within it. For a line "> A(1);B(2, 3)", the segment "B(2, 3)" starts 7
            // characters into the line.
            int cmdIndex = rtbCmd.Lines[rtbCmd.Lines.Length - 1].Length - paramLength + rtbCmd.GetFirstCharIndexOfCurrentLine();
            int cmdIndex2 = rtbCmd.SelectionStart - cmdIndex;

            // A caret before the segment or past its end closes the helper.
            if (cmdIndex2 < 0 || cmdIndex2 > paramLength)
            {
                if (paramHelper != null)
                {
                    paramHelper.Shown -= new EventHandler(paramHelper_Shown);
                    paramHelper.Close();
                    paramHelper = null;
                }
                return;
            }

            string tempCMD = cmdParam[cmdParam.Length - 1].Substring(0, cmdIndex2);
            
            // The number of commas before the caret is the parameter index. In "SetAxImage(23, 2"
            // one comma gives index 1.
            int cmd_num = tempCMD.Length - tempCMD.Replace(",", "").Length;

            // Unchanged index: the highlight is left as it is. KeyDown resets count_prv to -1 on a
            // new '(' so the first highlight always applies.
            if (cmd_num == count_prv)
                return;

            // Without an open helper that has text, nothing changes and count_prv keeps its old
            // value.
            if (paramHelper == null || string.IsNullOrEmpty(paramHelper.rtbParam.Text))
            {
                return;
            }
            
            count_prv = cmd_num;

            paramHelper.ChangeSelection(cmd_num);
        }

        private void paramHelper_Shown(object sender, EventArgs e)
        {
            // Showing the popup moves focus away; this returns it to the shell so typing continues
            // in place.
            rtbCmd.Focus();
        }

        private void formCMD_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Clears the flag that both logger loops test, then disposes logInfo and waits 100 ms
            // before the form closes.
            isLogging = false;

            logInfo.Dispose();
            Thread.Sleep(100);
        }

        #endregion Event

        /// <summary> 지해진 리소스를 모두 해제한다. </summary>
        protected override void Dispose(bool disposing)
        {
            // logInfo is disposed here only when components exists, next to the designer
            // components.
            if (disposing && (components != null))
            {
                if (logInfo != null)
                    logInfo.Dispose();

                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Designer container; Dispose releases it along with logInfo.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// The shell surface: all prompts, commands and output are text in this box, and commands
        /// are read back from its last lines.
        /// </summary>
        private System.Windows.Forms.RichTextBox rtbCmd;
        /// <summary>
        /// Autocomplete attached to rtbCmd; GetSource fills its Items with the method names.
        /// </summary>
        private QualeRio.Main.Tool.AutocompleteMenu acmMenu;
        /// <summary>
        /// Images for the autocomplete entries, loaded from the form resources.
        /// </summary>
        private System.Windows.Forms.ImageList imgList;

        /// <summary> 디자이너 지원에 필요한 메서드입니다. </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formCMD));
            this.rtbCmd = new System.Windows.Forms.RichTextBox();
            this.acmMenu = new QualeRio.Main.Tool.AutocompleteMenu();
            this.imgList = new System.Windows.Forms.ImageList(this.components);
            this.SuspendLayout();
            // 
            // rtbCmd
            // 
            this.acmMenu.SetAutocompleteMenu(this.rtbCmd, this.acmMenu);
            this.rtbCmd.BackColor = System.Drawing.Color.Black;
            this.rtbCmd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCmd.Font = new System.Drawing.Font("Arial Narrow", 11F);
            this.rtbCmd.ForeColor = System.Drawing.Color.White;
            this.rtbCmd.Location = new System.Drawing.Point(0, 0);
            this.rtbCmd.Name = "rtbCmd";
            this.rtbCmd.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbCmd.Size = new System.Drawing.Size(534, 416);
            this.rtbCmd.TabIndex = 5;
            this.rtbCmd.Text = "> ";
            this.rtbCmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbCmd_KeyDown);
            this.rtbCmd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbCmd_KeyUp);
            // 
            // acmMenu
            // 
            this.acmMenu.AllowsTabKey = true;
            this.acmMenu.AppearInterval = 10;
            this.acmMenu.Colors = resources.GetObject("acmMenu.Colors") as QualeRio.Main.Tool.Colors;
            this.acmMenu.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F);
            this.acmMenu.ImageList = this.imgList;
            this.acmMenu.Items = new string[0];
            this.acmMenu.LeftPadding = 0;
            this.acmMenu.TargetControlWrapper = null;
            // 
            // imgList
            // 
            this.imgList.ImageStream = resources.GetObject("imgList.ImageStream") as System.Windows.Forms.ImageListStreamer;
            this.imgList.TransparentColor = System.Drawing.Color.Transparent;
            this.imgList.Images.SetKeyName(0, "method.png");
            this.imgList.Images.SetKeyName(1, "property.png");
            this.imgList.Images.SetKeyName(2, "api2.png");
            // 
            // formCMD
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(534, 416);
            this.Controls.Add(this.rtbCmd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formCMD";
            this.Text = " Shell";
            this.Activated += new System.EventHandler(this.formCMD_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCMD_FormClosing);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
