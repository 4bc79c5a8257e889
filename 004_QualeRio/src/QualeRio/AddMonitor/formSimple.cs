/*
 * Parses raw call-log lines from the shared DllLogData into SimpleLog rows and shows them in a
 * dockable grid. A file load reported by the owner form starts a background task that sends each
 * line, by the current device type, to an EtherCAT or pulse parser. Both parsers pair entry lines
 * with their exit lines through the open-call list enterList and record return codes. Dump then
 * groups the rows by net and axis, and MakeDgv binds them, sorted by time, through one
 * BindingSource on the UI thread. FormClosing undoes every event subscription the constructor
 * makes.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Reflection;
using System.Threading.Tasks;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.AddMonitor
{
    using ElvaVia;
    using ElvaVia.CMM;

    public partial class formSimple : DockContent
    {
        private formDllLogger pf;
        private List<SimpleLog> enterList = new List<SimpleLog>();
        /// <summary>
        /// Kept so FormClosing can remove the same delegate instance the constructor added; a new
        /// lambda would not unsubscribe anything.
        /// </summary>
        private EventHandler dumpHandler;

        /// <summary>
        /// Scratch positions shared by both parsers; each parse step sets them before reading them.
        /// </summary>
        int startIndex = 0;
        int endIndex = 0;
        int length = 0;
        BindingSource source = new BindingSource();

        public DataGridView dgvList; //data grid view

        public formSimple(formDllLogger pf)
        {
            this.pf = pf;
            InitializeComponent();

            pf.FileLoaded += UpdateLoadData;
            pf.FilterChanged += UpdateFilter;
            pf.Cleared += ListClear;
            dumpHandler = (s, ea) => Dump();
            pf.Dumped += dumpHandler;
            WelredexSys.deviceNumberChangeEvent += ListClear;
        }

        public void UpdateLoadData(object sender, EventArgs e)
        {
            // Parsing runs off the UI thread, and the grid methods marshal back through Invoke.
            Task.Factory.StartNew(() =>
            {
                try
                {
                    // Each load parses the whole log anew: calls left open by an earlier one take no exit from it.
                    enterList.Clear();
                    LazySingleTone<DllLogData>.t.list.ForEach(x => AddLog(x, LazySingleTone<DllLogData>.t.simpleLogList));
                }
                catch (Exception ex)
                {
                    Log.Add(new LogInfo(Text, "UpdateLoadData", ex));
                }
                finally
                {
                    // In finally, so the load-end signal and a redraw of whatever rows were parsed
                    // still happen when a line throws partway through.
                    pf.RaiseSimpleViewLoadEnd();
                    Dump();
                }
            });
        }

        void ListClear(object sender, EventArgs e)
        {
            // From another thread the clear is queued with BeginInvoke, and the caller does not
            // wait for it.
            if (dgvList.InvokeRequired) dgvList.BeginInvoke((Action)(() => dgvList.Rows.Clear()));
            else dgvList.Rows.Clear();
        }

        public void UpdateFilter(object sender, EventArgs e)
        {
            // MakeDgv sets widths on columns 0 to 6, so the grid is built in full until it has
            // seven columns; after that only the data source is swapped.
            if (dgvList.Columns.Count < 7)  
                MakeDgv(LazySingleTone<DllLogData>.t.filterList);
            else
            {
                source.DataSource = LazySingleTone<DllLogData>.t.filterList;
                dgvList.DataSource = source;
                UpdateDgv();
            }
        }

        public void AddLog(string str, List<SimpleLog> simpleList)
        {
            if (string.IsNullOrEmpty(str))
                return;

            // Device types other than these two add no rows.
            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.EtherCAT:
                    AddLog_ECAT(str, simpleList);
                    break;
                case DevType.PCI_Pulse:
                    AddLog_Pulse(str, simpleList);
                    break;
            }
        }

        public void AddLog_ECAT(string str, List<SimpleLog> simpleList)
        {
            string[] strs = str.Split(' ');
            if (strs.Length < 2) return;

            // Expected fields: bracketed time, angle-bracketed command tag, ENTER or EXIT, then
            // the function name.
            if (strs[2].Contains("ENTER"))
            {
                SimpleLog log = new SimpleLog(simpleList.Count)
                {
                    Time = strs[0].Replace("[","").Replace("]",""),
                    Cmd = strs[1].Replace("<","").Replace(">",""),
                    Func = strs[3],
                };

                // Param is the text between the first '(' and the last ','. For "f(0x1A,2,p)" that
                // gives "0x1A,2", so NetID is "1A", and for an "ecm" function AxisID is "2".
                startIndex = str.IndexOf("(") + 1;
                endIndex = str.LastIndexOf(',');
                if (endIndex == -1) endIndex = str.Length - 2;
                length = endIndex - startIndex;

                string sParam = str.Substring(startIndex, length);
                log.Param = sParam;
                string[] sParams = sParam.Split(',');
                // Entries whose first argument is not hexadecimal are dropped entirely and are
                // never matched by an EXIT.
                if (sParams.Length == 0 || !sParams[0].StartsWith("0x")) return; 
                log.NetID = sParams[0].Replace("0x", "").Trim();
                if (log.Func.Contains("ecm") && sParams.Length > 1) 
                    log.AxisID = sParams[1].Trim(); 

                enterList.Add(log);
                simpleList.Add(log);
            }
            else if (strs[2].Contains("EXIT"))
            {
                string cmd = strs[1].Replace("<", "").Replace(">", "");
                // Find takes the oldest open entry with that command tag.
                SimpleLog log = enterList.Find(x => x.Cmd.Equals(cmd));
                if (log == null) return;
                log.isExit = true;

                // The return code is the text after the last '='. For "... =-5" ErrorCode is -5
                // and isError is true. Since isExit was just set, isError depends only on the
                // sign.
                startIndex = str.LastIndexOf('=') + 1;
                length = str.Length - startIndex;

                int result;
                if (int.TryParse(str.Substring(startIndex, length).Trim(), out result))
                {
                    log.ErrorCode = result;
                    log.isError = log.ErrorCode < 0 || !log.isExit;
                }
                // The entry is closed even when the code does not parse, and its ErrorCode is then
                // left unset.
                enterList.Remove(log);
            }
        }

        public void AddLog_Pulse(string str, List<SimpleLog> simpleList)
        {
            if (string.IsNullOrEmpty(str))
                return;

            // Empty entries are removed so that repeated spaces do not shift the time and function
            // fields.
            string[] strs = str.Split(new string[] { " " }, StringSplitOptions.RemoveEmptyEntries);
            if (strs.Length < 2) return;

            SimpleLog log = new SimpleLog(simpleList.Count)
            {
                Time = strs[0],
                Func = strs[1],
            };

            // Param is the text from after the first ',' to the first ')', so "f(3,10,20)" yields
            // "10,20" and the first argument is left out.
            startIndex = str.IndexOf(",") + 1;
            endIndex = str.IndexOf(')');
            length = endIndex - startIndex;

            string sParam = str.Substring(startIndex, length);
            log.Param = sParam;

            void SetReturn(SimpleLog l)
            {
                // The return is read from the last token, e.g. "Return=-2\r" gives -2.
                string sReturn = strs[strs.Length - 1].Replace("Return=", "").Replace("\r", "");
                int nRet;
                if (int.TryParse(sReturn, out nRet))
                {
                    l.ErrorCode = nRet;
                    l.isError = nRet < 0;
                }
            }

            if (str.ContainsEx("Exit"))
            {
                // FindLast closes the most recent open call with the same function and Param, so
                // repeated nested calls close innermost first.
                SimpleLog logToError = enterList.FindLast(x => x.Func.Equals(log.Func) && x.Param.Equals(log.Param));
                if (logToError == null) return;

                SetReturn(logToError);
                logToError.isExit = true;
                enterList.Remove(logToError);
            }
            else //Enter
            {
                // Only names of methods declared on SafeNativeMethods produce rows; any other line
                // is skipped.
                MethodInfo mf = typeof(SafeNativeMethods).GetMethod(log.Func);
                if (mf == null) return;

                ParameterInfo[] pList = mf.GetParameters();
                if (pList.Length > 0 && pList[0].Name.EqualsEx("Axis"))
                {
                    int aID;
                    // For "f(3,10)" AxisID is "3". NetID is then the ID of the first pulse device
                    // whose axis list holds axis 3, or null if none does.
                    startIndex = str.IndexOf("(") + 1;
                    endIndex = str.IndexOf(",");
                    if (endIndex == -1) endIndex = str.IndexOf(')');
                    length = endIndex - startIndex;
                    log.AxisID = str.Substring(startIndex, length);
                    if (int.TryParse(log.AxisID, out aID))
                        log.NetID = WelredexSys.devices.Where(d => d.DeviceType == DevType.PCI_Pulse &&
                                                               d.Motion.axisList.Exists(a => a.ID == aID)).FirstOrDefault()?.ID.ToString();
                }
                // Preset to true so a call that never gets a return stays marked as an error; a
                // parsed non-negative return clears it.
                log.isError = true;
                simpleList.Add(log);
                // A line with neither "Enter" nor "Exit" is a complete call, and its return is
                // taken from the same line.
                if (str.ContainsEx("Enter"))
                    enterList.Add(log);
                else
                {
                    SetReturn(log);
                    log.isExit = true;
                }
            }
        }
        
        public void UpdateDgv(bool metaDataChanged = false)
        {
            // Invoke blocks the calling thread until the refresh has run.
            if (dgvList.InvokeRequired)
                dgvList.Invoke((Action)(() => UpdateDgv(metaDataChanged)));
            else
            {
                // The first refresh builds the grid from the full row list; later ones only tell
                // bound controls to reread the list.
                if (dgvList.Columns.Count == 0)
                    MakeDgv(LazySingleTone<DllLogData>.t.simpleLogList);
                else
                    source.ResetBindings(metaDataChanged);
            }
        }

        public void Dump()
        {
            var logList = new List<SimpleLog>();

            // Rows without a NetID come first, then rows for each listed net: its own calls (no
            // AxisID) and those of its listed axes. Rows whose net or axis is not listed are left out.
            logList.AddRange(LazySingleTone<DllLogData>.t.simpleLogList.Where(log => string.IsNullOrEmpty(log.NetID)));
            foreach (var n in LazySingleTone<DllLogData>.t.netList)
            {
                logList.AddRange(LazySingleTone<DllLogData>.t.simpleLogList.Where(log => log.NetID.EqualsEx(n) && string.IsNullOrEmpty(log.AxisID)));
                // An axis listed twice under a net adds that axis's rows twice.
                if (LazySingleTone<DllLogData>.t.axisList.ContainsKey(n))
                    LazySingleTone<DllLogData>.t.axisList[n]?.ForEach(a => logList.AddRange(LazySingleTone<DllLogData>.t.simpleLogList.Where(log => log.NetID.EqualsEx(n) && log.AxisID.EqualsEx(a))));
            }
            MakeDgv(logList);
        }

        public void MakeDgv(List<SimpleLog> logList)
        {
            if (dgvList.InvokeRequired)
                dgvList.Invoke((Action)(() => MakeDgv(logList)));
            else
            {
                // OrderBy is stable, so rows with equal Time keep the order Dump built. A list: Mono's BindingSource
                // resets an enumerable it is given, which a sorted sequence refuses.
                source.DataSource = logList.OrderBy(x=>x.Time).ToList();
                dgvList.DataSource = source;

                // Headers are centred for every column except the last.
                for (int i = 0; i < dgvList.Columns.Count - 1; i++)
                    dgvList.Columns[i].HeaderCell.Style.Alignment = DataGridViewContentAlignment.MiddleCenter;
                dgvList.RowsDefaultCellStyle.Alignment = DataGridViewContentAlignment.MiddleCenter;

                if (dgvList.Columns.Count > 0)
                {
                    // The widths go by position in the columns generated from SimpleLog's bound
                    // properties.
                    dgvList.Columns[0].Width = 80; //Time 
                    dgvList.Columns[1].Width = 80; //Cmd
                    dgvList.Columns[2].Width = 200; //Func 
                    dgvList.Columns[3].Width = 70; //Error
                    dgvList.Columns[4].Width = 50; //NetID
                    dgvList.Columns[5].Width = 50; //AxisID
                    dgvList.Columns[6].Width = 300;//Param
                }
            }
        }

        /// <summary>
        /// The static WelredexSys event would otherwise keep this form referenced after it closes.
        /// </summary>
        private void formSimple_FormClosing(object sender, FormClosingEventArgs e)
        {
            pf.FileLoaded -= UpdateLoadData;
            pf.FilterChanged -= UpdateFilter;
            pf.Cleared -= ListClear;
            pf.Dumped -= dumpHandler;
            WelredexSys.deviceNumberChangeEvent -= ListClear;
        }

        private void dgvList_CellFormatting(object sender, DataGridViewCellFormattingEventArgs e)
        {
            // A minus sign at the start of the Error column text turns the whole row red with
            // white text.
            if (e.ColumnIndex == 3 && e.Value.ToString().StartsWith("-"))
            {
                dgvList.Rows[e.RowIndex].DefaultCellStyle.BackColor = Color.Red;
                dgvList.Rows[e.RowIndex].DefaultCellStyle.ForeColor = Color.White;
            }
        }
    }
}
