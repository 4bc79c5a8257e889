/*
 * Loads, shows, checks and saves a library's settings kept in an INI file, on a setup page that
 * sits inside another control rather than in its own window. The constructor picks the INI file,
 * creating it or appending default sections when they are absent, parses each key into a PE_Info
 * object and copies that object into the text boxes and checkboxes. CheckValid parses the numeric
 * boxes back into the same PE_Info and adds a SetupError to the owner's error list for each box
 * that fails. It must run before Apply, which copies only the checkboxes and IP text before
 * writing every key back through the Ini object. Closing with DialogResult OK writes the file
 * again.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using ElvaVia;

namespace QualeRio.Main.Setup
{
    public partial class formSetup_EtherCAT_IP : Form, iSetup
    {
        /// <summary>
        /// Owner page; only its errorList is used here, as the sink for validation failures.
        /// </summary>
        private formSetup pf;
        /// <summary>
        /// Working copy of every setting, shared by loading, display, validation and saving; its
        /// field initialisers are the defaults used until the file is read.
        /// </summary>
        private PE_Info peInfo = new PE_Info();
        /// <summary>
        /// Bound to the chosen INI file in GetInitData and reused by SaveToFile, so saving depends
        /// on the constructor having loaded first.
        /// </summary>
        private Ini init = null;

        public formSetup_EtherCAT_IP(formSetup pf)
        {
            InitializeComponent();
            this.pf = pf;
            // A form with TopLevel false can be added to another control's Controls, and Dock Fill
            // makes it take the host's whole area.
            this.TopLevel = false;
            this.Dock = DockStyle.Fill;

            // Loading must come before UpdateForm so the boxes show file values instead of the
            // PE_Info defaults.
            GetInitData();
            UpdateForm();
        }

        /// <summary>
        /// 현재 Setup값들을 Form에 보여준다.
        /// </summary>
        public void UpdateForm()
        {
            chkUsingPE.Checked = peInfo.embeddedMode;
            chkSimulation.Checked = peInfo.simulationMode;
            tbxDcDelay.Text = peInfo.dcDelay.ToString();
            tbxLocalIP.Text = peInfo.localIP.ToString();
            tbxDaemonIP.Text = peInfo.daemonIP.ToString();
            tbxPortL.Text = peInfo.daemonPortL.ToString();
            tbxPortM.Text = peInfo.daemonPortM.ToString();
            tbxTimeOutL.Text = peInfo.rxTimeOutL.ToString();
            tbxTimeOutM.Text = peInfo.rxTimeOutM.ToString();
            tbxRetryCount.Text = peInfo.commRetryCount.ToString();
            tbxMasterIP.Text = peInfo.masterIP;
            tbxInPort.Text = peInfo.inPort.ToString();
            tbxOutPort.Text = peInfo.outPort.ToString();
        }

        /// <summary>
        /// TelmeTroLibCfg 파일을 검색하여 Library의 설정값들을 읽어온다.
        /// 원래 파일, AppData 파일 모두 검색한 뒤 AppData 파일이 존재하면 AppData 파일을 우선으로 읽는다.
        /// </summary>
        private void GetInitData()
        {
            string oriPath = "c:\\windows\\TelmeTroLibCfg.ini";
            string loclApppath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.ApplicationData) + @"\COMIZOA\TelmeTroLibCfg.ini";
            // The AppData copy wins whenever it exists; otherwise the system-folder path is used,
            // and that is also where a new file is created when neither exists.
            string filePath = File.Exists(loclApppath) ? loclApppath : oriPath;

            if (!File.Exists(filePath))
                CreateLibFile(filePath);

            init = new Ini(filePath);

            // A missing or empty DC_Setup_Delay is taken to mean the library sections are absent,
            // so all of them are appended with defaults.
            string dcs = init.GetIniValue("LIB_TUNES", "DC_Setup_Delay");
            if (string.IsNullOrEmpty(dcs))
                AddLibFile(filePath);

            // Reused for both mode flags; TryParse sets it to 0 on failure, so a missing or
            // non-numeric value reads as false and only exactly 1 reads as true.
            int tai = 0;

            int.TryParse(GetIniValue("LIB_TUNES", "DC_Setup_Delay"), out peInfo.dcDelay);

            int.TryParse(GetIniValue("LIB_TUNES", "DC_Setup_Delay"), out peInfo.dcDelay);
            int.TryParse(GetIniValue("LIB_TUNES", "EmbeddedMode"), out tai);
            peInfo.embeddedMode = tai == 1;

            int.TryParse(GetIniValue("LIB_TUNES", "SimulationMode"), out tai);
            peInfo.simulationMode = tai == 1;

            peInfo.localIP = GetIniValue("CONTROL_MSG_COMM", "LOCAL_IP");
            peInfo.daemonIP = GetIniValue("CONTROL_MSG_COMM", "DAEMON_IP");
            int.TryParse(GetIniValue("CONTROL_MSG_COMM", "DAEMON_PORT_L"), out peInfo.daemonPortL);
            int.TryParse(GetIniValue("CONTROL_MSG_COMM", "DAEMON_PORT_M"), out peInfo.daemonPortM);
            int.TryParse(GetIniValue("CONTROL_MSG_COMM", "RX_TIMEOUT_L"), out peInfo.rxTimeOutL);
            int.TryParse(GetIniValue("CONTROL_MSG_COMM", "RX_TIMEOUT_M"), out peInfo.rxTimeOutM);
            int.TryParse(GetIniValue("CONTROL_MSG_COMM", "COMM_RETRY_NUM"), out peInfo.commRetryCount);

            peInfo.masterIP = GetIniValue("IO_MSG_COMM", "MASTER_IP").Split(';')[0];
            int.TryParse(GetIniValue("IO_MSG_COMM", "IN_PORT"), out peInfo.inPort);
            int.TryParse(GetIniValue("IO_MSG_COMM", "OUT_PORT"), out peInfo.outPort);

        }

        /// <summary>
        /// Strips the inline comment and anything after a line break, then removes tabs. For
        /// example, "0\t\t; 0:PCI, 1:Embedded" splits on ';' to "0\t\t", keeps that first line, and
        /// the tabs are removed to leave "0".
        /// </summary>
        private string GetIniValue(string sec, string val)
        {
            return init.GetIniValue(sec, val).Split(';')[0].Split("\r\n".ToCharArray())[0].Replace("\t", "");
        }

        /// <summary>
        /// Writes the logging and memory-log sections to a new file, then appends the library
        /// sections through AddLibFile, so a fresh file holds both groups.
        /// </summary>
        private void CreateLibFile(string filePath)
        {
            string cont = string.Format("\r\n[DEBUG LOGGING]\r\nLogType=3\r\nLogLevel=2\r\nLogFilePath=\r\nErrLogType=0\r\nExclude=\r\n\r\n[MEMORY LOG OPTIONS]\r\nMemorySize(KB)=400000");

            using (StreamWriter writer = File.AppendText(filePath))
            {
                writer.Write(cont);
            }

            AddLibFile(filePath);

        }

        /// <summary>
        /// The appended text and the peInfo assignments below carry the same defaults as the
        /// PE_Info initialisers, so the form and the file agree right after the sections are added.
        /// </summary>
        private void AddLibFile(string filePath)
        {
            string cont = string.Format("\r\n[LIB_TUNES]\r\nDC_Setup_Delay=4000\r\nEmbeddedMode=0\t\t; 0:PCI, 1:Embedded\r\nSimulationMode=0\t; 0:Disable, 1:Enable\r\n\r\n[CONTROL_MSG_COMM]\r\nLOCAL_IP =  192.168.1.253\r\nDAEMON_IP = 192.168.1.253\r\nDAEMON_PORT_L = 55000\r\nDAEMON_PORT_M = 5000\r\nRX_TIMEOUT_L = 3000\r\nRX_TIMEOUT_M = 2000\r\nCOMM_RETRY_NUM = 0\r\n\r\n[IO_MSG_COMM]\r\nMASTER_IP = 192.168.1.100\t; IP Address of a Start Device\r\nIN_PORT = 35040\r\nOUT_PORT = 35041");

            using (StreamWriter writer = File.AppendText(filePath))
            {
                writer.Write(cont);
            }

            peInfo.dcDelay = 4000;
            peInfo.embeddedMode = false;
            peInfo.simulationMode = false;
            peInfo.localIP = "192.168.1.253";
            peInfo.daemonIP = "192.168.1.253";
            peInfo.daemonPortL = 55000;
            peInfo.daemonPortM = 5000;
            peInfo.rxTimeOutL = 3000;
            peInfo.rxTimeOutM = 2000;
            peInfo.commRetryCount = 0;
            peInfo.masterIP = "192.168.1.100";
            peInfo.inPort = 35040;
            peInfo.outPort = 35041;

        }

        /// <summary>
        /// 입력값을 검사한다.
        /// 값이 잘못되거나 비어있으면 에러 리스트에 추가한다.
        /// </summary>
        public void CheckValid()
        {
            // Each TryParse writes straight into peInfo, which is why Apply copies only the
            // checkboxes and IP text. A box that fails to parse sets its field to 0 and adds an
            // error naming that box and its caption.
            if (!int.TryParse(tbxDcDelay.Text, out peInfo.dcDelay))
                pf.errorList.Add(new SetupError(this, tbxDcDelay, "DC Delay"));

            // IP text is only checked here, not stored; Apply copies it into peInfo.
            if (!IsValid_IPv4(tbxLocalIP.Text))
                pf.errorList.Add(new SetupError(this, tbxLocalIP, "Local IP"));

            if (!IsValid_IPv4(tbxDaemonIP.Text))
                pf.errorList.Add(new SetupError(this, tbxDaemonIP, "Daemon IP"));

            if (!int.TryParse(tbxPortL.Text, out peInfo.daemonPortL))
                pf.errorList.Add(new SetupError(this, tbxPortL, "Daemon Port L"));

            if (!int.TryParse(tbxPortM.Text, out peInfo.daemonPortM))
                pf.errorList.Add(new SetupError(this, tbxPortM, "Daemon Port M"));

            if (!int.TryParse(tbxTimeOutL.Text, out peInfo.rxTimeOutL))
                pf.errorList.Add(new SetupError(this, tbxTimeOutL, "RX TimeOut L"));

            if (!int.TryParse(tbxTimeOutM.Text, out peInfo.rxTimeOutM))
                pf.errorList.Add(new SetupError(this, tbxTimeOutM, "RX TimeOut M"));

            if (!int.TryParse(tbxRetryCount.Text, out peInfo.commRetryCount))
                pf.errorList.Add(new SetupError(this, tbxRetryCount, "Comm Retry Count"));

            if (!IsValid_IPv4(tbxMasterIP.Text))
                pf.errorList.Add(new SetupError(this, tbxMasterIP, "Master IP"));

            if (!int.TryParse(tbxInPort.Text, out peInfo.inPort))
                pf.errorList.Add(new SetupError(this, tbxInPort, "InPort"));

            if (!int.TryParse(tbxOutPort.Text, out peInfo.outPort))
                pf.errorList.Add(new SetupError(this, tbxOutPort, "OutPort"));
        }

        /// <summary>
        /// Form에 표시된 내용을 변수에 저장하고 파일에 기록한다.
        /// </summary>
        public void Apply()
        {
            // Numeric fields are not read here; they hold whatever the last CheckValid parsed, so
            // CheckValid has to run first for edits to those boxes to be saved.
            peInfo.embeddedMode = chkUsingPE.Checked;
            peInfo.simulationMode = chkSimulation.Checked;
            peInfo.localIP = tbxLocalIP.Text;
            peInfo.daemonIP = tbxDaemonIP.Text;
            peInfo.masterIP = tbxMasterIP.Text;
            SaveToFile();
        }

        /// <summary>
        /// 파일에 변경내용을 모두 저장해준다.
        /// </summary>
        public void SaveToFile()
        {
            // Booleans are written as "1" or "0", matching how GetInitData reads them back with
            // tai == 1.
            init.SetIniValue("LIB_TUNES", "DC_Setup_Delay", peInfo.dcDelay.ToString());
            init.SetIniValue("LIB_TUNES", "EmbeddedMode", peInfo.embeddedMode ? "1" : "0");
            init.SetIniValue("LIB_TUNES", "SimulationMode", peInfo.simulationMode ? "1" : "0");
            init.SetIniValue("CONTROL_MSG_COMM", "LOCAL_IP", peInfo.localIP);
            init.SetIniValue("CONTROL_MSG_COMM", "DAEMON_IP", peInfo.daemonIP);
            init.SetIniValue("CONTROL_MSG_COMM", "DAEMON_PORT_L", peInfo.daemonPortL.ToString());
            init.SetIniValue("CONTROL_MSG_COMM", "DAEMON_PORT_M", peInfo.daemonPortM.ToString());
            init.SetIniValue("CONTROL_MSG_COMM", "RX_TIMEOUT_L", peInfo.rxTimeOutL.ToString());
            init.SetIniValue("CONTROL_MSG_COMM", "RX_TIMEOUT_M", peInfo.rxTimeOutM.ToString());
            init.SetIniValue("CONTROL_MSG_COMM", "COMM_RETRY_NUM", peInfo.commRetryCount.ToString());

            init.SetIniValue("IO_MSG_COMM", "MASTER_IP", peInfo.masterIP);
            init.SetIniValue("IO_MSG_COMM", "IN_PORT", peInfo.inPort.ToString());
            init.SetIniValue("IO_MSG_COMM", "OUT_PORT", peInfo.outPort.ToString());
        }

        /// <summary>
        /// IP 형식이 맞는지 검사함
        /// </summary>
        /// <param name="ipString">IP주소</param>
        /// <returns></returns>
        public bool IsValid_IPv4(string ipString)
        {
            if (String.IsNullOrWhiteSpace(ipString))
                return false;

            string[] splitValues = ipString.Split('.');

            if (splitValues.Length != 4)
                return false;

            return splitValues.All(r => { byte tempForParsing; return byte.TryParse(r, out tempForParsing); });
        }
        
        /// <summary>
        /// Plain holder of the settings, with one field per INI key.
        /// </summary>
        public class PE_Info
        {
            public int dcDelay = 4000;
            public bool embeddedMode = false;
            public bool simulationMode = false;
            public string localIP = "192.168.1.253";
            public string daemonIP = "192.168.1.253";
            public int daemonPortL = 55000;
            public int daemonPortM = 5000;
            public int rxTimeOutL = 3000;
            public int rxTimeOutM = 2000;
            public int commRetryCount = 0;
            public string masterIP = "192.168.1.100";
            public int inPort = 35040;
            public int outPort = 35041;
        }

        /// <summary>
        /// DialogResult가 OK로 닫힐 때 변경내용을 파일에 저장한다.
        /// </summary>
        private void formSetup_EtherCAT_IP_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Any other result, such as Cancel or closing without a result, leaves the file
            // untouched by this handler.
            if (this.DialogResult == DialogResult.OK)
            {
                SaveToFile();
            }
        }
    }
}
