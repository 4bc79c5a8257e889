/*
 * Hosts a dockable serial terminal that opens either a local port through SerialPort or a channel
 * on a cEIP node through the CEDLL native calls, shows received text in rtbReceive and sends the
 * text of rtbSend. The constructor builds the port list into Item.comPort, which ComPortConverter
 * offers in the grid. btnSetup copies the stored settings into pgParam,
 * pgSetup_PropertyValueChanged copies edits back into fields, and SetComPort turns the chosen
 * entry into deviceType, node and ch. Connect, send and disconnect all branch on deviceType and
 * share node, ch and the lazily built Port. Local data arrives through DataReceived and cEIP data
 * through a polling BackgroundWorker, and both reach the text box through BeginInvoke.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;
using ElvaVia;
using System.IO.Ports;
using System.Runtime.InteropServices;

namespace QualeRio.IO
{
    [ComVisible(false)]
    public partial class formSerial : DockContent
    {
        /// <summary>
        /// Stays NONE until SetComPort reads an entry, and while it is NONE, send and disconnect do
        /// nothing.
        /// </summary>
        private SerialDeviceType deviceType = SerialDeviceType.NONE;
        /// <summary>
        /// Return code of the latest CEDLL call; zero is treated as success throughout.
        /// </summary>
        private int errorCode = 0;
        /// <summary>
        /// Node and channel for every ces call. The constructor sets node, and SetComPort sets
        /// both.
        /// </summary>
        private int node = 0;
        private int ch = 0;

        private enum FormMode
        {
            NONE,
            Setup,
            State
        }

        /// <summary>
        /// COM goes through SerialPort, and cEIP goes through CEDLL with node and ch.
        /// </summary>
        private enum SerialDeviceType
        {
            NONE,
            COM,
            cEIP
        }

        /// <summary>
        /// By declaration order RS232 is 0, RS422 is 1 and RS485 is 2; that integer is kept in
        /// serialType and passed to cesOpenPort.
        /// </summary>
        public enum SerialType
        {
            RS232,
            RS422,
            RS485
        }

        /// <summary>
        /// Backing object for pgSetup, refilled from the fields below on each btnSetup click.
        /// </summary>
        private SerialInfo pgParam = new SerialInfo();
        /// <summary>
        /// Index into Item.comPort of the last entry opened. It is 0 until a connect succeeds, and
        /// btnSetup preselects that entry.
        /// </summary>
        private int comPort = 0;
        private Item.BaudRate baudRate = Item.BaudRate.BaudRate_9600;
        private Item.DataBit dataBit = Item.DataBit.DataBit_8;
        private StopBits stopBit = StopBits.One;
        private Parity parityBit = Parity.None;
        private Handshake handshake = Handshake.None;
        private int serialType = 0;
        private int textZoom =1;

        /// <summary>
        /// Set once in the constructor to the count of AppList.serialDevice at that moment.
        /// </summary>
        public readonly int formNumber = 0;
        public event EventHandler<NameChangeEventArgs> FormNameChangeEvent;
        /// <summary>
        /// Holds only the most recent chunk from the local port; each DataReceived overwrites it.
        /// </summary>
        private string receiveData = String.Empty;
        /// <summary>
        /// writeSize and sendSize are filled by reference by cesWriteString and cesCommCommit, then
        /// compared after a send.
        /// </summary>
        private int writeSize = 0;
        private int sendSize = 0;

        public formSerial()
        {
            InitializeComponent();

            // Local port names come first and the cEIP entries after them, so this order is what
            // the comPort index refers to.
            var ports = new List<string>(SerialPort.GetPortNames());
            // This local hides the node field, hence this.node below. Find returns the first cEIP
            // device whose name contains "IP", or null.
            var node = WelredexSys.Devices.Find(x => x.DeviceType == DevType.cEIP && x.Name.Contains("IP"));
            bool hasIpNode = false;

            pgSetup.SetParent(this);

            if (node != null)
            {
                // With a node ID of 3 this adds "[Node 03] COM00 (IP)".
                ports.Add(String.Format("[Node {0:00}] COM00 (IP)", node.ID));
                hasIpNode = true;
            }

            if (AppSetup.t.platforms.cEIP.SerialModuleCount != 0)
            {
                if (WelredexSys.Devices.Exists(x => x.DeviceType == DevType.cEIP))
                {
                    // The first cEIP device found supplies the node for all module entries.
                    this.node = WelredexSys.Devices.Find(x => x.DeviceType == DevType.cEIP).ID;

                    for (int i = 0; i < AppSetup.t.platforms.cEIP.SerialModuleCount * 4; i++)
                    {
                        // With an "IP" device present the cEIP channels are numbered from 01;
                        // without one from 00. Two modules give eight entries, four per module.
                        ports.Add(String.Format("[Node {0:00}] COM{1:00}", this.node, hasIpNode ? i + 1 : i));
                    }
                }
            }

            // Item.comPort is reached through the type, so each new form replaces the list that
            // ComPortConverter offers.
            Item.comPort = ports.ToArray(); 

            // Starts with the send panel shown; the change from unchecked raises
            // chkWrite_CheckedChanged.
            chkWrite.Checked = true;
            formNumber = AppList.serialDevice.Count;
        }

        /// <summary>
        /// Each mode shows its own panel of scMain and collapses the other.
        /// </summary>
        private FormMode Mode
        {
            set
            {
                // NONE leaves both panels as they are.
                switch (value)
                {
                    case FormMode.Setup:
                        scMain.Panel2Collapsed = false;
                        scMain.Panel1Collapsed = true;
                        break;

                    case FormMode.State:
                        scMain.Panel1Collapsed = false;
                        scMain.Panel2Collapsed = true;
                        break;
                }
            }
        }

        private void btnSetup_Click(object sender, EventArgs e)
        {
            Mode = FormMode.Setup;

            // An empty Item.comPort makes this index throw.
            pgParam.ComPort = Item.comPort[comPort];
            pgParam.BaudRate = baudRate;
            pgParam.DataBit = dataBit;
            pgParam.StopBit = stopBit;
            pgParam.ParityBit = parityBit;
            pgParam.HandShake = handshake;
            pgParam.SerialType = (SerialType)serialType;
            pgParam.TextZoom = textZoom.ToString();

            // Assigning the object makes the grid show these values, and edits come back through
            // pgSetup_PropertyValueChanged.
            pgSetup.SelectedObject = pgParam; 
        }

        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            scState_Main.Panel2Collapsed = !chkWrite.Checked;
        }

        private void btnState_Click(object sender, EventArgs e)
        {
            Mode = FormMode.State;
        }

        private void btnClose_Click(object sender, EventArgs e)
        {
            // Both Exit buttons end here, and the FormClosing handler turns the close into a hide.
            this.Close();
        }

        private void formSerialPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancelling keeps the form, its settings and any open port alive, so showing it again
            // resumes the same session.
            e.Cancel = true;
            this.Hide();
        }
               
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string value = e.ChangedItem.Value.ToString(); if (value == null) return;
            // Label is the DisplayName with its tabs, so each case below must match its attribute
            // string exactly. A label with no case, such as Form Name, changes nothing.
            string prop = e.ChangedItem.Label;

            switch (prop)
            {
                case "\tBaud Rate": baudRate = EnumHelper.ToEnum<Item.BaudRate>(value); break;
                case "Data Bit": dataBit = EnumHelper.ToEnum<Item.DataBit>(value); break;
                case "Stop Bit": stopBit = EnumHelper.ToEnum<StopBits>(value); break;
                case "Parity Bit": parityBit = EnumHelper.ToEnum<Parity>(value); break;
                case "HandShake": handshake = EnumHelper.ToEnum<Handshake>(value); break;
                case "\t\tSerialType": serialType = (int)EnumHelper.ToEnum<SerialType>(value); break;
                case "TextZoom":
                    // Non-numeric text makes Convert.ToInt32 throw; a value of 2 doubles the size
                    // of the receive text.
                    textZoom = Convert.ToInt32(value);
                    this.rtbReceive.ZoomFactor = textZoom;

                    break;

                case "\t\t\tComPort":
                    // Only the device type, node and channel change here, and the port itself
                    // stays closed until btnConnect.
                    SetComPort(value);
                    break;
            }

            
        }

        #region Function Define
        /// <summary>
        /// Built on first use with fixed defaults. The DataReceived handler is attached once,
        /// because later reads return the same instance.
        /// </summary>
        private SerialPort Port
        {
            get
            {
                if (port == null)
                {
                    this.port = new SerialPort
                    {
                        PortName = "COM1",
                        BaudRate = 9600,
                        DataBits = 8,
                        Parity = Parity.None,
                        Handshake = Handshake.None,
                        StopBits = StopBits.One
                    };

                    port.DataReceived += (sender, e) =>
                    {
                        // DataReceived runs off the UI thread, so the text is captured here and
                        // appended through BeginInvoke on the form's thread.
                        string data = ((SerialPort)sender).ReadExisting();
                        receiveData = data;

                        this.BeginInvoke(new EventHandler((a, b) =>
                        {
                            rtbReceive.AppendText(data);
                        }));
                    };
                }

                return port;
            }
        }

        /// <summary>
        /// The getter asks the port itself. The setter only updates the controls, locking the grid
        /// and Connect while open, and neither opens nor closes anything.
        /// </summary>
        private bool IsOpen
        {
            get
            {
                return Port.IsOpen;
            }

            set
            {
                pgSetup.Enabled = !value;
                btnConnect.Enabled = !value;
                btnDisconnect.Enabled = value;

                if (value) Mode = FormMode.State;
            }
        }

        /// <summary>
        /// Reads the open path from a ComPort entry: a local port, or a cEIP node and channel.
        /// </summary>
        private void SetComPort(string entry)
        {
            // A local entry leaves node and ch untouched, and btnConnect then opens it by its
            // name.
            if (!entry.Contains("Node"))
            {
                deviceType = SerialDeviceType.COM;
                return;
            }

            deviceType = SerialDeviceType.cEIP;

            // The node number is read as the two characters just before "]", e.g. "[Node
            // 03] COM05" gives node 3; if parsing fails the method stops early with
            // node already overwritten by TryParse.
            if (!int.TryParse(entry.Substring(entry.IndexOf("]") - 2, 2), out node)) return;
            // The channel is read from the last two characters, so "[Node 03] COM05" gives ch 5.
            if (!int.TryParse(entry.Substring(entry.Length - 2, 2), out ch)) return;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {           
            // A port left as the grid preselected it was never reported by a change, so its open
            // path is read from the entry here, as pgSetup_PropertyValueChanged does.
            if (deviceType == SerialDeviceType.NONE && pgParam.ComPort != null) SetComPort(pgParam.ComPort);
            switch (deviceType)
            {
                case SerialDeviceType.COM:
                    // A local port that is already open is left as it is, with its current
                    // settings.
                    if (!Port.IsOpen)
                    {
                        // The grid entry is used as the port name, so it must be a plain name from
                        // GetPortNames.
                        Port.PortName = pgParam.ComPort;
                        // Enum settings are passed as their underlying integers.
                        Port.BaudRate = (int)baudRate;
                        Port.DataBits = (int)dataBit;
                        this.port.StopBits = stopBit;
                        Port.Parity = parityBit;
                        Port.Handshake = handshake;

                        try
                        {
                            Port.Open();

                            IsOpen = true;
                            // Remembers the entry's index so the next Setup view preselects it.
                            comPort = f.ArrayFind(Item.comPort, pgParam.ComPort, false);
                            Mode = FormMode.State;
                            formName = pgParam.ComPort.ToString();
                            this.Text = formName;

                            FormNameChangeEvent(this, new ElvaVia.NameChangeEventArgs(formName));
                        }
                        catch (Exception ex)
                        {
                            Log.Add(new LogInfo(pgParam.ComPort, "Port Open", ex));

                            // Unlocks the setup controls again and returns to the grid so the
                            // settings can be changed.
                            IsOpen = false;
                            Mode = FormMode.Setup;
                        }
                    }
                    break;


                case SerialDeviceType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cesOpenPort(node, ch, serialType, (int)baudRate, (int)dataBit, (int)stopBit, (int)parityBit);
                    Log.Add(new LogInfo(pgParam.ComPort, "cesOpenPort", String.Format("node : {0}. ch : {1}, serialType : {2}, baudRate : {3}, dataBit : {4}, stopBit : {5}, parityBit : {6}", node, ch, serialType, baudRate, dataBit, stopBit, parityBit), errorCode, LogLevel.CMD));
                    // A nonzero code leaves the controls and the view as they were, with the call
                    // already logged above.
                    if (errorCode != 0) break;

                    // Always true at this point, which locks the setup controls and switches to
                    // State.
                    IsOpen = (errorCode == 0);
                    comPort = f.ArrayFind(Item.comPort, pgParam.ComPort, false);
                    
                    // Each successful open starts a new worker that polls the channel until
                    // Disconnect cancels it.
                    worker = new System.ComponentModel.BackgroundWorker
                    {
                        WorkerSupportsCancellation = true
                    };

                    worker.DoWork += StateMonitor;
                    worker.RunWorkerCompleted += StateComplete;                   
                    worker.RunWorkerAsync();

                    break;
            }
        }

        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// Runs on the worker thread and polls cesIsDataReady every 10 ms. Cancellation is checked
        /// at the top of each pass, so a stop request ends the loop within one pass.
        /// </summary>
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            int getData = 0;
            uint dataSize = 0;
            string tempStr = string.Empty;
            System.Text.StringBuilder buf = new System.Text.StringBuilder();
            int readSize = 0;

            while (true)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }

                CEDLL.SafeNativeMethods.cesIsDataReady(node, ch, ref getData);

                if (getData == 1)
                {
                    CEDLL.SafeNativeMethods.cesGetUnreadDataSize(node, ch, ref dataSize);
                    buf.Clear();
                    // The builder is sized to the reported unread count before the native read
                    // fills it.
                    buf.EnsureCapacity((int)dataSize);

                    CEDLL.SafeNativeMethods.cesReadString(node, ch, (int)dataSize, buf, ref readSize);
                    tempStr = buf.ToString();

                    // Anything past readSize is dropped; for example, a 16-character buffer with
                    // readSize 10 keeps 10 characters.
                    if (buf.Length > readSize) tempStr = tempStr.Substring(0, readSize);

                    Log.Add(new LogInfo(this.Text, "cesReadString", String.Format("Port : {0}. Node : {1}, Ch : {2}, BufSize : {3}, ReceiveData : {4}, ReadSize : {5}", pgParam.ComPort, node, ch, dataSize, tempStr, readSize), errorCode, LogLevel.SETUPCHANGE));

                    // A fresh local on each pass binds each queued append to its own text, because
                    // tempStr is reused by the next pass.
                    string chunk = tempStr;
                    rtbReceive.BeginInvoke(new EventHandler((a, b) =>
                    {
                        rtbReceive.AppendText(chunk);
                    }));
                }

                // The pause keeps the loop from spinning while no data is ready.
                System.Threading.Thread.Sleep(10);
            }
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            switch (deviceType)
            {
                case SerialDeviceType.COM:
                    // The SerialPort instance is kept, so a later Connect reuses it along with its
                    // single DataReceived handler.
                    Port.Close();

                    IsOpen = false;
                    break;

                case SerialDeviceType.cEIP:
                    errorCode = CEDLL.SafeNativeMethods.cesClosePort(node, ch);
                    Log.Add(new LogInfo(pgParam.ComPort, "cesClosePort", String.Format("node : {0}. ch : {1}", node, ch), errorCode, LogLevel.CMD));

                    // A failed close keeps the controls in their connected state, but the worker
                    // is cancelled either way.
                    IsOpen = (errorCode != 0);
                    if (worker != null) worker.CancelAsync();
                    break;
            }
        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Leading and trailing whitespace is removed first, so blank input sends nothing.
            string sendData = rtbSend.Text.Trim();
            if (string.IsNullOrEmpty(sendData)) return;

            switch (deviceType)
            {
                case SerialDeviceType.COM:
                    try
                    {
                        // WriteLine adds the port's NewLine after the text. Errors such as a
                        // closed port are logged instead of thrown.
                        Port.WriteLine(sendData);
                        Log.Add(new LogInfo(pgParam.ComPort, "Data Send", sendData));
                    }
                    catch (Exception ex)
                    {
                        Log.Add(new LogInfo(pgParam.ComPort, "Data Send", ex));
                    }
                    break;


                case SerialDeviceType.cEIP:
                    // The character count is passed as the byte count.
                    errorCode = CEDLL.SafeNativeMethods.cesWriteString(node, ch, sendData.Length, sendData.ToCharArray(), ref writeSize);
                    Log.Add(new LogInfo(pgParam.ComPort, "cesWriteString", String.Format("node : {0}, ch : {1}, numBytes : {2}, writeSize : {3}", node, ch, sendData.Length, writeSize), errorCode, LogLevel.CMD));
                    if (errorCode != 0) break;

                    // Commits only after a successful write, and each step stops the send at its
                    // first nonzero code.
                    errorCode = CEDLL.SafeNativeMethods.cesCommCommit(node, ch, ref sendSize);
                    Log.Add(new LogInfo(pgParam.ComPort, "cesCommCommit", String.Format("node : {0}, ch : {1}, sendSize : {2}", node, ch, sendSize), errorCode, LogLevel.CMD));
                    if (errorCode != 0) break;
                    // A count mismatch is only logged; nothing is retried.
                    if (writeSize != sendSize) Log.Add(new LogInfo(pgParam.ComPort, "Send Data", String.Format("node : {0}, ch : {1}, writeSize : {2}, sendSize : {3}", node, ch, writeSize, sendSize)));
                    break;
            }
        }

        private void rtbReceive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Clears the view for any device type; for cEIP it also calls cesTxReset and
            // cesRxReset on the channel.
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
            rtbReceive.Clear();
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog sfd = new SaveFileDialog
            {
                Filter = "Serial Data File|*.txt",
                FileName = "SerialData.txt",
                InitialDirectory = System.Windows.Forms.Application.StartupPath + @"\WorkData",
                Title = "Save The SerialData to txt file format"
            };

            if (sfd.ShowDialog() == DialogResult.OK)
            {
                string file = sfd.FileName.ToString();

                // The file is overwritten rather than appended, and it holds the received text
                // plus one line break.
                using (System.IO.StreamWriter sw = new System.IO.StreamWriter(file, false))
                {
                    sw.WriteLine(rtbReceive.Text);
                }
            }
        }

        private void formSerial_Load(object sender, EventArgs e)
        {
            // Opens in Setup mode with the grid filled from the stored fields.
            btnSetup.PerformClick();
        }
        #endregion

        /// <summary>
        /// Exclusive standard values turn the ComPort field into a drop-down limited to the
        /// Item.comPort entries present when it opens.
        /// </summary>
        [ComVisible(false)]
        public class ComPortConverter : StringConverter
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
                return new StandardValuesCollection(Item.comPort);
            }
        }
    }
}
