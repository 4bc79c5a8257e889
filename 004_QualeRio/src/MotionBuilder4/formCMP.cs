/*
 * A docking form for compare settings, tied to one device handle and device type. The constructor
 * stores both and sets one-point mode before the designer controls and the list are built. On load
 * it clicks the setup radio button. UpdateForm creates a setup object that matches the device type
 * and shows it in the property grid.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;
using WeifenLuo.WinFormsUI.Docking;

using static System.Windows.Forms.VisualStyles.VisualStyleElement.ListView;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.Window;
using static System.Windows.Forms.VisualStyles.VisualStyleElement.ProgressBar;



using BIT = System.Byte;
using DAT = System.UInt32;
using DEV = System.UInt32;
using SHORT = System.UInt16;
using DWORD = System.UInt32;

using nint = System.Int32;

namespace MotionBuilder4 {
    [System.Runtime.InteropServices.ComVisible(false)]
    public partial class formCMP : DockContent {

        // 디바이스 별 리스트별 설정 (1포인트)
        private CmpPoint_One cmpPoint_One;
        // 디바이스 별 리스트별 설정 (다중포인트)
        private CmpPoint_Multi cmpPoint_Multi;
        // 디바이스 별 테이블 설정
        private dynamic cmpSetup;

        // 디바이스 별 테이블 (input)
        private int cmpAxisNumber; // Axis   
        private int cmpLogic;
        private int cmpSource;
        private int cmpMethod;
        private int cmpPulseWidth;
        private int cmpDuration;
        private int cmpOutChannel;
        private int cmpHandlerType;        

        // Form 설정
        internal const int WM_APP = 0x8000;
        /// <summary>
        /// WM_APP is 0x8000, the start of the range Windows leaves for application-defined
        /// messages, so this message is 0x8000 + 2 = 0x8002.
        /// </summary>
        internal const int WMU_CmpInterrupt = WM_APP + 2;
        /// <summary>
        /// True only when the device type is DAQ_DX.
        /// </summary>
        private bool isOnePoint;
        private int errorCode;
        private d.DevType deviceType;
        private nint hDevice;
        private int selectedRowIndex;
        private int selectedColumnIndex;
        private int prvRowIndex;
        private int prvColumnIndex;
        private int lvWidth = 0;
        private int lvHeight = 0;

        private List<CmpAxis> AxisList;
        private ListViewItem tempLvItem;
        /// <summary>
        /// Maps an axis number to a position, presumably in AxisList.
        /// </summary>
        private Dictionary<int, int> axisToIndex;

        // ProgressBar
        public BackgroundWorker worker;
        private int cmpCount;
        private int progressIndex;

        private IContainer components;
        private TableLayoutPanel tlpControl;
        private CustomListView lvwItem;
        private Button btnRegister;
        private Button btnUp;
        private Button btnDown;
        private Button btnDelete;
        private Button btnClear;
        private ColumnHeader No;
        private Button btnSave;
        private Button btnLoad;
        private OpenFileDialog dlgOpenFile;
        private PropertyGrid pgSetup;
        private RadioButton rdoPoint;
        private RadioButton rdoSetup;
        private SplitContainer scMain;
        private TableLayoutPanel tlpSetup;
        private System.Windows.Forms.ProgressBar pgbUpdate;
        private ToolTip ttInfo;
        private Button btnModify;
        private MyButton btnStop;
        private MyButton btnStart;



        /// <summary>
        /// deviceType, hDevice and isOnePoint are already set when InitControls and InitList run,
        /// so both can read them.
        /// </summary>
        public formCMP(int _deviceType_Index, nint hDevice) {
            this.deviceType = (d.DevType)_deviceType_Index;
            this.hDevice = hDevice;
            isOnePoint = deviceType == d.DevType.DAQ_DX; // Device전용

            InitializeComponent();

            InitControls();

            InitList();
        }

        private void formCMP_Load(object sender, EventArgs e) {
            // PerformClick raises the radio button's Click event as if the user had clicked it.
            rdoSetup.PerformClick();
        }

        private void UpdateForm(object sender, EventArgs e) {
            // Any other device type matches no case, so cmpSetup keeps its earlier value. The
            // first time, that value is null, and the grid then shows nothing.
            switch (deviceType) {
                case d.DevType.PCI_Pulse:
                    // cmpSetup is dynamic because each device type uses a different setup class.
                    cmpSetup = new CmpSetup_Pulse();
                    break;
                case d.DevType.EtherCAT:
                    cmpSetup = new CmpSetup_ECAT();
                    break;
                case d.DevType.DAQ_DX:
                    cmpSetup = new CmpSetup_DX();
                    break;
            }

            // The PropertyGrid lists the public properties of the chosen object for editing.
            pgSetup.SelectedObject = cmpSetup;
            pgSetup.Refresh();
            return;
        }
    }
}
