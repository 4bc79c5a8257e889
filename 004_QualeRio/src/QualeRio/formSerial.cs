/*
 * Provides a dockable window that sets up and drives one serial link: either a local COM port
 * through SerialPort, or a channel on a cEIP node through the native ces* calls. The constructor
 * builds the shared port list in Item.comPort, and ComPortConverter offers it as the ComPort
 * drop-down in the property grid. In setup mode the grid edits pgParam; each edit is parsed back
 * into private fields, and SetComPort turns the chosen entry into deviceType, node and ch.
 * Connect, Send, Disconnect and the double-click reset then switch on deviceType. Local ports
 * receive through the DataReceived event and cEIP channels through a BackgroundWorker polling
 * loop; both append to rtbReceive on the UI thread. Closing the window only hides it.
 */
namespace QualeRio
{
    using System;
    using System.Windows.Forms;
    using WeifenLuo.WinFormsUI.Docking;
    using System.ComponentModel;
    using System.Drawing;
    using System.IO.Ports;
    using System.Runtime.InteropServices;
    using System.Linq;
    using System.Collections.Generic;
    using System.Drawing.Design;
    using System.Text;

    /// <summary>
    /// Welredex9 IDE Serial Module Class.
    /// </summary>
    [ComVisible(false)]
    public class formSerial : DockContent
    {
        /// <summary>
        /// Signature for FormNameChangeEvent, which is raised only after a local COM port opens and
        /// carries the port entry as the new form name.
        /// </summary>
        public delegate void FormNameChangeHandler(object sender, NameChangeEventArgs e);
        public event FormNameChangeHandler FormNameChangeEvent;

        /// <summary>
        /// Selects the open path that Connect, Send, Disconnect and the double-click reset take. It
        /// stays NONE until SetComPort runs, either from a grid change or from btnConnect_Click for
        /// the preselected entry.
        /// </summary>
        private SerialDeviceType deviceType = SerialDeviceType.NONE;

        /// <summary>
        /// Form Mode Structure.
        /// </summary>
        private enum FormMode
        {
            /// <summary>
            /// NONE is not assigned anywhere here, and the Mode setter has no case for it, so
            /// setting it would leave both panels as they are.
            /// </summary>
            NONE,
            Setup,
            State,
        }

        private enum SerialDeviceType
        {
            /// <summary>
            /// COM means a plain port name, cEIP means a "[Node nn] COMnn" entry, and NONE means no
            /// entry has been parsed yet.
            /// </summary>
            NONE,
            COM,
            cEIP,
        }

        /// <summary>
        /// Serial Type.
        /// </summary>
        public enum SerialType
        {
            /// <summary>
            /// These are stored as their int position in serialType and passed unchanged to
            /// cesOpenPort, so RS232 is 0, RS422 is 1 and RS485 is 2.
            /// </summary>
            RS232,
            RS422,
            RS485,
        }

        /// <summary>
        /// Holds the result of the last cesOpenPort, cesWriteString, cesCommCommit or cesClosePort
        /// call. Every caller treats 0 as success and stops or keeps the controls unchanged on any
        /// other value.
        /// </summary>
        private int errorCode = 0;

        /// <summary>
        /// These are the node ID and channel passed to every ces* call. SetComPort parses them from
        /// the entry text, and the constructor also sets node from the cEIP device's ID.
        /// </summary>
        private int node = 0;
        private int ch = 0;

        /// <summary>
        /// Set to the port entry text after a local port opens, and shown as the window title.
        /// </summary>
        private string formName;

        /// <summary>
        /// Serial Setup Information  Structure.
        /// </summary>
        private class SerialInfo
        {
            #region Form

            /// <summary>
            /// SerialInfo is the object shown in pgSetup. btnSetup_Click copies the form's fields
            /// into it, and pgSetup_PropertyValueChanged copies edits back out by grid label.
            /// FormName is read-only in the grid.
            /// </summary>
            private string formName;
            /// <summary>
            /// Form Name.
            /// </summary>
            [Category("Form")]
            [DisplayName("Form Name")]
            [Description("Form 의 이름을 변경합니다.")]
            [ReadOnly(true)]
            public string FormName
            {
                get { return formName; }
                set { formName = value; }
            }

            /// <summary>
            /// Kept as text for the grid. pgSetup_PropertyValueChanged converts it with
            /// Convert.ToInt32, so a non-integer entry throws there instead of being applied.
            /// </summary>
            private string textZoom;
            /// <summary>
            /// Text Zoom.
            /// </summary>
            [Category("Form")]
            [DisplayName("TextZoom")]
            [Description("TextZoom을 설정합니다.")]
            public string TextZoom
            {
                get { return textZoom; }
                set { textZoom = value; }
            }
            #endregion

            #region Port

            /// <summary>
            /// The grid label is "\t\t\tComPort" with its tab characters included, and
            /// pgSetup_PropertyValueChanged matches that exact string. The DisplayName and the case
            /// label must change together, and the same holds for SerialType and Baud Rate.
            /// ComPortConverter limits the value to Item.comPort entries.
            /// </summary>
            private string comPort;
            /// <summary>
            /// Com Port.
            /// </summary>
            [Category("Port")]
            [DisplayName("\t\t\tComPort")]
            [Description("ComPort를 설정합니다.")]
            [TypeConverter(typeof(ComPortConverter))]
            public string ComPort
            {
                get { return comPort; }
                set { comPort = value; }
            }

