/*
 * Runs a docked terminal window: the user types commands into a rich text box, and the form
 * dispatches them by reflection either to the current device's SafeNativeMethods wrapper class or
 * to the current motion object and its axes. Pressing Enter hands the previous line to
 * GetParamList, which turns it into one token list per ';'-separated segment, and RunCmd routes
 * those lists by the current mode. NORMAL and LOG run built-in words through RunInstruction or API
 * calls through RunAPI, while IDE lists, reads and sets members of the device and of a selected
 * axis. In LOG mode RunAPI only collects the calls, and UpdateLog then repeats them on a
 * thread-pool thread, appending one timestamped row per cycle to a text file until isLogging is
 * cleared. The UI thread and that logging thread share isLogging, logInterval, FilePath and the
 * argument arrays stored in LogMethod objects.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using System.IO;
using WeifenLuo.WinFormsUI.Docking;
using TelmeTro;
using WelredexMLink2;
using ZalbeRel;
using WelredexSSCNET3;
using ComidasLX;
using WelredexRTEX;


namespace MotionBuilder4
{
    /// <summary>
    /// Terminal window built on the docking library's DockContent; all of its text input and output
    /// goes through the single RichTextBox rtbCmd.
    /// </summary>
    [System.Runtime.InteropServices.ComVisible(false)]
    public class formCMD : DockContent
    {
        /// <summary>
        /// Raw text of the last entered line, read in rtbCmd_KeyUp while it still carries the
        /// prompt character.
        /// </summary>
        string cmd;
        private System.Windows.Forms.RichTextBox rtbCmd;
        /// <summary>
        /// Axis ID typed as the second token of an IDE command; RunCmd maps it to a list position
        /// with FindIndex, so ID 3 stored at position 0 gives axisNumber 0.
        /// </summary>
        int axisID = 0;
        /// <summary>
        /// Position in Device.CurrentMotion.axisList used by the axis listings and the property
        /// setter in RunInstruction_IDE; it starts at 0 and keeps the last valid selection across
        /// commands.
        /// </summary>
        int axisNumber = 0;
        /// <summary>
        /// ParameterInfo of the most recently looked-up method; RunAPI and RunInstruction_IDE
        /// overwrite it before reading it, and inside RunAPI a local argument array with the same
        /// name shadows it.
        /// </summary>
        ParameterInfo[] parameters = null;
        /// <summary>
        /// Starts in NORMAL; the IDE, LOG and EXIT instructions switch it.
        /// </summary>
        mode cmdMode = mode.NORMAL;
        /// <summary>
        /// Period of the logging loop; UpdateLog multiplies it by 990 to get a microsecond target,
        /// so the default 10 gives about 9900 µs. The INTERVAL command sets it and falls back to 10
        /// when the text is not a number.
        /// </summary>
        double logInterval = 10;
        /// <summary>
        /// Set by RunAPI in LOG mode and cleared by STOP, EXIT or closing the form; the loop in
        /// UpdateLog keeps running only while it is true.
        /// </summary>
        bool isLogging = false;
        /// <summary>
        /// Current log file, chosen by UpdateLog and appended to by AddLog on the same worker
        /// thread.
        /// </summary>
        string FilePath = string.Empty;
        string DirPath = string.Format(@"{0}\Logs", Application.StartupPath);
        /// <summary>
        /// Byte limit for one log file, in units of 1,024,000 bytes, so a setting of 10 gives
        /// 10,240,000 bytes.
        /// </summary>
        int logFileSize = 1024000 * AppSetup.logFileSize;
        private System.ComponentModel.IContainer components = null;

        public formCMD()
        {
            InitializeComponent();
        }

        /// <summary>
        /// RunCmd reads this to pick a dispatcher, and most handlers read it to choose between the
        /// 〉 and LOG〉 prompts.
        /// </summary>
        public mode CmdMode
        {
            get
            {
                return cmdMode;
            }
            set
            {
                cmdMode = value;
            }
        }

        /// <summary>
        /// 명령어를 List로 변환 후 RunCmd 호출
        /// </summary>
        /// <param name="cmd"></param>
        private void GetParamList(string cmd)
        {
            List<string> list;
            List<List<string>> cmdAList = new List<System.Collections.Generic.List<string>>();

            // Each segment becomes its own token list, so several calls can be typed on one line;
            // RunAPI runs them in order or, in LOG mode, logs them together.
            string[] sp = cmd.Split(';');
            for (int i = 0; i < sp.Count(); i++)
            {
                list = new List<string>();

                // The parentheses become comma separators and all spaces are dropped, for example
                // GetX(0, &pos) becomes GetX, 0, &pos and then GetX,0,&pos.
                sp[i] = sp[i].Replace("(", ", ");
                sp[i] = sp[i].Replace(")", "");
                sp[i] = sp[i].Replace(" ", "");

                char[] charArray = sp[i].ToCharArray();
                StringBuilder sb = new StringBuilder();

                // True while inside braces, so the commas of an array literal stay in one token:
                // f,1,{2,3} splits into f, 1 and {2,3}.
                bool b = false;
                for (int j = 0; j < charArray.Length; j++)
                {
                    if (charArray[j].Equals(','))
                    {
                        if (b) sb.Append(charArray[j]);
                        else
                        {
                            list.Add(sb.ToString());
                            sb.Clear();
                        }
                    }
                    else if (charArray[j].Equals('{'))
                    {
                        b = true;
                        sb.Append(charArray[j]);
                    }
                    else if (charArray[j].Equals('}'))
                    {
                        b = false;
                        sb.Append(charArray[j]);
                    }
                    else
                    {
                        sb.Append(charArray[j]);
                    }
                }

                // The last token has no comma after it and is added here.
                if (sb.Length != 0) list.Add(sb.ToString());

                // An empty segment, such as a blank line or the text after a trailing ';', prints
                // a prompt and returns before RunCmd, so no segment of that line runs.
                if (list.Count == 0)
                {
                    rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                    return;
                }

                // In LOG mode the typed line still begins with the LOG prompt text, so the prefix
                // is removed from the command name here.
                list[0] = cmdMode == mode.LOG ? list[0].Replace("LOG", "") : list[0];

                cmdAList.Add(list);
            }

            // All segments are passed at once; RunCmd only inspects the first one to choose the
            // path.
            RunCmd(cmdAList);
        }

        // Instruction 실행
        private void RunInstruction(string instruction)
        {
            MethodInfo[] methods = null;

            // Handles a line that has exactly one token; a word that is not built in falls to the
            // default case, which lists matching API signatures.
            switch (instruction.ToUpper())
            {
                // Reached when the only token is empty, for example the line () becomes , and
                // yields one empty token.
                case "":
                    rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                    return;
                case "LIST":
                    if (cmdMode == mode.NORMAL)
                    {
                        rtbCmd.AppendText("\t CLEAR \r\n");
                        rtbCmd.AppendText("\t IDE \r\n");
                        rtbCmd.AppendText("\t API \r\n");
                        rtbCmd.AppendText("\t LOG \r\n");
                    }
                    else
                    {
                        rtbCmd.AppendText("\t STOP \r\n");
                        rtbCmd.AppendText("\t EXIT \r\n");
                        rtbCmd.AppendText("\t INTERVAL \r\n");
                    }
                    break;

                // The cleared box gets a fresh prompt from the append at the end of the method.
                case "CLEAR":
                    rtbCmd.Clear();
                    break;

                // Returns early because the IDE prompt is printed here rather than by the common
                // prompt at the end.
                case "IDE":
                    CmdMode = mode.IDE;
                    rtbCmd.AppendText("\r\n\nIDE〉");
                    return;

                case "LOG":
                    CmdMode = mode.LOG;
                    rtbCmd.AppendText("\r\n\nLOG〉");
                    return;

                // UpdateLog sees the cleared flag at the top of its next cycle and returns.
                case "STOP":
                    if (isLogging)
                    {
                        isLogging = false;
                        rtbCmd.AppendText("\t Logging Stopped\r\n\r\n");
                    }
                    break;

                // Leaves LOG or NORMAL mode for NORMAL and stops any running log in the same step.
                case "EXIT":
                    CmdMode = mode.NORMAL;
                    if (isLogging)
                    {
                        isLogging = false;
                        rtbCmd.AppendText("\t Logging Stopped\r\n\r\n〉");
                    }
                    else
                    {
                        rtbCmd.AppendText("\r\n\r\n〉");
                    }
                    return;

                // Prints every public method of the device's wrapper class, with namespace
                // prefixes trimmed from type names and Boolean shown as bool.
                case "API":
                    methods = GetMethods();
                    if (methods == null)
                    {
                        rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                        return;
                    }

                    foreach (MethodInfo method in methods)
                    {
                        StringBuilder sb = new StringBuilder();
                        sb.Append(string.Format("\t{0}\t",
                            method.ReturnType.ToString().Replace("System.", "").Replace("Boolean", "bool").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""))); // Return Type
                        sb.Append(method.Name);
                        sb.Append(" (");

                        ParameterInfo[] infos = method.GetParameters();

                        for (int i = 0; i < infos.Length; i++)
                        {
                            sb.Append(string.Format("{0} {1}, ",
                                infos[i].ParameterType.ToString().Replace("System.", "").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), // Type
                                infos[i].Name)); // Name
                        }

                        // Drops the trailing ", " left after the last parameter before the closing
                        // parenthesis is added.
                        sb.Remove(sb.Length - 2, 2);
                        sb.Append(")\r\n");

                        rtbCmd.AppendText(sb.ToString());
                    }

                    break;

                // Lists every method whose name contains the typed word; String.Contains is
                // case-sensitive, so Pos matches GetPos but not getpos.
                default:
                    methods = GetMethods();
                    if (methods != null)
                    {
                        foreach (MethodInfo method in methods)
                        {
                            if (instruction.ToUpper().Equals("API") || method.Name.Contains(instruction.Replace("LOG", "")))
                            {
                                // Stores the parameter info in the field, replacing whatever the
                                // last lookup left there.
                                parameters = method.GetParameters();

                                StringBuilder sb = new StringBuilder();
                                sb.Append(string.Format("\t{0}\t",
                                    method.ReturnType.ToString().Replace("System.", "").Replace("Boolean", "bool").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""))); // Return Type
                                sb.Append(method.Name); // Name
                                sb.Append(" (");
                                for (int i = 0; i < parameters.Length; i++)
                                {
                                    sb.Append(string.Format("{0} {1}, ",
                                        parameters[i].ParameterType.ToString().Replace("System.", "").Replace("TelmeTro.", "").Replace("SafeNativeMethods+", ""), // Type
                                        parameters[i].Name)); // Name
                                }

                                sb.Remove(sb.Length - 2, 2);
                                sb.Append(")\r\n");
                                rtbCmd.AppendText(sb.ToString());
                            }
                        }
                    }
                    break;

            }
            // Common prompt for the cases that break instead of returning.
            rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
        }

        private void RunInstruction_IDE(List<string> paramList)
        {
            MethodInfo[] methods = null;
            FieldInfo[] fields = null;

            // The IDE prompt text is stripped and the word upper-cased, so dm, DM and IDEdm all
            // select the same case.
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
                    rtbCmd.AppendText("\r\n\n〉");
                    return;

                // Method signatures come from MethodInfo.ToString on the runtime type of the
                // current motion object.
                case "DEVICEMETHOD":
                case "DMETHOD":
                case "DM":
                    methods = Device.CurrentMotion.GetType().GetMethods();
                    foreach (MethodInfo method in methods)
                    {
                        rtbCmd.AppendText(string.Format("\t {0} \r\n", method));
                    }
                    break;

                case "DEVICEPROPERTY":
                case "DPROPERTY":
                case "DP":
                    // Indexed properties are filtered out because they cannot be read with a null
                    // index list.
                    foreach (PropertyInfo prop in Device.CurrentMotion.GetType().GetProperties().Where(pi => pi.GetIndexParameters().Length == 0))
                    {
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", prop.Name, prop.GetValue(Device.CurrentMotion, null)));
                    }
                    break;

                case "DEVICEFIELD":
                case "DFIELD":
                case "DF":
                    // Only public fields are listed, each with its current value read from the
                    // device object.
                    fields = Device.CurrentMotion.GetType().GetFields();
                    foreach (FieldInfo field in fields)
                    {
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", field.Name, field.GetValue(Device.CurrentMotion)));
                    }
                    break;

                case "AXISMETHOD":
                case "AMETHOD":
                case "AM":
                    // Uses the axis chosen by the last "name axisID" command, or position 0 if
                    // none was chosen yet.
                    methods = Device.CurrentMotion.axisList[axisNumber].GetType().GetMethods();

                    foreach (MethodInfo method in methods)
                    {
                        rtbCmd.AppendText(string.Format("\t {0}\r\n", method));
                    }
                    break;

                case "AXISPROPERTY":
                case "APROPERTY":
                case "AP":
                    foreach (PropertyInfo prop in Device.CurrentMotion.axisList[axisNumber].GetType().GetProperties())
                    {
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", prop.Name, prop.GetValue(Device.CurrentMotion.axisList[axisNumber], null)));
                    }
                    break;

                case "AXISFIELD":
                case "AFIELD":
                case "AF":
                    foreach (FieldInfo field in Device.CurrentMotion.axisList[axisNumber].GetType().GetFields())
                    {
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", field.Name, field.GetValue(Device.CurrentMotion.axisList[axisNumber])));
                    }
                    break;

                default:
                    // The property is looked up on the axis selected by the "name axisID value"
                    // line. The new value is taken from paramList[2], so the command needs at
                    // least three tokens.
                    PropertyInfo property = Device.CurrentMotion[axisNumber].GetType().GetProperty(paramList[0]);

                    // A Boolean property is set to true only when the text equals true
                    // case-insensitively, so any other text gives false; other types go through
                    // Convert.ChangeType, where text such as "1" becomes an Int32 and text that
                    // cannot be converted throws.
                    if (property != null && paramList.Count > 2)
                    {
                        switch (property.PropertyType.Name)
                        {
                            case "Boolean":
                                property.SetValue(Device.CurrentMotion[axisNumber], paramList[2].ToLower().Equals("true"), null);
                                break;
                            default:
                                property.SetValue(Device.CurrentMotion[axisNumber], Convert.ChangeType(paramList[2], property.PropertyType), null);
                                break;
                        }
                    }
                    else
                    {
                        // When no settable property matches, the name is tried as a method of the
                        // motion object, with the tokens after the name converted by position, so
                        // [name, 3, 100] supplies two arguments; the return value is discarded.
                        MethodInfo method = Device.CurrentMotion.GetType().GetMethod(paramList[0]);
                        if (method == null)
                        {
                            rtbCmd.AppendText("\t Invalid property or method\r\n");
                            rtbCmd.AppendText("IDE〉");
                            return;
                        }
                        
                        parameters = method.GetParameters();
                        
                        object[] param = new object[paramList.Count - 1];
                        
                        for (int i = 0; i < param.Length; i++)
                            param[i] = Convert.ChangeType(paramList[i + 1], parameters[i].ParameterType);

                        //invoke
                        method.Invoke(Device.CurrentMotion, param);
                    }

                    break;
            }
            // IDE prompt printed after every case that breaks.
            rtbCmd.AppendText("IDE〉");
        }

        private void RunAPI(List<List<string>> cmdList)
        {
            // Collects the calls in LOG mode; they are handed to UpdateLog only after every
            // segment has been checked.
            List<LogMethod> methodList = new List<LogMethod>();

            for (int k = 0; k < cmdList.Count; k++)
            {
                // Instruction
                MethodInfo method = GetMethod(cmdList[k][0]);

                if (method == null)
                {
                    rtbCmd.AppendText("\t Invalid Function \r\n");
                    rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                    return;
                }

                // Argument
                object[] parameters = new object[cmdList[k].Count - 1];

                this.parameters = method.GetParameters();
                // The token count must match the method exactly, so Foo(0,&p) only resolves to a
                // two-parameter method.
                if (parameters.Length != this.parameters.Length)
                {
                    rtbCmd.AppendText("\t Invald parameter \r\n");
                    rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                    return;
                }

                for (int i = 0; i < parameters.Length; i++)
                {
                    // ref, out 속성은 건너뛴다.
                    if (this.parameters[i].ParameterType.IsByRef) { }
                    else if (this.parameters[i].ParameterType.IsArray)
                    {
                        // An array literal is parsed into the parameter's element type, so {1,2,3}
                        // for an Int32[] gives a three-element int array; element types other than
                        // the four listed leave the slot null.
                        if (cmdList[k][i + 1].Contains("{"))
                        {
                            string[] str = cmdList[k][i + 1].Replace("{", "").Replace("}", "").Split(',');
                            switch (this.parameters[i].ParameterType.Name)
                            {
                                case "Byte[]":
                                    byte[] byArray1 = new byte[str.Length];
                                    for (int j = 0; j < str.Length; j++) byArray1[j] = Convert.ToByte(str[j]);
                                    parameters[i] = byArray1;
                                    break;
                                case "Int32[]":
                                    int[] iArray1 = new int[str.Length];
                                    for (int j = 0; j < str.Length; j++) iArray1[j] = Convert.ToInt32(str[j]);
                                    parameters[i] = iArray1;
                                    break;
                                case "UInt32[]":
                                    uint[] uArray1 = new uint[str.Length];
                                    for (int j = 0; j < str.Length; j++) uArray1[j] = Convert.ToUInt32(str[j]);
                                    parameters[i] = uArray1;
                                    break;
                                case "Double[]":
                                    double[] dArray1 = new double[str.Length];
                                    for (int j = 0; j < str.Length; j++) dArray1[j] = Convert.ToDouble(str[j]);
                                    parameters[i] = dArray1;
                                    break;
                            }
                        }
                        else
                        {
                            // Without braces the argument names an output buffer, and a 32-element
                            // array of the parameter's type is supplied for the call to fill.
                            switch (this.parameters[i].ParameterType.Name)
                            {
                                case "Byte[]":
                                    parameters[i] = new byte[32];
                                    break;
                                case "Int32[]":
                                    parameters[i] = new int[32];
                                    break;
                                case "UInt32[]":
                                    parameters[i] = new uint[32];
                                    break;
                                case "Double[]":
                                    parameters[i] = new double[32];
                                    break;
                            }
                        }
                    }
                    else
                    {
                        try
                        {
                            // A conversion failure prints the error and stops; segments earlier on
                            // the same line have already run.
                            parameters[i] = Convert.ChangeType(cmdList[k][i + 1], this.parameters[i].ParameterType); // string to type (method의 element type으로 변환)
                        }
                        catch (Exception e)
                        {
                            rtbCmd.AppendText(string.Format("\t Error : {0} \r\n", e.Message));
                            rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                            return;
                        }
                    }
                }

                object objReturn = null;
                List<Type> paramterTypes = new List<Type>();
                foreach(var parameter in this.parameters) {
                    paramterTypes.Add(parameter.ParameterType);
                }
                paramterTypes.Add(method.ReturnType);
                // Expression.GetDelegateType returns a Func or Action when it can and builds a
                // custom delegate type otherwise, which a signature with ref parameters needs; the
                // delegate is then bound to the static method.
                var delegateType = System.Linq.Expressions.Expression.GetDelegateType(paramterTypes.ToArray());
                var del = Delegate.CreateDelegate(delegateType, method);
                // normal mode
                if (cmdMode == mode.NORMAL)
                {
                    try
                    {
                        // Exceptions thrown by the call are printed, and objReturn stays null, so
                        // return : is still printed, with an empty value.
                        objReturn = del.DynamicInvoke(parameters);
                    }
                    catch (Exception e)
                    {
                        rtbCmd.AppendText(string.Format("\t Error : {0} \r\n", e.Message));
                    }
                    rtbCmd.AppendText(string.Format("\t return : {0} \r\n", objReturn));
                }
                else // log mode
                {
                    // In LOG mode the delegate and its argument array are stored rather than
                    // invoked, and the output loop is skipped.
                    isLogging = true;
                    LogMethod lm = new LogMethod(del, parameters, cmdList[k]);
                    methodList.Add(lm);
                    continue;
                }

                // 속성 출력
                for (int i = 0; i < parameters.Length; i++)
                {
                    // A token marked with & or ref is printed by its bare name, so &pos prints pos
                    // : followed by the value written back by the call.
                    if (cmdList[k][i + 1].Contains("ref") || cmdList[k][i + 1].Contains("&"))
                    {
                        rtbCmd.AppendText(string.Format("\t {0} : {1} \r\n", cmdList[k][i + 1].Replace("&", "").Replace("ref", ""), parameters[i]));
                    }
                    else if (this.parameters[i].ParameterType.IsArray)
                    {
                        // Only buffers supplied without a literal are printed, one line per
                        // element for the first AxisCount elements.
                        if (!cmdList[k][i + 1].Contains("{"))
                        {
                            rtbCmd.AppendText(string.Format("\t {0} :\r\n", cmdList[k][i + 1]));

                            switch (parameters[i].GetType().GetElementType().Name) //element type
                            {
                                case "Byte":
                                    byte[] byArray = parameters[i] as byte[];
                                    for (int j = 0; j < Device.CurrentMotion.AxisCount; j++) rtbCmd.AppendText(string.Format("\t\t {0} \r\n", byArray[j]));
                                    break;
                                case "Int32":
                                    Int32[] iArray = parameters[i] as Int32[];
                                    for (int j = 0; j < Device.CurrentMotion.AxisCount; j++) rtbCmd.AppendText(string.Format("\t\t {0} \r\n", iArray[j]));
                                    break;
                                case "UInt32":
                                    UInt32[] uArray = parameters[i] as UInt32[];
                                    for (int j = 0; j < Device.CurrentMotion.AxisCount; j++) rtbCmd.AppendText(string.Format("\t\t {0} \r\n", uArray[j]));
                                    break;
                                case "Double":
                                    double[] dArray = parameters[i] as double[];
                                    for (int j = 0; j < Device.CurrentMotion.AxisCount; j++) rtbCmd.AppendText(string.Format("\t\t {0} \r\n", dArray[j]));
                                    break;
                            }
                        }
                    }
                    else if (!(cmdList[k][i + 1].Contains("ref") || cmdList[k][i + 1].Contains("&")) && this.parameters[i].ParameterType.IsByRef)
                    {
                        if (parameters[i] != null)
                        {
                            if (parameters[i].GetType().IsValueType && !(parameters[i].GetType().IsEnum))
                            {
                                FieldInfo[] fields = parameters[i].GetType().GetFields();
                                for (int j = 0; j < fields.Length; j++)
                                {
                                    rtbCmd.AppendText(string.Format("\t\t {0} : {1} \r\n", fields[j].Name, fields[j].GetValue(parameters[i])));
                                }
                            }
                        }
                    }
                }
            }

            // logging
            if (isLogging)
            {
                // One worker runs every collected call, so all calls of a line share one log file
                // and one row per cycle.
                ThreadPool.QueueUserWorkItem(UpdateLog, methodList);
                rtbCmd.AppendText("\t Logging Start \r\n\r\n");
            }

            rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
        }

        /// <summary>
        /// 명령어 실행
        /// </summary>
        /// <param name="cmdList"></param>
        private void RunCmd(List<List<string>> cmdList)
        {
            // Only the first segment decides the path; the later segments are seen only by RunAPI.
            switch (CmdMode)
            {
                case mode.NORMAL:
                case mode.LOG:
                    string instruction = cmdList[0][0];

                    // A single token is a built-in word or a name to search in the API listing.
                    if (cmdList[0].Count == 1)
                    {
                        RunInstruction(instruction);
                    }
                    else if (cmdList[0].Count == 2)
                    {
                        int i;
                        double d;

                        switch (instruction.ToUpper())
                        {
                            // INTERVAL(5) sets the period to 5, while INTERVAL(x) falls back to
                            // 10; the old and new values are printed.
                            case "INTERVAL":
                                d = logInterval;
                                if (!double.TryParse(cmdList[0][1], out logInterval)) logInterval = 10;

                                rtbCmd.AppendText(string.Format("\t LogInterval : {0} → {1} \r\n\r\n", d, logInterval));
                                rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                                break;

                            // TryParse writes AppSetup.logFileSize directly, leaving 0 on failure,
                            // and the setter then applies 10 instead; SIZE(20) gives a limit of
                            // 20,480,000 bytes.
                            case "SIZE":
                                i = AppSetup.logFileSize;
                                if (!int.TryParse(cmdList[0][1], out AppSetup.logFileSize)) LogFileSize = 10;
                                else LogFileSize = AppSetup.logFileSize;

                                rtbCmd.AppendText(string.Format("\t LogFileSize : {0} → {1} \r\n\r\n", i, AppSetup.logFileSize));
                                rtbCmd.AppendText(cmdMode == mode.NORMAL ? "〉" : "LOG〉");
                                break;

                            // Any other two-token line is an API call with one argument, such as
                            // Foo(0).
                            default:
                                // api start
                                RunAPI(cmdList);
                                break;
                        }
                    }
                    else // api start
                    {
                        RunAPI(cmdList);
                    }
                    break;

                // In IDE mode the second token is always read as an axis ID.
                case mode.IDE:
                    // instruction start
                    if (cmdList[0].Count == 1)
                    {
                        RunInstruction_IDE(cmdList[0]);
                        break;
                    }
                    // axis 부터 설정했는지 체크
                    if (int.TryParse(cmdList[0][1], out axisID))
                    {
                        // FindIndex returns -1 when no axis in the list has this ID.
                        axisNumber = Device.CurrentMotion.axisList.FindIndex(x => x.ID == axisID);

                        if (axisNumber == -1)
                        {
                            rtbCmd.AppendText("\t Error : Invalid Axis.\r\n");
                            rtbCmd.AppendText("IDE〉");
                            break;
                        }

                        // With exactly two tokens the command only selects the axis and prints a
                        // prompt; a third token is needed for a property value or a method
                        // argument.
                        if (cmdList[0].Count > 2)
                        {
                            RunInstruction_IDE(cmdList[0]);
                            break;
                        }
                    }
                    else
                    {
                        rtbCmd.AppendText("\t Error : Invalid Axis.\r\n");
                        rtbCmd.AppendText("IDE〉");
                        break;
                    }
                    rtbCmd.AppendText("IDE〉");
                    break;
            }
        }

        /// <summary>
        /// API 문자열에서
        /// 모션카드에 해당되는 method_info 찾기
        /// </summary>
        /// <param name="name"></param>
        /// <returns></returns>
        public MethodInfo GetMethod(string name)
        {

            try
            {
                // Outside NORMAL mode the LOG prefix is removed from the name before lookup.
                string methodName = cmdMode == mode.NORMAL ? name : name.Replace("LOG", "");
                // Each device type maps to its own SafeNativeMethods wrapper class, and the method
                // is looked up by exact name.
                switch (Device.CurrentMotion.deviceType)
                {
                    case d.DevType.EtherCAT:
                        return typeof(TelmeTro.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.PCI_Pulse:
                        return typeof(CMDLL.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.MLink2:
                    case d.DevType.MLink2_ALL:
                        return typeof(WelredexMLink2.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.MLink3:
                    case d.DevType.MLink3_ALL:
                        return typeof(ZalbeRel.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.SSCNET3:
                    case d.DevType.SSCNET3_ALL:
                        return typeof(WelredexSSCNET3.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.RTEX:
                    case d.DevType.RTEX_ALL:
                        return typeof(WelredexRTEX.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.cEIP:
                        return typeof(CEDLL.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.CNet:
                        return typeof(CNet.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.DAQ_DX:
                        return typeof(WelredexDx.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.DAQ_LX:
                        return typeof(ComidasLX.SafeNativeMethods).GetMethod(methodName);
                    case d.DevType.DAQ_SD:
                        return typeof(ComiDll.SafeNativeMethods).GetMethod(methodName);
                    // Unknown device types yield null, which RunAPI reports as Invalid Function.
                    default:
                        return null;
                }
            }
            catch (Exception e)
            {
                // Type.GetMethod throws when the name is overloaded; the message goes to the
                // shared log view and null is returned.
                ucLogView.sLog.Add("Terminal", "GetMethod", e.Message, 100, 0);
                return null;
            }
        }

        /// <summary>
        /// 장치에 해당되는 method_info 리스트를 구하는 API
        /// </summary>
        /// <returns></returns>
        public MethodInfo[] GetMethods()
        {
            // Uses the same type-to-class mapping and also groups the pulse variants with their
            // network type; Type.GetMethods includes the public methods inherited from Object, so
            // they appear in API listings as well.
            switch (Device.CurrentMotion.deviceType)
            {
                case d.DevType.EtherCAT:
                    return typeof(TelmeTro.SafeNativeMethods).GetMethods();
                case d.DevType.PCI_Pulse:
                    return typeof(CMDLL.SafeNativeMethods).GetMethods();
                case d.DevType.MLink2:
                case d.DevType.ML2_Pulse:
                case d.DevType.MLink2_ALL:
                    return typeof(WelredexMLink2.SafeNativeMethods).GetMethods();
                case d.DevType.MLink3:
                case d.DevType.ML3_Pulse:
                case d.DevType.MLink3_ALL:
                    return typeof(ZalbeRel.SafeNativeMethods).GetMethods();
                case d.DevType.SSCNET3:
                case d.DevType.SS3_Pulse:
                case d.DevType.SSCNET3_ALL:
                    return typeof(WelredexSSCNET3.SafeNativeMethods).GetMethods();
                case d.DevType.RTEX:
                case d.DevType.RTEX_Pulse:
                case d.DevType.RTEX_ALL:
                    return typeof(WelredexRTEX.SafeNativeMethods).GetMethods();
                case d.DevType.cEIP:
                    return typeof(CEDLL.SafeNativeMethods).GetMethods();
                case d.DevType.CNet:
                    return typeof(CNet.SafeNativeMethods).GetMethods();
                case d.DevType.DAQ_DX:
                    return typeof(WelredexDx.SafeNativeMethods).GetMethods();
                case d.DevType.DAQ_LX:
                    return typeof(ComidasLX.SafeNativeMethods).GetMethods();
                case d.DevType.DAQ_SD:
                    return typeof(ComiDll.SafeNativeMethods).GetMethods();
                default:
                    return null;
            }
        }

        /// <summary>
        /// Logging 쓰레드 함수
        /// </summary>
        /// <param name="obj"></param>
        internal void UpdateLog(object obj)
        {
            // Runs on a thread-pool thread, queued by RunAPI and again by itself when a file grows
            // past the size limit.
            List<LogMethod> methodList = (List<LogMethod>)obj;

            DirectoryInfo di = new DirectoryInfo(DirPath);
            // The Logs folder under the startup path is created on first use.
            if (!di.Exists) Directory.CreateDirectory(DirPath);

            List<List<string>> strList = new List<List<string>>();
            for (int i = 0; i < methodList.Count; i++)
            {
                // Edits the stored token lists in place, so later reads of paramList[0] also see
                // the name without the LOG prefix.
                List<string> p = methodList[i].paramList;
                p[0] = p[0].Replace("LOG", "");
                strList.Add(p);
            }

            //Log FilePath가 중복일 경우 FilePath가 없을 때 까지 Count 증가
            FilePath = string.Format(@"{0}\Logs\CmdLog_{1}_{2}_0.txt", Application.StartupPath, strList[0][0], DateTime.Today.ToString("yyyy_MM_dd"));

            for (int i = 1; i < 1024; i++)
            {
                FileInfo fi = new FileInfo(FilePath);
                if (fi.Exists) FilePath = string.Format(@"{0}\Logs\CmdLog_{1}_{2}_{3}.txt", Application.StartupPath, strList[0][0], DateTime.Today.ToString("yyyy_MM_dd"), i);
                else break;
            }

            List<List<int>> paramListIndex = new List<List<int>>();
            StringBuilder stringBuilder = new StringBuilder();

            // The header is written and the file is closed before the loop, because AddLog reopens
            // the file for each row.
            using (StreamWriter sw = new StreamWriter(FilePath))
            {
                sw.WriteLine("[ Param Discription ]");

                for (int i = 0; i < methodList.Count; i++)
                {
                    stringBuilder.Clear();
                    // Tokens [Foo, 0, &pos] produce the description line Foo(0 &pos): the comma
                    // after the last argument is removed and a closing parenthesis is added.
                    stringBuilder.AppendFormat("{0}({1}", methodList[i].paramList[0], methodList[i].paramList[1]);
                    for (int j = 2; j < methodList[i].paramList.Count; j++)
                    {
                        stringBuilder.AppendFormat(" {0},", methodList[i].paramList[j]);
                    }
                    stringBuilder.Remove(stringBuilder.Length - 1, 1);
                    stringBuilder.Append(")");
                    sw.WriteLine(stringBuilder);
                }

                sw.WriteLine("\r\n[ Log ]");

                stringBuilder.Clear();

                // Log Discription
                stringBuilder.Append(string.Format("{0,15}", "Time"));


                for (int i = 0; i < methodList.Count; i++)
                {
                    List<int> l = new List<int>();

                    // Column titles are derived from the function name only for EtherCAT devices.
                    // Those titles use paramList[2], and the position and speed titles also
                    // paramList[3], when given.
                    switch (Device.CurrentDevice.deviceType)
                    {
                        case d.DevType.EtherCAT:
                            // With tokens [a name containing GetPosition, a, 3, 0] the title is
                            // C.Position_3, and any other value in the fourth token gives F.;
                            // ElementAtOrDefault gives an empty suffix when a token is missing.
                            if (methodList[i].paramList[0].Contains("ecdi"))
                                stringBuilder.Append(string.Format("{0,20}", "DI_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            else if (methodList[i].paramList[0].Contains("ecdo"))
                                stringBuilder.Append(string.Format("{0,20}", "DO_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            else if (methodList[i].paramList[0].Contains("GetPosition"))
                                stringBuilder.Append(string.Format("{0,20}", ("0".Equals(methodList[i].paramList.ElementAtOrDefault(3)) ? "C." : "F.") + "Position_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            else if (methodList[i].paramList[0].Contains("CurSpeed"))
                                stringBuilder.Append(string.Format("{0,20}", ("0".Equals(methodList[i].paramList.ElementAtOrDefault(3)) ? "C." : "F.") + "Speed_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            else if (methodList[i].paramList[0].Contains("Torque"))
                                stringBuilder.Append(string.Format("{0,20}", "Torque_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            else if (methodList[i].paramList[0].Contains("TouchProbePos"))
                                stringBuilder.Append(string.Format("{0,20}", "TpPosition_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            else
                                stringBuilder.Append(string.Format("{0,20}", "Return_" + methodList[i].paramList.ElementAtOrDefault(2)));
                            break;
                        default:
                            // For devices that are not EtherCAT the return-value column is always
                            // titled ErrorCode.
                            stringBuilder.Append(string.Format("{0,20}", "ErrorCode"));
                            break;
                    }

                    // Adds a column for each argument marked & or ref and records its index, so
                    // [Foo, 0, &pos] adds the title pos and index 1.
                    for (int x = 0; x < methodList[i].parameters.Count(); x++)
                    {
                        if (strList[i][x + 1].Contains("ref") || strList[i][x + 1].Contains("&"))
                        {
                            stringBuilder.Append(string.Format("{0,20}", strList[i][x + 1].Replace("ref", "").Replace("&", "")));
                            l.Add(x);
                        }
                    }
                    paramListIndex.Add(l);
                }


                // Writes the column title row once per file, including each new file after a size
                // rollover.
                sw.WriteLine(stringBuilder.ToString());
            }

            object returnValue = null;

            Stopwatch stopwatch = new Stopwatch();
            stopwatch.Start();

            // Frequency is in ticks per second, so ticks × 1,000,000 / f gives microseconds.
            long f = Stopwatch.Frequency;
            long t = 0;
            long e = 0;
            long s = 0;

            while (isLogging)
            {
                // Once the file exceeds the limit, a new worker is queued with the same calls and
                // picks the next free file index, and this worker returns.
                long x = new FileInfo(FilePath).Length;
                if (x > LogFileSize)
                {
                    ThreadPool.QueueUserWorkItem(UpdateLog, methodList);
                    return;
                }

                stringBuilder.Clear();

                // Log Time
                stringBuilder.Append(string.Format("{0,15}", GetDateTime()));

                // Log Value
                for (int i = 0; i < methodList.Count; i++)
                {
                    // Each call reuses its argument array on every cycle, so ref outputs are
                    // overwritten by the latest call before they are logged.
                    returnValue = methodList[i].method.DynamicInvoke(methodList[i].parameters);

                    stringBuilder.Append(string.Format("{0,20}", returnValue));

                    // Values of the marked arguments follow each return value, in the same order
                    // as their header titles.
                    for (int j = 0; j < paramListIndex[i].Count; j++)
                        stringBuilder.Append(string.Format("{0,20}", methodList[i].parameters[paramListIndex[i][j]]));
                }

                // Microseconds spent on the calls since the last restart.
                t = (stopwatch.ElapsedTicks * 1000000 / f);
                // Target wait time: with logInterval 10, t 300 and e 0, s is 9900 − 300 − 0 = 9600
                // µs, measured from the same restart.
                s = (long)((logInterval * 990) - t - e);
                while ((stopwatch.ElapsedTicks * 1000000 / f) < s) Thread.Sleep(0);

                AddLog(stringBuilder.ToString());

                // Correction carried into the next cycle; after a cycle of 9700 µs it is −8700,
                // which the next line resets to 0, so it only stays nonzero when a cycle takes
                // under 2000 µs.
                e = (1000 - (stopwatch.ElapsedTicks * 1000000 / f));
                if (Math.Abs(e) > 1000) e = 0;

                // The next cycle's timing starts from here, after the row has been written.
                stopwatch.Restart();
            }
        }

        /// <summary>
        /// LogSzie 프로퍼티
        /// </summary>
        public int LogFileSize
        {
            // Value in bytes, already multiplied.
            get { return logFileSize; }
            set
            {
                // Stores the setting in the application setup and recomputes the byte limit, so 10
                // gives 10,240,000 bytes.
                AppSetup.logFileSize = value;
                logFileSize = 1024000 * AppSetup.logFileSize;
            }
        }

        /// <summary>
        /// Add Log
        /// </summary>
        /// <param name="str"></param>
        private void AddLog(string str)
        {
            try
            {
                // Opens, appends and closes the file for each row; if the write fails the message
                // goes to the log view and the row is lost.
                using (StreamWriter sw = System.IO.File.AppendText(FilePath))
                {
                    sw.WriteLine(str);
                }
            }
            catch (Exception e)
            {
                ucLogView.sLog.Add("CMD", "AddLog", e.Message.ToString(), 100, 0);
            }
        }

        /// <summary>
        /// [ hh:mm:ss:fff ] Format
        /// </summary>
        /// <returns></returns>
        public string GetDateTime()
        {
            DateTime nowTime = DateTime.Now;
            // The hh format is a 12-hour clock, so 15:04:05.007 prints as [ 03:04:05:007 ].
            return string.Format("[ {0}:{1:000} ]", nowTime.ToString("hh:mm:ss"), nowTime.Millisecond);
        }

        //////////////////////////////EventHandler///////////////////////////////////

        /// <summary>
        /// Enter 실행
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtbCmd_KeyUp(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Return:
                    // By KeyUp the Enter key has already added a new empty line, so the command is
                    // the second-to-last line.
                    cmd = rtbCmd.Lines[rtbCmd.Lines.Count() - 2];
                    // Only the prompt character is removed; the LOG or IDE prompt text stays and
                    // is stripped later by mode.
                    GetParamList(cmd.Replace("〉", ""));
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 텍스트박스 캐럿 제일 뒤로 이동
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formCMD_Activated(object sender, EventArgs e)
        {
            // Focuses the box and puts the caret at the end so typing continues after the last
            // prompt.
            rtbCmd.Focus();
            rtbCmd.Select(rtbCmd.Text.Length, 0);
        }

        /// <summary>
        /// 백 스페이스 막기
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void rtbCmd_KeyDown(object sender, KeyEventArgs e)
        {
            switch (e.KeyCode)
            {
                case Keys.Back:
                    // A last line of length 1 holds only the 〉 prompt, so Backspace is swallowed
                    // and the prompt cannot be deleted.
                    if (rtbCmd.Lines[rtbCmd.Lines.Length - 1].Length == 1) e.Handled = true;
                    break;

                case Keys.Return:
                    // Moves the caret to the end before the newline is inserted, so the entered
                    // line is always the second-to-last line that KeyUp reads.
                    rtbCmd.Select(rtbCmd.Text.Length, 0);
                    break;

                default:
                    break;
            }
        }

        /// <summary>
        /// 폼 종료
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formCMD_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (isLogging)
            {
                // Clearing the flag ends the logging loop at its next check; the 100 ms pause
                // gives a cycle in progress time to see it.
                isLogging = false;
                System.Threading.Thread.Sleep(100);
            }
        }

        protected override void Dispose(bool disposing)
        {
            // Disposes designer components, then lets the docking base class release the window.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds a black, full-window text box that starts with the 〉 prompt, and wires its key
        /// events together with the form's Activated and FormClosing handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.rtbCmd = new System.Windows.Forms.RichTextBox();
            this.SuspendLayout();
            // rtbCmd
            this.rtbCmd.BackColor = System.Drawing.Color.Black;
            this.rtbCmd.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbCmd.Dock = System.Windows.Forms.DockStyle.Fill;
            this.rtbCmd.ForeColor = System.Drawing.Color.White;
            this.rtbCmd.Location = new System.Drawing.Point(0, 0);
            this.rtbCmd.Name = "rtbCmd";
            this.rtbCmd.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.Vertical;
            this.rtbCmd.Size = new System.Drawing.Size(539, 440);
            this.rtbCmd.TabIndex = 5;
            this.rtbCmd.Text = "〉";
            this.rtbCmd.KeyDown += new System.Windows.Forms.KeyEventHandler(this.rtbCmd_KeyDown);
            this.rtbCmd.KeyUp += new System.Windows.Forms.KeyEventHandler(this.rtbCmd_KeyUp);
            // formCMD
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(539, 440);
            this.Controls.Add(this.rtbCmd);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formCMD";
            this.Text = "Terminal";
            this.Activated += new System.EventHandler(this.formCMD_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formCMD_FormClosing);
            this.ResumeLayout(false);
        }

        /// <summary>
        /// One logged call: the bound delegate, the argument array that is passed again on every
        /// cycle, and the typed tokens used for the file header.
        /// </summary>
        private class LogMethod
        {
            /// <summary>
            /// Delegate built in RunAPI, invoked with DynamicInvoke by the logging loop.
            /// </summary>
            public Delegate method;
            /// <summary>
            /// Typed tokens with the name first; UpdateLog strips LOG from the name in place.
            /// </summary>
            public List<string> paramList;
            /// <summary>
            /// Argument array shared with the calls, so ref outputs read after each call are the
            /// latest values.
            /// </summary>
            public object[] parameters = null;

            public LogMethod(Delegate method, object[] parameters, List<string> paramList)
            {
                this.method = method;
                this.parameters = parameters;
                this.paramList = paramList;
            }
        }

        /// <summary>
        /// Selects the dispatcher in RunCmd and which prompt the handlers print.
        /// </summary>
        public enum mode
        {
            NONE,
            NORMAL,
            IDE,
            LOG
        };
    }
}
