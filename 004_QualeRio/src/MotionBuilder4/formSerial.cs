/*
 * Runs a dockable serial terminal that opens either a local COM port through SerialPort or a
 * channel on a cEIP node through CEDLL native calls. The constructor builds the port list.
 * btnSetup_Click loads the index fields into a SerialInfo for the PropertyGrid, and grid edits
 * flow back through pgSetup_PropertyValueChanged and SetComPort into deviceType, node, ch and the
 * indexes. btnConnect_Click opens the chosen path: COM text arrives through DataReceived, and cEIP
 * text through a BackgroundWorker that polls every 10 ms until Disconnect cancels it. Send,
 * Disconnect and the receive-box reset all switch on deviceType.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Text;
using System.Windows.Forms;
using System.IO.Ports;
using WeifenLuo.WinFormsUI.Docking;

namespace MotionBuilder4
{
    [ComVisible(false)]
    public class formSerial : DockContent
    {
        #region event FormNameChangeEvent
        /// <summary>
        /// Raised after a COM port opens, carrying the port name that also becomes the form's Text.
        /// </summary>
        public event FormNameChangeHandler FormNameChangeEvent;
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        #endregion

        #region enum
        /// <summary>
        /// Selects which half of scMain is shown; NONE leaves the layout unchanged.
        /// </summary>
        enum FormMode
        {
            NONE,
            Setup,
            State
        }
        /// <summary>
        /// cEIP routes every call through CEDLL with node and ch, while COM uses the Port
        /// SerialPort.
        /// </summary>
        enum SerialDeviceType
        {
            NONE,
            COM,
            cEIP
        }
        #endregion

        #region Property
        SerialDeviceType DeviceType
        {
            get { return deviceType; }
            set { deviceType = value; }
        }
        #endregion

        #region Field
        /// <summary>
        /// Stays NONE until a ComPort choice or Connect sets it. In that state, Disconnect and Send
        /// fall through every case and do nothing.
        /// </summary>
        private SerialDeviceType deviceType = SerialDeviceType.NONE;
        /// <summary>
        /// Holds the return code of the last CEDLL open, close, write or commit call. Every check
        /// here treats 0 as success, and StateMonitor logs whatever value it holds.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// cEIP node ID. The constructor sets it to the cEIP device's ID and SetComPort overwrites
        /// it from the chosen entry; ch is set only by SetComPort.
        /// </summary>
        private int node = 0;
        private int ch = 0;

        /// <summary>
        /// Backing object for the PropertyGrid; its string values are what btnConnect_Click
        /// actually reads.
        /// </summary>
        SerialInfo pgParam = new SerialInfo();

        /// <summary>
        /// These are indexes into the matching Item arrays, not the values themselves;
        /// btnSetup_Click turns them into strings for the grid. On a COM open, stopBit, parityBit
        /// and handShake are also cast straight to the SerialPort enums.
        /// </summary>
        private int comPort = 0;
        private int baudRate = 7;
        private int dataBit = 2;
        private int stopBit = 1;
        private int parityBit = 0;
        private int handShake = 0;
        private int serialType = 0;
        /// <summary>
        /// Zoom factor for the receive box as a whole number; the default 1 means no zoom.
        /// </summary>
        private int textZoom = 1;
        /// <summary>
        /// Count of List.serialDevice when this form was built; being readonly, it is set once in
        /// the constructor.
        /// </summary>
        public readonly int formNumber = 0;
        /// <summary>
        /// Last chunk read by the COM DataReceived handler; each event overwrites it rather than
        /// appending.
        /// </summary>
        string receiveData = string.Empty;
        /// <summary>
        /// Character counts reported by cesWriteString and cesCommCommit; btnSend_Click compares
        /// them after both succeed.
        /// </summary>
        int writeSize = 0;
        int sendSize = 0;

        /// <summary>
        /// Runs StateMonitor for an open cEIP channel; Disconnect cancels it through this field.
        /// </summary>
        private BackgroundWorker worker;

        /// <summary>
        /// Port name used as the window caption after a COM open.
        /// </summary>
        private string formName;
        #endregion

        /// <summary>
        /// 삭제
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// 생성자
        /// </summary>
        public formSerial()
        {
            InitializeComponent();


            // Starts from the local port names the system reports; these entries carry no "Node"
            // text, which is how SetComPort tells them apart.
            List<string> ports = new List<string>(SerialPort.GetPortNames());
            // Looks for a device of type None whose name contains "IP". If one is found, it gets a
            // COM00 entry and the cEIP channels below are numbered from 1.
            var ip = List.device.Find(x => x.deviceType == d.DevType.None && x.name.Contains("IP"));

            bool isEnd = false;

            if (ip != null)
            {
                ports.Add(string.Format("[Node {0:00}] COM00 (IP)", ip.ID));
                isEnd = true;
            }

            // Each serial module adds four channel entries for the first cEIP device. For example,
            // with 2 modules, node 5 and no IP entry, this adds "[Node 05] COM00" to "[Node 05]
            // COM07"; with the IP entry present, the same eight run COM01 to COM08.
            if (AppSetup.serialModuleCount != 0)
            {
                if (List.device.Exists(x => x.deviceType == d.DevType.cEIP))
                {
                    node = List.device.Find(x => x.deviceType == d.DevType.cEIP).ID;

                    for (int i = 0; i < AppSetup.serialModuleCount * 4; i++)
                        ports.Add(string.Format("[Node {0:00}] COM{1:00}", node, isEnd ? (i + 1) : i));
                }
            }

            // Replaces the list that ComPortConverter, the ComPort fallback and the comPort index
            // lookups all read, so it must be set before btnSetup_Click indexes into it.
            Item.comPort = ports.ToArray();

            // The box starts unchecked, so this raises CheckedChanged and shows the send row.
            chkWrite.Checked = true;
            formNumber = List.serialDevice.Count;
        }


        #region Form Control

        /// <summary>
        /// Form Mode (Setup, State)
        /// </summary>
        private FormMode Mode
        {
            // Collapsing Panel1 hides the State view and leaves Setup visible; collapsing Panel2
            // does the reverse. A SplitContainer expands the other panel when one is collapsed, so
            // switching modes never hides both.
            set
            {
                switch (value)
                {
                    case FormMode.Setup:
                        scMain.Panel1Collapsed = true;
                        break;
                    case FormMode.State:
                        scMain.Panel2Collapsed = true;
                        break;
                }
            }
        }
        #endregion

        #region Button

        /// <summary>
        /// 설정 버튼 이벤트
        /// </summary>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            // Rebuilds the grid from the index fields each time it is shown. Each index must lie
            // inside its Item array; comPort starts at 0, so the port list needs at least one
            // entry. ComPort and SerialType changes reach comPort and serialType only in
            // btnConnect_Click, so until then this reload shows their earlier values.
            Mode = FormMode.Setup;

            pgParam.ComPort = Item.comPort[comPort];
            pgParam.BaudRate = Item.baudRate[baudRate];
            pgParam.DataBit = Item.dataBit[dataBit];
            pgParam.StopBit = Item.stopBit[stopBit];
            pgParam.ParityBit = Item.parityBit[parityBit];
            pgParam.HandShake = Item.handShake[handShake];
            pgParam.SerialType = Item.serialType[serialType];
            // TextZoom is kept as an int field and shown in the grid as text.
            pgParam.TextZoom = textZoom.ToString();
            pgSetup.SelectedObject = pgParam;
        }

        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked hides the send row under the receive box.
            scState_Main.Panel2Collapsed = !chkWrite.Checked;
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            Mode = FormMode.State;
        }

        /// <summary>
        /// 시리얼 종료 버튼 이벤트
        /// </summary>
        private void btnClose_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion
        #region From Closing
        /// <summary>
        /// Cancelling the close and hiding keeps this instance alive, along with its open port or
        /// running worker and the received text, so the same form can be shown again. Both Exit
        /// buttons end up here through Close.
        /// </summary>
        private void formSerialPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            e.Cancel = true;
            Hide();
        }
        #endregion
        #region pgSetup Control

        /// <summary>
        /// PropertyGrid propertyValue 값 변경 이벤트
        /// </summary>
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            // ChangedItem.Value is the new value; values that are not strings are ignored.
            string label = e.ChangedItem.Value as string;
            if (label == null) return;
            // Labels are the DisplayName texts of SerialInfo, tabs included, so renaming one there
            // needs the same change here. SerialType has no case and is read from pgParam at
            // Connect.
            switch (e.ChangedItem.Label)
            {
                case "\t\t\tComPort":
                    SetComPort(label);
                    break;
                case "\tBaud Rate":
                    // The result is stored as the index that btnSetup_Click later uses to reload
                    // this value.
                    baudRate = Item.ArrayFind(Item.baudRate, label);
                    break;
                case "Data Bit":
                    dataBit = Item.ArrayFind(Item.dataBit, label);
                    break;
                case "Stop Bit":
                    stopBit = Item.ArrayFind(Item.stopBit, label);
                    break;
                case "Parity Bit":
                    parityBit = Item.ArrayFind(Item.parityBit, label);
                    break;
                case "HandShake":
                    handShake = Item.ArrayFind(Item.handShake, label);
                    break;
                case "TextZoom":
                    // Convert.ToInt32 throws on text that is not a whole number, which ends this
                    // handler before the zoom changes.
                    textZoom = Convert.ToInt32(label);
                    rtbReceive.ZoomFactor = (float)textZoom;
                    break;

            }
        }
        #endregion
        SerialPort port;
        SerialPort Port
        {
            get
            {
                if (port == null)
                {
                    // Created on first use with fixed defaults, which btnConnect_Click overwrites
                    // before opening. Any read of Port or IsOpen creates it, even for a cEIP
                    // connection.
                    port = new SerialPort();
                    port.PortName = "COM1";
                    port.BaudRate = 9600;
                    port.DataBits = 8;
                    port.Parity = Parity.None;
                    port.Handshake = Handshake.None;
                    port.StopBits = StopBits.One;
                    // SerialPort raises DataReceived on a worker thread, so the text is handed to
                    // the UI thread with BeginInvoke. Each event captures its own data local, so
                    // no post sees another event's text.
                    port.DataReceived += (sender, e) =>
                    {
                        string data = (sender as SerialPort).ReadExisting();
                        receiveData = data;

                        this.BeginInvoke(new EventHandler(delegate
                        {
                            rtbReceive.AppendText(data);
                        }));
                    };
                }

                return port;
            }
        }

        /// <summary>
        /// The getter reports the real SerialPort state, even when a cEIP channel is what is open.
        /// The setter only updates the UI and opens nothing.
        /// </summary>
        private bool IsOpen
        {
            get { return Port.IsOpen; }
            set
            {
                // While the port is open, the grid and Connect are disabled and only Disconnect is
                // enabled, which keeps Connect from running twice on one channel. Passing true
                // also switches to the State view.
                pgSetup.Enabled = !value;
                btnConnect.Enabled = !value;
                btnDisconnect.Enabled = value;
                if (value) Mode = FormMode.State;
            }
        }


        /// <summary>
        /// Reads the open path from a ComPort entry: a local port, or a cEIP node and channel.
        /// </summary>
        private void SetComPort(string cs)
        {
            // Labels without "Node" are local ports. Those set deviceType to COM.
            if (!cs.Contains("Node")) { deviceType = SerialDeviceType.COM; return; }

            deviceType = SerialDeviceType.cEIP;

            // The node is the two characters before "]", so "[Node 05] COM03" gives 5. A failed
            // TryParse writes 0 into node and returns early, leaving ch as it was.
            if (!int.TryParse(cs.Substring(cs.IndexOf("]") - 2, 2), out node)) return;
            // The channel is the last two characters, so "[Node 05] COM03" gives 3. The "(IP)"
            // entry ends in "P)", so this parse fails and ch becomes 0, matching its COM00 label.
            if (!int.TryParse(cs.Substring(cs.Length - 2, 2), out ch)) return;
        }

        /// <summary>
        /// 연결 버튼 이벤트
        /// </summary>
        private void btnConnect_Click(object sender, EventArgs e)
        {
            // A port left as the grid preselected it was never reported by a change, so its open
            // path is read from the entry here, as pgSetup_PropertyValueChanged does.
            if (deviceType == SerialDeviceType.NONE && pgParam.ComPort != null) SetComPort(pgParam.ComPort);
            // Each device kind has its own open path.
            switch (deviceType)
            {
                // Nothing happens when Port is already open.
                case SerialDeviceType.COM:
                    if (!Port.IsOpen)
                    {
                        // PortName takes the grid text as is. Baud rate and data bits are parsed
                        // from grid strings, while stop bits, parity and handshake come from the
                        // index fields.
                        Port.PortName = pgParam.ComPort;
                        Port.BaudRate = Convert.ToInt32(pgParam.BaudRate);
                        Port.DataBits = Convert.ToInt32(pgParam.DataBit);
                        // port is the backing field, which Port.IsOpen above has already created.
                        // Each index is cast straight to its enum, so Item.stopBit, Item.parityBit
                        // and Item.handShake must list entries in enum order; the defaults 1, 0
                        // and 0 give StopBits.One, Parity.None and Handshake.None.
                        port.StopBits = (StopBits)stopBit;
                        Port.Parity = (Parity)parityBit;
                        Port.Handshake = (Handshake)handShake;
                        try
                        {
                            Port.Open();

                            IsOpen = true;
                            // Records the index so a later Setup reload shows this port.
                            comPort = Item.ArrayFind(Item.comPort, pgParam.ComPort);

                            Mode = FormMode.State;
                            formName = pgParam.ComPort.ToString();
                            Text = formName;

                            // Subscribers receive the same name just placed in Text.
                            FormNameChangeEvent(this, new NameChangeEventArgs(formName));
                        }
                        catch (Exception ex)
                        {
                            // Open failures are logged under the port name with code 100, and the
                            // UI falls back to Setup with the port marked closed.
                            ucLogView.sLog.Add(pgParam.ComPort, "Port Open", ex.Message.ToString(), 100, 0);
                            IsOpen = false;
                            Mode = FormMode.Setup;
                        }
                    }

                    break;
                case SerialDeviceType.cEIP:
                    // The native open takes indexes for baud rate, parity and stop bits, but the
                    // data bit count as a number; handshake is not passed.
                    baudRate = Item.ArrayFind(Item.baudRate, pgParam.BaudRate);
                    // Serial type goes out as its index plus 3, so index 0 is sent as 3. On both
                    // exits below, the field is set back to the plain index.
                    serialType = Item.ArrayFind(Item.serialType,pgParam.SerialType) + 3;
                    int databit = Convert.ToInt32(pgParam.DataBit);
                    parityBit = Item.ArrayFind(Item.parityBit, pgParam.ParityBit);
                    stopBit = Item.ArrayFind(Item.stopBit, pgParam.StopBit);

                    errorCode = CEDLL.SafeNativeMethods.cesOpenPort(node, ch, serialType, baudRate, databit, stopBit, parityBit);
                    ucLogView.sLog.Add(pgParam.ComPort, "cesOpenPort", string.Format("node : {0}. ch : {1}, serialType : {2}, baudRate : {3}, dataBit : {4}, stopBit : {5}, parityBit : {6}", node, ch, serialType, baudRate, dataBit, stopBit, parityBit), errorCode, 0);
                    // On failure the UI stays in Setup with Connect enabled, and no worker is
                    // started.
                    if (errorCode != 0) { serialType -= 3; return; }

                    // errorCode is 0 on this line, so this passes true.
                    IsOpen = (errorCode == 0);

                    serialType -= 3;
                    comPort = Item.ArrayFind(Item.comPort, pgParam.ComPort);

                    // Each open makes a new worker. It runs StateMonitor on a pool thread until
                    // Disconnect cancels it, and StateComplete receives its end.
                    worker = new BackgroundWorker();
                    worker.WorkerSupportsCancellation = true;
                    worker.DoWork += new DoWorkEventHandler(StateMonitor);
                    worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);

                    worker.RunWorkerAsync();

                    break;
            }

        }

        /// <summary>
        /// Completion handler for the polling worker; nothing follows the end of polling.
        /// </summary>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Polls node and ch every 10 ms. Cancellation is the loop's only exit, so it runs until
        /// btnDisconnect_Click calls CancelAsync.
        /// </summary>
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            int readStatus = 0;
            uint bufSize = 0;
            string tempStr = string.Empty;
            System.Text.StringBuilder buf = new StringBuilder();
            int tempInt = 0;
            // Cancellation is checked on the worker that raised DoWork, so a later reassignment of
            // the worker field does not change which flag this loop watches.
            BackgroundWorker currentWorker = sender as BackgroundWorker ?? worker;

            while (true)
            {
                if (currentWorker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }

                // readStatus alone decides whether to read; the return codes of these CEDLL calls
                // are not stored.
                CEDLL.SafeNativeMethods.cesIsDataReady(node, ch, ref readStatus);
                if (readStatus == 1)
                {
                    // The buffer is sized to the unread count, and tempInt receives the count
                    // actually read; text past that count is cut off. For example, a buffer
                    // holding 6 characters with tempInt 4 keeps the first 4.
                    CEDLL.SafeNativeMethods.cesGetUnreadDataSize(node, ch, ref bufSize);
                    buf.Clear();
                    buf.EnsureCapacity((int)bufSize);
                    CEDLL.SafeNativeMethods.cesReadString(node, ch, (int)bufSize, buf, ref tempInt);
                    tempStr = buf.ToString();
                    if (buf.Length > tempInt)
                        tempStr = tempStr.Substring(0, tempInt);

                    ucLogView.sLog.Add(pgParam.ComPort, "cesReadString", string.Format("node : {0}, ch : {1}, bufSize : {2}, receiveData : {3}, readSize : {4}", node, ch, (int)bufSize, tempStr, tempInt), errorCode, 2);

                    // chunk is declared inside the loop so each posted delegate keeps its own
                    // text. Capturing tempStr instead, which the next pass overwrites, could
                    // append later data twice.
                    string chunk = tempStr;
                    // The worker thread may not touch the control, so the append is posted to the
                    // UI thread.
                    rtbReceive.BeginInvoke(new EventHandler(delegate
                    {
                        rtbReceive.AppendText(chunk);
                    }));
                }

                // The 10 ms pause bounds the polling rate and how long a cancellation takes to be
                // noticed.
                Thread.Sleep(10);
            }
        }

        /// <summary>
        /// 연결끊김 버튼 이벤트
        /// </summary>
        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            switch (deviceType)
            {
                // Close stops DataReceived events. The grid comes back, but the view stays on
                // State, since the IsOpen setter changes mode only for true.
                case SerialDeviceType.COM:
                    Port.Close();

                    IsOpen = false;
                    break;
                case SerialDeviceType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cesClosePort(node, ch);
                    ucLogView.sLog.Add(pgParam.ComPort, "cesClosePort", string.Format("node : {0}. ch : {1}", node, ch), errorCode, 0);
                    // If the native close fails, the UI keeps its open state. The worker below is
                    // cancelled either way, so polling stops even when the channel stays open.
                    IsOpen = errorCode == 0 ? false : true;

                    if (worker != null)
                        worker.CancelAsync();
                    break;
            }
        }

        /// <summary>
        /// 보내기 버튼 이벤트
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            // Leading and trailing whitespace, including typed line breaks, is trimmed, and an
            // empty result sends nothing.
            string sendData = rtbSend.Text.Trim();

            if (string.IsNullOrEmpty(sendData)) return;

            switch (deviceType)
            {
                case SerialDeviceType.COM:
                    #region COM
                    try
                    {
                        // WriteLine appends the port's NewLine, while the cEIP path below sends
                        // the text with nothing added. Writing to a closed port throws, which
                        // lands in the catch and is logged.
                        Port.WriteLine(sendData);

                        ucLogView.sLog.Add(pgParam.ComPort, "Data Send", sendData, 100, 1);
                    }
                    catch (Exception ex)
                    {
                        ucLogView.sLog.Add(pgParam.ComPort, "Data Send", ex.Message.ToString(), 100, 0);
                    }
                    #endregion
                    break;
                case SerialDeviceType.cEIP:

                    // The text goes out as chars with its Length as the count, and writeSize
                    // receives how many were written. A failure stops before the commit.
                    errorCode = CEDLL.SafeNativeMethods.cesWriteString(node, ch, sendData.Length, sendData.ToCharArray(), ref writeSize);
                    ucLogView.sLog.Add(pgParam.ComPort, "cesWriteString", string.Format("node : {0}, ch : {1}, numBytes : {2}, writeSize : {3}", node, ch, sendData.Length, writeSize), errorCode, 0);
                    if (errorCode != 0) return;

                    // cesCommCommit follows the write and reports sendSize; a failed commit stops
                    // before the size check.
                    errorCode = CEDLL.SafeNativeMethods.cesCommCommit(node, ch, ref sendSize);
                    ucLogView.sLog.Add(pgParam.ComPort, "cesCommCommit", string.Format("node : {0}, ch : {1}, sendSize : {2}", node, ch, sendSize), errorCode, 0);
                    if (errorCode != 0) return;

                    // Reached only when both calls succeeded. Differing counts, for example 10
                    // written and 8 sent, are logged with code 100.
                    if (writeSize != sendSize)
                        ucLogView.sLog.Add(pgParam.ComPort, "Send Data", string.Format("node : {0}, ch : {1}, writeSize : {2}, sendSize : {3}", node, ch, writeSize, sendSize), 100, 0);

                    break;
            }
        }

        private void rtbReceive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // The view is always cleared; for cEIP, the transmit and receive buffers of the
            // channel are reset too.
            rtbReceive.Clear();

            switch (deviceType)
            {
                case SerialDeviceType.cEIP:
                    CEDLL.SafeNativeMethods.cesTxReset(node, ch);
                    CEDLL.SafeNativeMethods.cesRxReset(node, ch);

                    break;
            }
        }



        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the view; unlike a double-click, it leaves cEIP buffers alone.
            rtbReceive.Clear();
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The chosen file is overwritten with the receive box text followed by one line break,
            // in StreamWriter's default UTF-8.
            SaveFileDialog saveFileDialog = new SaveFileDialog();
            saveFileDialog.Filter = "Serial Data File|*.txt";
            saveFileDialog.FileName = "SerialData.txt";
            saveFileDialog.InitialDirectory = string.Format("{0}\\WorkData", System.Windows.Forms.Application.StartupPath);
            saveFileDialog.Title = "Save The SerialData to txt file format";
            if (saveFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                string fileName = saveFileDialog.FileName.ToString();
                using (System.IO.StreamWriter writer = new System.IO.StreamWriter(fileName))
                {
                    writer.WriteLine(rtbReceive.Text);
                }
            }
        }

        /// <summary>
        /// Clicking Setup on load opens the form in Setup mode with the grid filled from the
        /// default indexes.
        /// </summary>
        private void formSerial_Load(object sender, EventArgs e)
        {
            btnSetup.PerformClick();
        }

        /// <summary>
        /// PropertyGrid Setting Class
        /// </summary>
        class SerialInfo
        {
            /// <summary>
            /// Each field starts as an empty string, so the getters' null fallback runs only after
            /// a property has been set to null.
            /// </summary>
            string comPort = "";
            string baudRate = "";
            string dataBit = "";
            string stopBit = "";
            string parityBit = "";
            string handShake = "";
            string serialType = "";
            
            #region Format Proprties
            string _fName;
            string _textZoom;

            /// <summary>
            /// Form 의 이름을 변경합니다.
            /// </summary>
            [DisplayName("Form Name")]
            [Category("Form")]
            [ReadOnly(true)]
            [Description("Form 의 이름을 변경합니다.")]
            public string FormName
            {
                get { return _fName; }
                set { _fName = value; }
            }

            /// <summary>
            /// TextZoom을 설정합니다.
            /// </summary>
            [DisplayName("TextZoom")]
            [Category("Form")]
            [Description("TextZoom을 설정합니다.")]
            public string TextZoom
            {
                get { return _textZoom; }
                set { _textZoom = value; }
            }
            #endregion

            #region Port Properties

            /// <summary>
            /// ComPort를 설정합니다.
            /// </summary>
            [DisplayName("\t\t\tComPort")]
            [Category("Port")]
            [TypeConverter(typeof(ComPortConverter))]
            [Description("ComPort를 설정합니다.")]
            public string ComPort
            {
                // The fallback runs Array.Sort on the shared Item array itself, reordering it in
                // place, before taking its first entry; an empty array yields an empty string. The
                // other port properties follow the same pattern.
                get
                {
                    string result = string.Empty;
                    if (comPort != null)
                    {
                        result = comPort;
                    }
                    else
                    {
                        if (Item.comPort.Length > 0)
                        {
                            Array.Sort(Item.comPort);
                            result = Item.comPort[0];
                        }
                    }

                    return result;
                }
                set
                {
                    comPort = value;
                }
            }

            /// <summary>
            /// SerialType을 설정합니다.
            /// </summary>
            [DisplayName("\t\tSerialType")]
            [Category("Port")]
            [TypeConverter(typeof(SerialTypeConverter))]
            [Description("SerialType을 설정합니다.")]
            public string SerialType
            {
                get
                {
                    string result = string.Empty;
                    if (serialType != null)
                    {
                        result = serialType;
                    }
                    else
                    {
                        if (Item.serialType.Length > 0)
                        {
                            Array.Sort(Item.serialType);
                            result = Item.serialType[0];
                        }
                    }

                    return result;
                }
                set
                {
                    serialType = value;
                }
            }

            /// <summary>
            /// Baud Rate를 설정합니다.
            /// </summary>
            [DisplayName("\tBaud Rate")]
            [Category("Port")]
            [TypeConverter(typeof(BaudRateConverter))]
            [Description("Baud Rate를 설정합니다.")]
            public string BaudRate
            {
                get
                {
                    string result = string.Empty;
                    if (baudRate != null)
                    {
                        result = baudRate;
                    }
                    else
                    {

                        if (Item.baudRate.Length > 0)
                        {
                            Array.Sort(Item.baudRate);
                            result = Item.baudRate[0];
                        }
                    }

                    return result;
                }
                set
                {
                    baudRate = value;
                }
            }

            /// <summary>
            /// Data Bit를 설정합니다.
            /// </summary>
            [DisplayName("Data Bit")]
            [Category("Port")]
            [TypeConverter(typeof(DataBitConverter))]
            [Description("Data Bit를 설정합니다.")]
            public string DataBit
            {
                get
                {
                    string result = string.Empty;
                    if (dataBit != null)
                    {
                        result = dataBit;
                    }
                    else
                    {

                        if (Item.dataBit.Length > 0)
                        {
                            Array.Sort(Item.dataBit);
                            result = Item.dataBit[0];
                        }
                    }

                    return result;
                }
                set
                {
                    dataBit = value;
                }
            }

            /// <summary>
            /// Stop Bit를 설정합니다.
            /// </summary>
            [DisplayName("Stop Bit")]
            [Category("Port")]
            [TypeConverter(typeof(StopBitConverter))]
            [Description("Stop Bit를 설정합니다.")]
            public string StopBit
            {
                get
                {
                    string result = string.Empty;
                    if (stopBit != null)
                    {
                        result = stopBit;
                    }
                    else
                    {
                        if (Item.stopBit.Length > 0)
                        {
                            Array.Sort(Item.stopBit);
                            result = Item.stopBit[0];
                        }
                    }

                    return result;
                }
                set
                {
                    stopBit = value;
                }
            }

            /// <summary>
            /// Parity Bit를 설정합니다.
            /// </summary>
            [DisplayName("Parity Bit")]
            [Category("Port")]
            [TypeConverter(typeof(ParityBitConverter))]
            [Description("Parity Bit를 설정합니다.")]
            public string ParityBit
            {
                get
                {
                    string result = string.Empty;
                    if (parityBit != null)
                    {
                        result = parityBit;
                    }
                    else
                    {
                        if (Item.parityBit.Length > 0)
                        {
                            Array.Sort(Item.parityBit);
                            result = Item.parityBit[0];
                        }
                    }

                    return result;
                }
                set
                {
                    parityBit = value;
                }
            }

            /// <summary>
            /// HandShake를 설정합니다.
            /// </summary>
            [DisplayName("HandShake")]
            [Category("Port")]
            [TypeConverter(typeof(HandShakeConverter))]
            [Description("HandShake를 설정합니다.")]
            public string HandShake
            {
                get
                {
                    string result = string.Empty;
                    if (handShake != null)
                    {
                        result = handShake;
                    }
                    else
                    {
                        if (Item.handShake.Length > 0)
                        {
                            Array.Sort(Item.handShake);
                            result = Item.handShake[0];
                        }
                    }

                    return result;
                }
                set
                {
                    handShake = value;
                }
            }
            #endregion
        }

        #region Port Converter
        /// <summary>
        /// COMPort Value Change Converter
        /// </summary>
        [ComVisible(false)]
        public class ComPortConverter : StringConverter
        {
            /// <summary>
            /// Supported and exclusive standard values make the grid show a drop-down that accepts
            /// only listed entries.
            /// </summary>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            /// <summary>
            /// Reads Item.comPort each time the list is requested, so it reflects the list most
            /// recently built by a constructor.
            /// </summary>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.comPort);
            }
        }

        /// <summary>
        /// BaudRate Value Change Converter
        /// </summary>
        [ComVisible(false)]
        public class BaudRateConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Same exclusive drop-down, listing Item.baudRate.
                return new StandardValuesCollection(Item.baudRate);
            }
        }

        /// <summary>
        /// DataBit Value Change Converter
        /// </summary>
        [ComVisible(false)]
        public class DataBitConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Same exclusive drop-down, listing Item.dataBit.
                return new StandardValuesCollection(Item.dataBit);
            }
        }

        /// <summary>
        /// ParityBit Value Change Converter
        /// </summary>
        [ComVisible(false)]
        public class ParityBitConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.parityBit);
            }
        }

        /// <summary>
        /// StopBit Value Change Converter
        /// </summary>
        [ComVisible(false)]
        public class StopBitConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.stopBit);
            }
        }

        /// <summary>
        /// HandShake Value Change Converter
        /// </summary>
        [ComVisible(false)]
        public class HandShakeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                return new StandardValuesCollection(Item.handShake);
            }
        }

        /// <summary>
        /// SerialType Value Change Convert
        /// </summary>
        [ComVisible(false)]
        public class SerialTypeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Same exclusive drop-down, listing Item.serialType; the chosen text is turned
                // into an index only in btnConnect_Click.
                return new StandardValuesCollection(Item.serialType);
            }
        }
        #endregion
        #region SplitContainer Object
        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetupMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnClose2;
        private System.Windows.Forms.PropertyGrid pgSetup;
        /// <summary>
        /// scMain.Panel1 holds scState with the receive and send view, and Panel2 holds scSetup
        /// with the grid; Mode collapses one of them.
        /// </summary>
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.SplitContainer scState_Main;
        private System.Windows.Forms.RichTextBox rtbReceive;
        private System.Windows.Forms.RichTextBox rtbSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TableLayoutPanel tlpWrite;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.Button btnConnect;
        /// <summary>
        /// Unlike the other controls, this button is public and reachable from outside the form.
        /// </summary>
        public System.Windows.Forms.Button btnDisconnect;
        #endregion
        #region contextMenuStrip Object
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        #endregion
        /// <summary>
        /// Owns cmsMenu, and Dispose releases it.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Component Code
        /// <summary>
        /// Builds the layout and wires the handlers: both Exit buttons go to btnClose_Click, and
        /// rtbReceive is read-only with cmsMenu as its context menu. Load clicks Setup, and layout
        /// stays suspended while controls are added, resuming at the end.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnState = new System.Windows.Forms.Button();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.pgSetup = new System.Windows.Forms.PropertyGrid();
            this.btnDisconnect = new System.Windows.Forms.Button();
            this.btnConnect = new System.Windows.Forms.Button();
            this.scMain = new System.Windows.Forms.SplitContainer();
            this.scState = new System.Windows.Forms.SplitContainer();
            this.tlpMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnClose = new System.Windows.Forms.Button();
            this.btnSetup = new System.Windows.Forms.Button();
            this.chkWrite = new System.Windows.Forms.CheckBox();
            this.scState_Main = new System.Windows.Forms.SplitContainer();
            this.rtbReceive = new System.Windows.Forms.RichTextBox();
            this.tlpWrite = new System.Windows.Forms.TableLayoutPanel();
            this.rtbSend = new System.Windows.Forms.RichTextBox();
            this.btnSend = new System.Windows.Forms.Button();
            this.cmsMenu = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.clearToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveToFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).BeginInit();
            this.scSetup.Panel1.SuspendLayout();
            this.scSetup.Panel2.SuspendLayout();
            this.scSetup.SuspendLayout();
            this.tlpSetupMenu.SuspendLayout();
            this.tlpSetup.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).BeginInit();
            this.scMain.Panel1.SuspendLayout();
            this.scMain.Panel2.SuspendLayout();
            this.scMain.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scState)).BeginInit();
            this.scState.Panel1.SuspendLayout();
            this.scState.Panel2.SuspendLayout();
            this.scState.SuspendLayout();
            this.tlpMenu.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.scState_Main)).BeginInit();
            this.scState_Main.Panel1.SuspendLayout();
            this.scState_Main.Panel2.SuspendLayout();
            this.scState_Main.SuspendLayout();
            this.tlpWrite.SuspendLayout();
            this.cmsMenu.SuspendLayout();
            this.SuspendLayout();
            // 
            // scSetup
            // 
            this.scSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scSetup.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scSetup.Location = new System.Drawing.Point(0, 0);
            this.scSetup.MinimumSize = new System.Drawing.Size(240, 0);
            this.scSetup.Name = "scSetup";
            this.scSetup.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scSetup.Panel1
            // 
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            // 
            // scSetup.Panel2
            // 
            this.scSetup.Panel2.Controls.Add(this.tlpSetup);
            this.scSetup.Size = new System.Drawing.Size(392, 382);
            this.scSetup.SplitterDistance = 70;
            this.scSetup.TabIndex = 1;
            // 
            // tlpSetupMenu
            // 
            this.tlpSetupMenu.BackColor = System.Drawing.Color.White;
            this.tlpSetupMenu.ColumnCount = 4;
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetupMenu.Controls.Add(this.btnState, 0, 0);
            this.tlpSetupMenu.Controls.Add(this.btnClose2, 3, 0);
            this.tlpSetupMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetupMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpSetupMenu.Name = "tlpSetupMenu";
            this.tlpSetupMenu.RowCount = 1;
            this.tlpSetupMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetupMenu.Size = new System.Drawing.Size(392, 70);
            this.tlpSetupMenu.TabIndex = 1;
            // 
            // btnState
            // 
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.BackColor = System.Drawing.Color.White;
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::MotionBuilder4.Properties.Resources.AI;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(92, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = false;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.BackColor = System.Drawing.Color.White;
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::MotionBuilder4.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(297, 3);
            this.btnClose2.Name = "btnClose2";
            this.btnClose2.Size = new System.Drawing.Size(92, 64);
            this.btnClose2.TabIndex = 0;
            this.btnClose2.Text = "Exit";
            this.btnClose2.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose2.UseVisualStyleBackColor = false;
            this.btnClose2.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // tlpSetup
            // 
            this.tlpSetup.BackColor = System.Drawing.Color.White;
            this.tlpSetup.ColumnCount = 4;
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpSetup.Controls.Add(this.pgSetup, 0, 0);
            this.tlpSetup.Controls.Add(this.btnDisconnect, 3, 1);
            this.tlpSetup.Controls.Add(this.btnConnect, 2, 1);
            this.tlpSetup.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpSetup.Location = new System.Drawing.Point(0, 0);
            this.tlpSetup.Name = "tlpSetup";
            this.tlpSetup.RowCount = 2;
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpSetup.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpSetup.Size = new System.Drawing.Size(392, 308);
            this.tlpSetup.TabIndex = 1;
            // 
            // pgSetup
            // 
            this.pgSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.pgSetup, 4);
            this.pgSetup.HelpBackColor = System.Drawing.Color.White;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(3, 3);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(386, 242);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisconnect.BackColor = System.Drawing.Color.White;
            this.btnDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisconnect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDisconnect.ForeColor = System.Drawing.Color.Black;
            this.btnDisconnect.Image = global::MotionBuilder4.Properties.Resources.DisConnect;
            this.btnDisconnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDisconnect.Location = new System.Drawing.Point(297, 251);
            this.btnDisconnect.Name = "btnDisconnect";
            this.btnDisconnect.Size = new System.Drawing.Size(92, 54);
            this.btnDisconnect.TabIndex = 1;
            this.btnDisconnect.Text = "Disconnect";
            this.btnDisconnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnDisconnect.UseVisualStyleBackColor = false;
            this.btnDisconnect.Click += new System.EventHandler(this.btnDisconnect_Click);
            // 
            // btnConnect
            // 
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.BackColor = System.Drawing.Color.White;
            this.btnConnect.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConnect.ForeColor = System.Drawing.Color.Black;
            this.btnConnect.Image = global::MotionBuilder4.Properties.Resources.Connect;
            this.btnConnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConnect.Location = new System.Drawing.Point(199, 251);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(92, 54);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(0, 0);
            this.scMain.Name = "scMain";
            // 
            // scMain.Panel1
            // 
            this.scMain.Panel1.Controls.Add(this.scState);
            // 
            // scMain.Panel2
            // 
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new System.Drawing.Size(753, 382);
            this.scMain.SplitterDistance = 357;
            this.scMain.TabIndex = 2;
            // 
            // scState
            // 
            this.scState.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.scState.Location = new System.Drawing.Point(0, 0);
            this.scState.MinimumSize = new System.Drawing.Size(240, 0);
            this.scState.Name = "scState";
            this.scState.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState.Panel1
            // 
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            // 
            // scState.Panel2
            // 
            this.scState.Panel2.Controls.Add(this.scState_Main);
            this.scState.Size = new System.Drawing.Size(357, 382);
            this.scState.SplitterDistance = 70;
            this.scState.TabIndex = 0;
            // 
            // tlpMenu
            // 
            this.tlpMenu.BackColor = System.Drawing.Color.White;
            this.tlpMenu.ColumnCount = 4;
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 25F));
            this.tlpMenu.Controls.Add(this.btnClose, 3, 0);
            this.tlpMenu.Controls.Add(this.btnSetup, 0, 0);
            this.tlpMenu.Controls.Add(this.chkWrite, 1, 0);
            this.tlpMenu.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpMenu.Location = new System.Drawing.Point(0, 0);
            this.tlpMenu.Name = "tlpMenu";
            this.tlpMenu.RowCount = 1;
            this.tlpMenu.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpMenu.Size = new System.Drawing.Size(357, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::MotionBuilder4.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(270, 3);
            this.btnClose.Name = "btnClose";
            this.btnClose.Size = new System.Drawing.Size(84, 64);
            this.btnClose.TabIndex = 0;
            this.btnClose.Text = "Exit";
            this.btnClose.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnClose.UseVisualStyleBackColor = false;
            this.btnClose.Click += new System.EventHandler(this.btnClose_Click);
            // 
            // btnSetup
            // 
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.White;
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::MotionBuilder4.Properties.Resources.Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(83, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // chkWrite
            // 
            this.chkWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWrite.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWrite.AutoSize = true;
            this.chkWrite.BackColor = System.Drawing.Color.White;
            this.chkWrite.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWrite.ForeColor = System.Drawing.Color.Black;
            this.chkWrite.Image = global::MotionBuilder4.Properties.Resources.Logic;
            this.chkWrite.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkWrite.Location = new System.Drawing.Point(92, 3);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(83, 64);
            this.chkWrite.TabIndex = 1;
            this.chkWrite.Text = "Write";
            this.chkWrite.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.chkWrite.UseVisualStyleBackColor = false;
            this.chkWrite.CheckedChanged += new System.EventHandler(this.chkWrite_CheckedChanged);
            // 
            // scState_Main
            // 
            this.scState_Main.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scState_Main.Location = new System.Drawing.Point(0, 0);
            this.scState_Main.Name = "scState_Main";
            this.scState_Main.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // scState_Main.Panel1
            // 
            this.scState_Main.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scState_Main.Panel1.Controls.Add(this.rtbReceive);
            // 
            // scState_Main.Panel2
            // 
            this.scState_Main.Panel2.Controls.Add(this.tlpWrite);
            this.scState_Main.Size = new System.Drawing.Size(357, 308);
            this.scState_Main.SplitterDistance = 251;
            this.scState_Main.TabIndex = 1;
            // 
            // rtbReceive
            // 
            this.rtbReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbReceive.BackColor = System.Drawing.Color.White;
            this.rtbReceive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbReceive.ContextMenuStrip = this.cmsMenu;
            this.rtbReceive.DetectUrls = false;
            this.rtbReceive.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rtbReceive.Location = new System.Drawing.Point(3, 3);
            this.rtbReceive.Name = "rtbReceive";
            this.rtbReceive.ReadOnly = true;
            this.rtbReceive.Size = new System.Drawing.Size(354, 245);
            this.rtbReceive.TabIndex = 0;
            this.rtbReceive.Text = "";
            this.rtbReceive.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.rtbReceive_MouseDoubleClick);
            // 
            // tlpWrite
            // 
            this.tlpWrite.BackColor = System.Drawing.SystemColors.Control;
            this.tlpWrite.ColumnCount = 2;
            this.tlpWrite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWrite.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Absolute, 60F));
            this.tlpWrite.Controls.Add(this.rtbSend, 0, 0);
            this.tlpWrite.Controls.Add(this.btnSend, 1, 0);
            this.tlpWrite.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tlpWrite.Location = new System.Drawing.Point(0, 0);
            this.tlpWrite.Name = "tlpWrite";
            this.tlpWrite.RowCount = 1;
            this.tlpWrite.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 100F));
            this.tlpWrite.Size = new System.Drawing.Size(357, 53);
            this.tlpWrite.TabIndex = 0;
            // 
            // rtbSend
            // 
            this.rtbSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbSend.BackColor = System.Drawing.Color.White;
            this.rtbSend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSend.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rtbSend.Location = new System.Drawing.Point(3, 3);
            this.rtbSend.Name = "rtbSend";
            this.rtbSend.Size = new System.Drawing.Size(291, 47);
            this.rtbSend.TabIndex = 0;
            this.rtbSend.Text = "";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSend.ForeColor = System.Drawing.Color.White;
            this.btnSend.Location = new System.Drawing.Point(300, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(54, 47);
            this.btnSend.TabIndex = 1;
            this.btnSend.Text = "Send";
            this.btnSend.UseVisualStyleBackColor = false;
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // cmsMenu
            // 
            this.cmsMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.clearToolStripMenuItem,
            this.saveToFileToolStripMenuItem});
            this.cmsMenu.Name = "cmsMenu";
            this.cmsMenu.Size = new System.Drawing.Size(137, 48);
            // 
            // clearToolStripMenuItem
            // 
            this.clearToolStripMenuItem.Name = "clearToolStripMenuItem";
            this.clearToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.clearToolStripMenuItem.Text = "Clear";
            this.clearToolStripMenuItem.Click += new System.EventHandler(this.clearToolStripMenuItem_Click);
            // 
            // saveToFileToolStripMenuItem
            // 
            this.saveToFileToolStripMenuItem.Name = "saveToFileToolStripMenuItem";
            this.saveToFileToolStripMenuItem.Size = new System.Drawing.Size(136, 22);
            this.saveToFileToolStripMenuItem.Text = "Save to File";
            this.saveToFileToolStripMenuItem.Click += new System.EventHandler(this.saveToFileToolStripMenuItem_Click);
            // 
            // formSerial
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.ClientSize = new System.Drawing.Size(753, 382);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formSerial";
            this.Text = " Serial";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.formSerialPort_FormClosing);
            this.Load += new System.EventHandler(this.formSerial_Load);
            this.scSetup.Panel1.ResumeLayout(false);
            this.scSetup.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scSetup)).EndInit();
            this.scSetup.ResumeLayout(false);
            this.tlpSetupMenu.ResumeLayout(false);
            this.tlpSetup.ResumeLayout(false);
            this.scMain.Panel1.ResumeLayout(false);
            this.scMain.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scMain)).EndInit();
            this.scMain.ResumeLayout(false);
            this.scState.Panel1.ResumeLayout(false);
            this.scState.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState)).EndInit();
            this.scState.ResumeLayout(false);
            this.tlpMenu.ResumeLayout(false);
            this.tlpMenu.PerformLayout();
            this.scState_Main.Panel1.ResumeLayout(false);
            this.scState_Main.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.scState_Main)).EndInit();
            this.scState_Main.ResumeLayout(false);
            this.tlpWrite.ResumeLayout(false);
            this.cmsMenu.ResumeLayout(false);
            this.ResumeLayout(false);

        }
        #endregion
    }
}