            private SerialType serialType;
            /// <summary>
            /// Serial Type.
            /// </summary>
            [Category("Port")]
            [Description("SerialType을 설정합니다.")]
            [DisplayName("\t\tSerialType")]
            public SerialType SerialType
            {
                get { return serialType; }
                set { serialType = value; }
            }

            /// <summary>
            /// btnConnect_Click casts this enum to int and uses the result as the actual baud rate,
            /// both for SerialPort and for cesOpenPort.
            /// </summary>
            private Item.BaudRate baudRate;
            /// <summary>
            /// Baud Rate.
            /// </summary>
            [Category("Port")]
            [DisplayName("\tBaud Rate")]
            [Description("Baud Rate를 설정합니다.")]
            public Item.BaudRate BaudRate
            {
                get { return baudRate; }
                set { baudRate = value; }
            }

            /// <summary>
            /// Cast to int and used as the data bit count, both for Port.DataBits and for
            /// cesOpenPort.
            /// </summary>
            private Item.DataBit dataBit;
            /// <summary>
            ///  Data Bit.
            /// </summary>
            [Category("Port")]
            [DisplayName("Data Bit")]
            [Description("Data Bit를 설정합니다.")]
            public Item.DataBit DataBit
            {
                get { return dataBit; }
                set { dataBit = value; }
            }

            /// <summary>
            /// cesOpenPort receives the StopBits value as an int: None is 0, One is 1, Two is 2 and
            /// OnePointFive is 3.
            /// </summary>
            private StopBits stopBit;
            /// <summary>
            /// Stop Bit.
            /// </summary>
            [Category("Port")]
            [DisplayName("Stop Bit")]
            [Description("Stop Bit를 설정합니다.")]
            public StopBits StopBit
            {
                get { return stopBit; }
                set { stopBit = value; }
            }

            /// <summary>
            /// cesOpenPort receives the Parity value as an int, for example None as 0, Odd as 1 and
            /// Even as 2.
            /// </summary>
            private Parity parityBit;
            /// <summary>
            /// Parity Bit.
            /// </summary>
            [Category("Port")]
            [DisplayName("Parity Bit")]
            [Description("Parity Bit를 설정합니다.")]
            public Parity ParityBit
            {
                get { return parityBit; }
                set { parityBit = value; }
            }

            /// <summary>
            /// Handshake is applied only to the local SerialPort; cesOpenPort takes no handshake
            /// argument.
            /// </summary>
            private Handshake handShake;
            /// <summary>
            /// HandShake.
            /// </summary>
            [Category("Port")]
            [DisplayName("HandShake")]
            [Description("HandShake를 설정합니다.")]
            public Handshake HandShake
            {
                get { return handShake; }
                set { handShake = value; }
            }
            #endregion
        }

        /// <summary>
        /// Write-only. Setup collapses scMain.Panel1, the receive/send view, and State collapses
        /// Panel2, the grid view. A SplitContainer allows only one collapsed panel, so collapsing
        /// one brings the other back.
        /// </summary>
        private FormMode Mode
        {
            set
            {
                switch (value)
                {
                    case FormMode.Setup:
                        {
                            this.scMain.Panel1Collapsed = true;
                        }
                        break;

                    case FormMode.State:
                        {
                            this.scMain.Panel2Collapsed = true;
                        }
                        break;
                }
            }
        }

        #region Buton Event

        #region ※ Mode Change ※

        /// <summary>
        /// Set Form Mode(State -> Setup)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnSetup_Click(object sender, EventArgs e)
        {
            // Runs on first show through formSerial_Load, so the grid starts with the field
            // defaults. It refills pgParam from the last applied fields, and reassigning
            // SelectedObject makes the grid read them again. Indexing Item.comPort needs at least
            // one port entry.
            Mode = FormMode.Setup;

            // comPort is an index into Item.comPort, saved after a successful open, so the grid
            // reselects the same entry. Index 0 is the first listed port.
            pgParam.ComPort = Item.comPort[comPort];
            pgParam.BaudRate = baudRate;
            pgParam.DataBit = dataBit;
            pgParam.StopBit = stopBit;
            pgParam.ParityBit = parityBit;
            pgParam.HandShake = handshake;
            // serialType holds the enum's position, so a stored 2 shows as RS485. textZoom is
            // converted to text because the grid property is a string.
            pgParam.SerialType = (SerialType)serialType;
            pgParam.TextZoom = textZoom.ToString();

            pgSetup.SelectedObject = pgParam;
        }

        /// <summary>
        /// Set Form Mode(Setup -> State)
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnState_Click(object sender, EventArgs e)
        {
            // Only switches panels; no setting is applied until Connect is pressed.
            Mode = FormMode.State;
        }
        #endregion

        private void chkWrite_CheckedChanged(object sender, EventArgs e)
        {
            // Unchecked collapses the panel holding rtbSend and btnSend, and checked shows it. The
            // constructor checks the box, so the send area starts visible.
            this.scState_Main.Panel2Collapsed = (this.chkWrite.Checked == false) ? true : false;
        }

        /// <summary>
        /// Close the form if students click [Close] button
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void btnClose_Click(object sender, EventArgs e)
        {
            // Both Exit buttons come here. The close is cancelled in formSerialPort_FormClosing,
            // so an open link and its worker keep running while the form is hidden.
            this.Close();
        }


        #endregion

        /// <summary>
        /// Hide the form instead of closing it.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void formSerialPort_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Cancels the close whatever its reason, so the form object, its settings and its
            // connection state survive and the same window can be shown again.
            e.Cancel = true;
            Hide();
        }

        #region ※ Property Grid ※

        /// <summary>
        /// Holds the applied settings. pgSetup_PropertyValueChanged writes them, and
        /// btnConnect_Click and btnSetup_Click read them. The defaults are 9600 baud, 8 data bits,
        /// one stop bit, no parity, no handshake, RS232 and zoom 1. comPort is an index into
        /// Item.comPort and serialType is a SerialType position.
        /// </summary>
        private int comPort = 0;
        private Item.BaudRate baudRate = Item.BaudRate.BaudRate_9600;
        private Item.DataBit dataBit = Item.DataBit.DataBit_8;
        private StopBits stopBit = StopBits.One;
        private Parity parityBit = Parity.None;
        private Handshake handshake = Handshake.None; // Handshake.
        private int serialType = 0;
        private int textZoom = 1;

        /// <summary>
        /// One SerialInfo instance is reused for the life of the form, and btnConnect_Click reads
        /// the port entry text directly from it.
        /// </summary>
        private SerialInfo pgParam = new SerialInfo();
        /// <summary>
        /// PropertyGrid Value Changed.
        /// </summary>
        /// <param name="s"></param>
        /// <param name="e"></param>
        private void pgSetup_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            string str = e.ChangedItem.Value.ToString();
            if (str == null) return;

            // Dispatches on the grid label, tabs included, not on the property name. Enum.Parse
            // takes the member name the grid shows, for example "Two" becomes StopBits.Two.
            switch (e.ChangedItem.Label)
            {
                case "\t\t\tComPort":
                    // A port choice only decides the open path here. The port name itself is read
                    // again from pgParam.ComPort in btnConnect_Click.
                    SetComPort(str);
                    break;
                case "\t\tSerialType":
                    {
                        // Parses the name and keeps only its position, so "RS422" stores 1.
                        serialType = (int)(SerialType)Enum.Parse(typeof(SerialType), str);
                    }
                    break;
                case "\tBaud Rate":
                    {
                        baudRate = (Item.BaudRate)Enum.Parse(typeof(Item.BaudRate), str);
                    }
                    break;
                case "Data Bit":
                    {
                        dataBit = (Item.DataBit)Enum.Parse(typeof(Item.DataBit), str);
                    }
                    break;
                case "Stop Bit":
                    {
                        stopBit = (StopBits)Enum.Parse(typeof(StopBits), str);
                    }
                    break;
                case "Parity Bit":
                    {
                        parityBit = (Parity)Enum.Parse(typeof(Parity), str);
                    }
                    break;
                case "HandShake":
                    {
                        handshake = (Handshake)Enum.Parse(typeof(Handshake), str);
                    }
                    break;
                case "TextZoom":
                    {
                        // "2" sets textZoom to 2 and doubles the receive text size. The zoom
                        // change takes effect immediately, even before Connect.
                        textZoom = Convert.ToInt32(str);
                        rtbReceive.ZoomFactor = (float)textZoom;
                    }
                    break;
            }
        }

        /// <summary>
        /// These are filled by cesWriteString and cesCommCommit in btnSend_Click and compared
        /// afterwards; a difference is only logged.
        /// </summary>
        private int writeSize = 0;
        private int sendSize = 0;

        /// <summary>
        /// Convert ComPort Class.
        /// </summary>
        [ComVisible(false)]
        public class ComPortConverter : StringConverter
        {
            /// <summary>
            /// Converter Variable.
            /// </summary>
            /// <param name="context"></param>
            /// <returns></returns>
            public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
            {
                // Returning true makes the grid show a drop-down for ComPort.
                return true;
            }

            /// <summary>
            /// Converter Variable.
            /// </summary>
            /// <param name="context"></param>
            /// <returns></returns>
            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                // Exclusive means the grid accepts only a listed entry, not free text.
                return true;
            }

            /// <summary>
            /// Get PortList Value, Insert AddItem.
            /// </summary>
            /// <param name="context"></param>
            /// <returns></returns>
            public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
            {
                // Reads Item.comPort each time the list is requested. Every formSerial constructor
                // replaces that array, so the drop-down shows the list from the most recently
                // constructed form.
                return new StandardValuesCollection(Item.comPort);
            }
        }
        #endregion

        /// <summary>
        /// Set once in the constructor to the count of List.serialDevice at that moment.
        /// </summary>
        public readonly int formNumber = 0;
        private IContainer components = null;

        /// <summary>
        /// Created lazily by the Port property; the rest of the code goes through Port so the
        /// DataReceived handler is always attached.
        /// </summary>
        private SerialPort port;

		/// <summary>
		/// Serial Port Variable.
		/// </summary>
		private SerialPort Port
		{
			get
            {
                if (port == null)
                {
                    // These defaults are overwritten by btnConnect_Click before every open.
                    port = new SerialPort();
                    port.PortName = "COM1";
                    port.BaudRate = 9600;
                    port.DataBits = 8;
                    port.Parity = Parity.None;
                    port.Handshake = Handshake.None;
                    port.StopBits = StopBits.One;

                    // SerialPort raises DataReceived on a worker thread. The text is read there,
                    // and BeginInvoke then queues the append onto the UI thread that owns
                    // rtbReceive.
                    port.DataReceived += (sender, e) =>
                    {
                        string data = ((SerialPort)sender).ReadExisting();
                        // Keeps only the latest chunk; each event overwrites it.
                        receiveData = data;
                        this.BeginInvoke(new EventHandler(delegate
                        {
                            this.rtbReceive.AppendText(data);
                        }));
                    };
                }
				return port;
			}
		}

        private string receiveData = string.Empty;

        /// <summary>
        /// Reading this asks only the local SerialPort, creating it if needed. Setting it disables
        /// the grid and Connect while open, enables Disconnect, and for true also switches to State
        /// mode.
        /// </summary>
        private bool IsOpen
        {
            get
            {
                return Port.IsOpen;
            }
            set
            {
                this.pgSetup.Enabled = !value;
                this.btnConnect.Enabled = !value;
                this.btnDisconnect.Enabled = value;

                if (value) Mode = FormMode.State;
            }
        }

        public formSerial()
        {
            InitializeComponent();
            // Set PortList Value
            List<string> l = new List<string>(SerialPort.GetPortNames());
            // Looks up the device whose deviceType casts to 0 and whose name contains "IP"; if one
            // is found, one extra entry is added for it.
            DeviceInfo ipDevice = List.device.Find(x => (int)x.deviceType == 0 && x.name.Contains("IP"));
            bool bAddIP = false;
            this.pgSetup.SetParent(this);
            if (ipDevice != null)
            {
                // With device ID 5 this adds "[Node 05] COM00 (IP)". SetComPort later reads node 5
                // from it, but "P)" is not a number, so ch keeps its earlier value.
                l.Add(string.Format("[Node {0:00}] COM00 (IP)", ipDevice.ID));
                bAddIP = true;
            }
            if (AppSetup.serialModuleCount != 0)
            {
                if (List.device.Exists(x => x.deviceType == d.DevType.cEIP))
                {
                    // node is preset from the first cEIP device's ID; SetComPort overwrites it
                    // when an entry is chosen.
                    node = List.device.Find(x => x.deviceType == d.DevType.cEIP).ID;
                    for (int i = 0; i < AppSetup.serialModuleCount*4; i++)
                    {
                        // Each serial module adds four channel entries, so serialModuleCount = 2
                        // adds 8 entries. Channel numbers count from 01 when the IP entry was
                        // added, otherwise from 00.
                        l.Add(string.Format("[Node {0:00}] COM{1:00}", node, bAddIP ? i + 1 : i));
                    }
                }
            }
            // Example: with ports COM1 and COM3, no IP device, cEIP node 2 and one module, the
            // list is COM1, COM3, "[Node 02] COM00" up to "[Node 02] COM03".
            Item.comPort = l.ToArray();

            this.chkWrite.Checked = true;

            // Reads List.serialDevice.Count before this form is added anywhere by this code, so
            // the value is the count of forms that already exist.
            formNumber = List.serialDevice.Count;
        }

        /// <summary>
        /// Reads the open path from a ComPort entry: a local port, or a cEIP node and channel.
        /// </summary>
        private void SetComPort(string temp)
        {
            // Any entry without "Node" is a local port name such as "COM3"; node and ch are left
            // untouched.
            if (!temp.Contains("Node"))
            {
                deviceType = SerialDeviceType.COM;
                return;
            }
            // deviceType is set before parsing, so if a parse fails the path stays cEIP with the
            // old node or ch.
            deviceType = SerialDeviceType.cEIP;
            // For "[Node 02] COM03", "]" is at index 8, so characters 6 and 7 give node 2. The
            // last two characters give ch 3.
            if (!int.TryParse(temp.Substring(temp.IndexOf("]") - 2, 2), out node)) return;
            if (!int.TryParse(temp.Substring(temp.Length - 2, 2), out ch)) return;
        }

        private void btnConnect_Click(object sender, EventArgs e)
        {
            // A port left as the grid preselected it was never reported by a change, so its open
            // path is read from the entry here, as pgSetup_PropertyValueChanged does.
            if (deviceType == SerialDeviceType.NONE && pgParam.ComPort != null) SetComPort(pgParam.ComPort);
            // If no entry was ever parsed, deviceType is still NONE, no case matches and nothing
            // happens.
            switch(deviceType)
            {
    
                case SerialDeviceType.COM:
                    {
                        // Settings are applied only while the port is closed, because SerialPort
                        // refuses some changes, such as PortName, on an open port.
                        if (!Port.IsOpen)
                        {
                            // The entry text itself is the port name, so "COM3" opens COM3.
                            Port.PortName = pgParam.ComPort;
                            Port.BaudRate = (int)baudRate;
                            Port.DataBits = (int)dataBit;
                            port.StopBits = stopBit;
                            Port.Parity = parityBit;
                            Port.Handshake = handshake;
                            try
                            {
                                // Open throws if the port is missing or in use; the catch logs the
                                // exception and returns to setup mode with Connect enabled.
                                Port.Open();
                                IsOpen = true;
                                comPort = Item.comPort.ArrayFind(pgParam.ComPort);
                                Mode = FormMode.State;

                                formName = pgParam.ComPort.ToString();
                                this.Text = formName;

                                FormNameChangeEvent(this, new NameChangeEventArgs(formName));
                            }
                            catch (Exception ex)
                            {
                                ucLogView.log.Add(pgParam.ComPort, @"Port Open", ex.ToString(), 100, 1);
                                IsOpen = false;
                                Mode = FormMode.Setup;
                            }
                        }
                    }
                    break;
                
                case SerialDeviceType.cEIP:
                    {
                        // Passes the enum values as ints, so with the defaults it sends serialType
                        // 0, baudRate 9600, dataBit 8, stopBit 1 and parityBit 0. The call and its
                        // result are logged whatever the outcome.
                        errorCode = CEDLL.SafeNativeMethods.cesOpenPort(node, ch, serialType, (int)baudRate, (int)dataBit, (int)stopBit, (int)parityBit);
                        ucLogView.log.Add(
                            pgParam.ComPort,
                            "cesOpenPort",
                            string.Format("node : {0}. ch : {1}, serialType : {2}, baudRate : {3}, dataBit : {4}, stopBit : {5}, parityBit : {6}", node, ch, serialType, baudRate, dataBit, stopBit, parityBit),
                            errorCode,
                            1);

                        // On failure, the controls and mode stay as they were, so the user can
                        // change settings and retry.
                        if (errorCode != 0) return;

                        // Only reached with errorCode 0. The setter disables the grid and Connect
                        // and switches to State mode.
                        IsOpen = (errorCode == 0) ? true : false;

                        comPort = Item.comPort.ArrayFind(pgParam.ComPort);
                        // A new worker is made for each successful cEIP open. StateMonitor polls
                        // the channel until btnDisconnect_Click cancels it.
                        worker = new BackgroundWorker();
                        worker.WorkerSupportsCancellation = true;
                        worker.DoWork += new DoWorkEventHandler(StateMonitor);
                        worker.RunWorkerCompleted += new RunWorkerCompletedEventHandler(StateComplete);
                        worker.RunWorkerAsync();
                    }
                    break;
            }
        }

        /// <summary>
        /// state 동작 완료시 자동 호출되는 메서드
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateComplete(object sender, RunWorkerCompletedEventArgs e)
        {
        }

        /// <summary>
        /// StateMonitor checks CancellationPending on this field, not on its sender.
        /// </summary>
        private BackgroundWorker worker;

        /// <summary>
        /// 별도의 state로 백 그라운드에서 동작할 메서드 
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void StateMonitor(object sender, DoWorkEventArgs e)
        {
            // Runs on a thread-pool thread. Each pass checks for cancellation, then asks whether
            // data is ready, and if so reads the unread byte count into a builder sized to it and
            // appends the text on the UI thread.
            int ready = 0;
            uint unreadSize = 0;
            string tempStr = string.Empty;
            StringBuilder stringBuilder = new StringBuilder();
            int readSize = 0;
            while (true)
            {
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    return;
                }
                else
                {
                    CEDLL.SafeNativeMethods.cesIsDataReady(node, ch, ref ready);
                    if (ready == 1)
                    {
                        CEDLL.SafeNativeMethods.cesGetUnreadDataSize(node, ch, ref unreadSize);
                        stringBuilder.Clear();
                        stringBuilder.EnsureCapacity((int)unreadSize);
                        CEDLL.SafeNativeMethods.cesReadString(node, ch, (int)unreadSize, stringBuilder, ref readSize);
                        tempStr = stringBuilder.ToString();
                        // Drops characters past readSize; for example, with 12 characters in the
                        // builder and readSize 10, only the first 10 are kept.
                        if (stringBuilder.Length > readSize) tempStr = tempStr.Substring(0, readSize);                       

                        ucLogView.log.Add(
                            this.Text,
                            "cesReadString",
                            string.Format("Port : {0}. Node : {1}, Ch : {2}, BufSize : {3}, ReceiveData : {4}, ReadSize : {5}", pgParam.ComPort, node, ch, (int)unreadSize, tempStr, readSize),
                            errorCode,
                            2);

                        // Gives each pass its own copy, because tempStr is reused on the next pass
                        // before the queued append may run.
                        string chunk = tempStr;
                        rtbReceive.BeginInvoke(new EventHandler(delegate
                        {
                            this.rtbReceive.AppendText(chunk);
                        }));
                    }
                    // Pauses 10 ms on every pass, with or without data, which limits polling to
                    // about 100 checks per second.
                    System.Threading.Thread.Sleep(10);
                }
            }            
        }

        private void btnDisconnect_Click(object sender, EventArgs e)
        {
            switch (deviceType)
            {
                case SerialDeviceType.COM:
                    {
                        // Closing resets the controls through IsOpen, so Connect and the grid
                        // become usable again.
                        Port.Close();
                        IsOpen = false;
                    }
                    break;
                case SerialDeviceType.cEIP:
                    {
                        errorCode = CEDLL.SafeNativeMethods.cesClosePort(node, ch);
                        ucLogView.log.Add(
                            pgParam.ComPort,
                            "cesClosePort",
                            string.Format("node : {0}. ch : {1}", node, ch),
                            errorCode,
                            1);
                        // The controls return to the closed state only if cesClosePort succeeded.
                        // The worker is cancelled either way, and its loop exits at its next
                        // check.
                        IsOpen = (errorCode == 0) ? false : true;
                        if(worker != null) worker.CancelAsync();
                    }
                    break;
            }

        }

        private void btnSend_Click(object sender, EventArgs e)
        {
            // Leading and trailing whitespace is removed, and empty or whitespace-only text sends
            // nothing.
            string strSendData = this.rtbSend.Text.Trim();
            if (string.IsNullOrEmpty(strSendData)) return;
                        
            switch (deviceType)
            {
                case SerialDeviceType.COM:
                    {
                        
                        try
                        {
                            // WriteLine appends SerialPort.NewLine, "\n" by default, after the
                            // text.
                            Port.WriteLine(strSendData);
                            ucLogView.log.Add(pgParam.ComPort, @"Data Send", strSendData, 100, 1);
                        }
                        catch (Exception ex)
                        {
                            ucLogView.log.Add(pgParam.ComPort, @"Data Send", ex.ToString(), 100, 1);
                        }
                    }
                    break;
                case SerialDeviceType.cEIP:
                    {
                        // Sends the characters without a line ending and passes the character
                        // count as numBytes; for "ABC" that is 3.
                        errorCode = CEDLL.SafeNativeMethods.cesWriteString(node, ch, strSendData.Length, strSendData.ToCharArray(), ref writeSize);
                        ucLogView.log.Add(
                            pgParam.ComPort,
                            "cesWriteString", 
                            string.Format("node : {0}, ch : {1}, numBytes : {2}, writeSize : {3}", node, ch, strSendData.Length, writeSize),
                            errorCode,
                            1);

                        if (errorCode != 0) return;

                        // The written data is committed only if the write succeeded, and each step
                        // stops on a nonzero errorCode.
                        errorCode = CEDLL.SafeNativeMethods.cesCommCommit(node, ch, ref sendSize);
                        ucLogView.log.Add(
                            pgParam.ComPort,
                            "cesCommCommit",
                            string.Format("node : {0}, ch : {1}, sendSize : {2}", node, ch, sendSize),
                            errorCode,
                            1);
                        if (errorCode != 0) return;

                        if (writeSize != sendSize)
                        {
                            ucLogView.log.Add(
                                pgParam.ComPort,
                                @"Send Data",
                                string.Format("node : {0}, ch : {1}, writeSize : {2}, sendSize : {3}", node, ch, writeSize, sendSize),
                                100,
                                1);
                        }
                    }
                    break;
            }
        }

        private void rtbReceive_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-click clears the view. For a cEIP channel it also calls cesTxReset and
            // cesRxReset on the node and channel, ignoring their results.
            this.rtbReceive.Clear();

            if (deviceType == SerialDeviceType.cEIP)
            {
                CEDLL.SafeNativeMethods.cesTxReset(node, ch);
                CEDLL.SafeNativeMethods.cesRxReset(node, ch);
            }
        }

        private void clearToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Clears only the displayed text; unlike double-click, it makes no channel call.
            this.rtbReceive.Clear();
        }

        private void saveToFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            SaveFileDialog dialog = new SaveFileDialog();

            dialog.Filter = "Serial Data File|*.txt";
            dialog.FileName = "SerialData.txt";
            // The dialog starts in the WorkData folder under the application's startup path.
            dialog.InitialDirectory = string.Format(@"{0}\WorkData", Application.StartupPath);
            dialog.Title = "Save The SerialData to txt file format";

            if (dialog.ShowDialog() == DialogResult.OK)
            {
                string str = dialog.FileName.ToString();

                // Creates the chosen file or overwrites an existing one, writing the receive text
                // followed by a line ending.
                using (System.IO.StreamWriter file = new System.IO.StreamWriter(str))
                {
                    file.WriteLine(this.rtbReceive.Text);
                }
            }
        }

        private void formSerial_Load(object sender, EventArgs e)
        {
            // Simulates a Setup click, so the form opens on the grid view with pgParam filled.
            this.btnSetup.PerformClick();
        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing"></param>
        protected override void Dispose(bool disposing)
        {
            // components holds the cmsMenu context menu, which was created with this container.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// In this layout, scMain.Panel1 holds the state view, with the menu row, the receive box
        /// and the send row, and Panel2 holds the setup view, with the menu row, the grid, Connect
        /// and Disconnect. This method also attaches every event handler used above, and both Exit
        /// buttons share btnClose_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.scSetup = new System.Windows.Forms.SplitContainer();
            this.tlpSetupMenu = new System.Windows.Forms.TableLayoutPanel();
            this.btnState = new System.Windows.Forms.Button();
            this.btnClose2 = new System.Windows.Forms.Button();
            this.tlpSetup = new System.Windows.Forms.TableLayoutPanel();
            this.pgSetup = new MyPropertyGrid();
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
            this.scSetup.Panel1.Controls.Add(this.tlpSetupMenu);
            this.scSetup.Panel1MinSize = 50;
            this.scSetup.Panel2.Controls.Add(this.tlpSetup);
            this.scSetup.Size = new System.Drawing.Size(386, 370);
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
            this.tlpSetupMenu.Size = new System.Drawing.Size(386, 70);
            this.tlpSetupMenu.TabIndex = 1;
            // 
            // btnState
            // 
            this.btnState.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnState.BackColor = System.Drawing.Color.White;
            this.btnState.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnState.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnState.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnState.ForeColor = System.Drawing.Color.Black;
            this.btnState.Image = global::QualeRio.Properties.Resources.AI;
            this.btnState.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnState.Location = new System.Drawing.Point(3, 3);
            this.btnState.Name = "btnState";
            this.btnState.Size = new System.Drawing.Size(90, 64);
            this.btnState.TabIndex = 0;
            this.btnState.Text = "State";
            this.btnState.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnState.UseVisualStyleBackColor = false;
            this.btnState.Click += new System.EventHandler(this.btnState_Click);
            // 
            // btnClose2
            // 
            this.btnClose2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose2.BackColor = System.Drawing.Color.White;
            this.btnClose2.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose2.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose2.ForeColor = System.Drawing.Color.Black;
            this.btnClose2.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose2.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose2.Location = new System.Drawing.Point(291, 3);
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
            this.tlpSetup.Size = new System.Drawing.Size(386, 296);
            this.tlpSetup.TabIndex = 1;
            // 
            // pgSetup
            // 
            this.pgSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.tlpSetup.SetColumnSpan(this.pgSetup, 4);
            this.pgSetup.HelpBackColor = System.Drawing.Color.White;
            this.pgSetup.LineColor = System.Drawing.SystemColors.Control;
            this.pgSetup.Location = new System.Drawing.Point(3, 3);
            this.pgSetup.Name = "pgSetup";
            this.pgSetup.Size = new System.Drawing.Size(380, 230);
            this.pgSetup.TabIndex = 0;
            this.pgSetup.PropertyValueChanged += new System.Windows.Forms.PropertyValueChangedEventHandler(this.pgSetup_PropertyValueChanged);
            // 
            // btnDisconnect
            // 
            this.btnDisconnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnDisconnect.BackColor = System.Drawing.Color.White;
            this.btnDisconnect.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnDisconnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnDisconnect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnDisconnect.ForeColor = System.Drawing.Color.Black;
            this.btnDisconnect.Image = global::QualeRio.Properties.Resources.DisConnect;
            this.btnDisconnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnDisconnect.Location = new System.Drawing.Point(291, 239);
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
            this.btnConnect.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnConnect.BackColor = System.Drawing.Color.White;
            this.btnConnect.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnConnect.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnConnect.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnConnect.ForeColor = System.Drawing.Color.Black;
            this.btnConnect.Image = global::QualeRio.Properties.Resources.Connect;
            this.btnConnect.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnConnect.Location = new System.Drawing.Point(195, 239);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(90, 54);
            this.btnConnect.TabIndex = 1;
            this.btnConnect.Text = "Connect";
            this.btnConnect.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnConnect.UseVisualStyleBackColor = false;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // scMain
            // 
            this.scMain.Dock = System.Windows.Forms.DockStyle.Fill;
            this.scMain.Location = new System.Drawing.Point(6, 6);
            this.scMain.Name = "scMain";
            this.scMain.Panel1.Controls.Add(this.scState);
            this.scMain.Panel2.Controls.Add(this.scSetup);
            this.scMain.Size = new System.Drawing.Size(741, 370);
            this.scMain.SplitterDistance = 351;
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
            this.scState.Panel1.Controls.Add(this.tlpMenu);
            this.scState.Panel1MinSize = 50;
            this.scState.Panel2.Controls.Add(this.scState_Main);
            this.scState.Size = new System.Drawing.Size(351, 370);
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
            this.tlpMenu.Size = new System.Drawing.Size(351, 70);
            this.tlpMenu.TabIndex = 1;
            // 
            // btnClose
            // 
            this.btnClose.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnClose.BackColor = System.Drawing.Color.White;
            this.btnClose.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btnClose.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnClose.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnClose.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnClose.ForeColor = System.Drawing.Color.Black;
            this.btnClose.Image = global::QualeRio.Properties.Resources.Close;
            this.btnClose.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnClose.Location = new System.Drawing.Point(264, 3);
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
            this.btnSetup.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSetup.BackColor = System.Drawing.Color.White;
            this.btnSetup.FlatAppearance.BorderColor = System.Drawing.Color.LightSteelBlue;
            this.btnSetup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSetup.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSetup.ForeColor = System.Drawing.Color.Black;
            this.btnSetup.Image = global::QualeRio.Properties.Resources.Tool_Setup;
            this.btnSetup.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.btnSetup.Location = new System.Drawing.Point(3, 3);
            this.btnSetup.Name = "btnSetup";
            this.btnSetup.Size = new System.Drawing.Size(81, 64);
            this.btnSetup.TabIndex = 0;
            this.btnSetup.Text = "Setup";
            this.btnSetup.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            this.btnSetup.UseVisualStyleBackColor = false;
            this.btnSetup.Click += new System.EventHandler(this.btnSetup_Click);
            // 
            // chkWrite
            // 
            this.chkWrite.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.chkWrite.Appearance = System.Windows.Forms.Appearance.Button;
            this.chkWrite.AutoSize = true;
            this.chkWrite.BackColor = System.Drawing.Color.White;
            this.chkWrite.FlatAppearance.BorderColor = System.Drawing.Color.LightSlateGray;
            this.chkWrite.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.chkWrite.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.chkWrite.ForeColor = System.Drawing.Color.Black;
            this.chkWrite.Image = global::QualeRio.Properties.Resources.Tool_Installer;
            this.chkWrite.ImageAlign = System.Drawing.ContentAlignment.TopCenter;
            this.chkWrite.Location = new System.Drawing.Point(90, 3);
            this.chkWrite.Name = "chkWrite";
            this.chkWrite.Size = new System.Drawing.Size(81, 64);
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
            this.scState_Main.Panel1.BackColor = System.Drawing.SystemColors.Control;
            this.scState_Main.Panel1.Controls.Add(this.rtbReceive);
            this.scState_Main.Panel2.Controls.Add(this.tlpWrite);
            this.scState_Main.Size = new System.Drawing.Size(351, 296);
            this.scState_Main.SplitterDistance = 241;
            this.scState_Main.TabIndex = 1;
            // 
            // rtbReceive
            // 
            this.rtbReceive.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbReceive.BackColor = System.Drawing.Color.White;
            this.rtbReceive.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbReceive.ContextMenuStrip = this.cmsMenu;
            this.rtbReceive.DetectUrls = false;
            this.rtbReceive.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rtbReceive.Location = new System.Drawing.Point(3, 3);
            this.rtbReceive.Name = "rtbReceive";
            this.rtbReceive.ReadOnly = true;
            this.rtbReceive.Size = new System.Drawing.Size(348, 235);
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
            this.tlpWrite.Size = new System.Drawing.Size(351, 51);
            this.tlpWrite.TabIndex = 0;
            // 
            // rtbSend
            // 
            this.rtbSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.rtbSend.BackColor = System.Drawing.Color.White;
            this.rtbSend.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.rtbSend.ForeColor = System.Drawing.SystemColors.WindowText;
            this.rtbSend.Location = new System.Drawing.Point(3, 3);
            this.rtbSend.Name = "rtbSend";
            this.rtbSend.Size = new System.Drawing.Size(285, 45);
            this.rtbSend.TabIndex = 0;
            this.rtbSend.Text = "";
            // 
            // btnSend
            // 
            this.btnSend.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.btnSend.BackColor = System.Drawing.Color.SteelBlue;
            this.btnSend.FlatAppearance.BorderSize = 0;
            this.btnSend.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnSend.Font = new System.Drawing.Font("굴림", 9F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btnSend.ForeColor = System.Drawing.Color.White;
            this.btnSend.Location = new System.Drawing.Point(294, 3);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(54, 45);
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
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(753, 382);
            this.Controls.Add(this.scMain);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.SizableToolWindow;
            this.Name = "formSerial";
            this.Padding = new System.Windows.Forms.Padding(6);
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

        private System.Windows.Forms.SplitContainer scSetup;
        private System.Windows.Forms.TableLayoutPanel tlpSetupMenu;
        private System.Windows.Forms.Button btnState;
        private System.Windows.Forms.Button btnClose2;
        private MyPropertyGrid pgSetup;
        private System.Windows.Forms.SplitContainer scMain;
        private System.Windows.Forms.SplitContainer scState;
        private System.Windows.Forms.TableLayoutPanel tlpMenu;
        private System.Windows.Forms.Button btnClose;
        private System.Windows.Forms.Button btnSetup;
        private System.Windows.Forms.CheckBox chkWrite;
        private System.Windows.Forms.SplitContainer scState_Main;
        private System.Windows.Forms.RichTextBox rtbReceive;
        private System.Windows.Forms.TableLayoutPanel tlpWrite;
        private System.Windows.Forms.RichTextBox rtbSend;
        private System.Windows.Forms.Button btnSend;
        private System.Windows.Forms.TableLayoutPanel tlpSetup;
        private System.Windows.Forms.Button btnConnect;
        private System.Windows.Forms.ContextMenuStrip cmsMenu;
        private System.Windows.Forms.ToolStripMenuItem clearToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveToFileToolStripMenuItem;
        /// <summary>
        /// This is the only control declared public, so code outside the form can reach the
        /// Disconnect button.
        /// </summary>
        public System.Windows.Forms.Button btnDisconnect;
    }
}
