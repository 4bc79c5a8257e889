using System;
using System.Collections.Generic;
using System.IO;
using System.Windows.Forms;
using ElvaVia.IO;
using System.Xml.Serialization;


namespace ElvaVia
{
    /// <summary>
    /// Serialized with DeviceType and ID as XML attributes; both are get-only, backed by readonly
    /// fields.
    /// </summary>
    [XmlRoot("Device")]
    public abstract class Info_Dev
    {
        #region Field

        private string name = "Unknown Device";
        private readonly DevType deviceType = DevType.NONE;
        private readonly int deviceID = -1;
        /// <summary>
        /// Zero until a device is opened; nothing shown here assigns it.
        /// </summary>
        internal IntPtr deviceHandle = IntPtr.Zero;
        private readonly int deviceIndex = -1;
        public DeviceProperty deviceProperty = DeviceProperty.NONE;

        protected bool deviceEmergency = false;
        /// <summary>
        /// -1 is outside the emergency state, so the first getter call logs only if the board
        /// reports emergency.
        /// </summary>
        protected int tempEmergency = -1;

        public SupportMotionFunction supportMotionFunction = SupportMotionFunction.NONE;
        public SupportDevFunction supportDevFunction = SupportDevFunction.NONE;

        protected bool isVersionMatch = false;
        //이 디바이스의 드라이버 버전과 코드의 버전이 일치하는 지 여부를 확인
        public string deviceCode = string.Empty;
        public int slaveCount = 0;
        /// <summary>Axes the device can drive (the EtherCAT configurator checks the scanned 402 slaves against it).</summary>
        public int MaxAxisCount = 64;

        #region Name & Type

        #region Name

        public string Name
        {
            get { return name; }
            set { name = value; }
        }

        #endregion Name

        #region Type

        [XmlAttribute("Type")]
        public DevType DeviceType
        {
            get { return deviceType; }
        }

        #endregion Type

        #region ID

        [XmlAttribute("ID")]
        public int ID
        {
            get { return deviceID; }
        }

        #endregion ID

        #endregion Name & Type

        #region Handle & Index & OriginProperty
        public IntPtr DeviceHandle
        {
            get { return deviceHandle; }
        }

        public int DeviceIndex
        {
            get { return deviceIndex; }
        }

        public int Index
        {
            get { return deviceIndex; }
        }

        public DeviceProperty DeviceProperty
        {
            get { return deviceProperty; }
        }

        #endregion Handle & Index & OriginProperty

        #region Motion & IO & Func

        /// <summary>
        /// 모션 컨트롤러를 사용하는 디바이스에서 모션 축 정보를 가지고 있는 리스트
        /// </summary>
        public List<Info_Mot> motionList = new List<Info_Mot>();

        #region DeviceCtrl Slot

        public List<DevInfo_IO> diList = new List<DevInfo_IO>(); //DI
        public List<DevInfo_IO> doList = new List<DevInfo_IO>(); //DO

        public List<DevInfo_IO> aiList = new List<DevInfo_IO>(); //AI
        public List<DevInfo_IO> aoList = new List<DevInfo_IO>(); //AO

        public List<DevInfo_IO> cntList = new List<DevInfo_IO>(); //Counter
        public List<DevInfo_IO> pgList = new List<DevInfo_IO>(); //Pulse Generator

        public List<DevInfo_IO> serialList = new List<DevInfo_IO>(); //SerialPort

        public List<DevInfo_IO> unKnownList = new List<DevInfo_IO>(); //Etc

        #endregion DeviceCtrl

        #endregion Motion & IO & Func

        #region Error Code
        /// <summary>
        /// 에러가 발생했을 때 각 모션 메소드를 호출한 이후 설정 해두는 값.
        /// </summary>
        public int errorCode = 0;
        protected const int SMTMC_OK = 0;
        #endregion Error Code

        #region Device Status & Function

        /// <summary>
        /// 파이프를 함수를 통하여 연결 할 수 있는지를 결정하는 flag
        /// </summary>
        public bool canLoad = true;

        #region Version

        #region Firmware

        /// <summary>
        /// Firmware version fields are not filled by ReadVersion.
        /// </summary>
        public string tempVer_FW = string.Empty;
        public string ver_Fw = string.Empty;
        public int curVer_FW;

        #endregion Firmware

        public string ver_Drv = string.Empty;
        public string ver_Lib = string.Empty;

        protected int curVer_Drv;
        protected int curVer_Lib;

        #region Compare

        public string comp_Fw_Drv = "Not compared";
        public string comp_Fw_Lib = "Not compared";
        public string comp_Drv_Lib = "Not compared";

        #endregion Compare

        #region CorrectVersion

        public string ver_Corr_Drv = "Not compared";
        public string ver_Corr_Lib = "Not compared";

        #endregion CorrectVersion

        #region Path

        public string drvPath = "File not found";
        public string infPath = "File not found";
        public string libPath = "File not found";

        #endregion Path

        #endregion Version

        /// <summary>
        /// 비상모드 사용시에 모든 동작이 감속 정지인지 급정지인지 여부.
        /// </summary>
        protected int isDecelStop;

        /// <summary>
        /// 여러 축의 모션을 동기 시킬 때 active 설정 관련
        /// </summary>
        public bool SyncAxisEnable = true;
        #endregion Device Status & Function

        #endregion Field

        #region Getter

        public bool HasMotion
        {
            get { return motionList.Count > 0; }
        }

        /// <summary>
        /// Throws when motionList is empty; check HasMotion first.
        /// </summary>
        public Info_Mot Motion
        {
            get { return motionList[0]; }
        }


        #endregion Getter

        public Platform platform;
        public Info_Dev parent; //paramater가 초기화 이전에 지정되어서 constructor에서 제외


        public Info_Dev(string deviceName, DevType deviceType, int deviceID)
        {
            this.name = deviceName;
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            // The index equals the number of devices registered before this one, so it depends on
            // construction order.
            this.deviceIndex = WelredexSys.Devices.Count;
            // Throws if the platform table has no entry for this device type.
            this.platform = PlatformInfo.t.Get(deviceType);
        }//constructor
		
		public void Dispose()
        {
            // After Dispose these lists are null, and HasMotion or Motion will throw.
            motionList = null;
            diList = null;
            doList = null;
        }//Dispose

       

        #region Compare Version Functions

        protected abstract void SetSupportedFunction();

        protected abstract void CompareVersion();

        /// <summary>
        /// 디바이스 FW, Driver, Library, SupportFunction을 확인한다.
        /// </summary>
        /// <returns>성공 시 0, 실패 시 -1</returns>
        public int GetVersion()
        {
            // Order matters: versions are read, then compared, then features set. An exception in
            // ReadVersion skips the other two and returns -1.
            try
            {
                ReadVersion();
                CompareVersion();
                SetSupportedFunction();
                Log.Add(new LogInfo(Name, "CheckVersion", string.Format("FW : {0}. Drv: {1}. Lib : {2}. Func : {3}", ver_Fw, ver_Drv, ver_Lib, supportMotionFunction), LogLevel.NONE));
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo(Name, "GetVersion", ex));
                return -1;
            }
            return 0;
        }//CheckVersion

        /// <summary>
        /// 디바이스의 Driver & Library & Firmware & FUNCTION 버전을 체크할 수 있도록 디바이스 타입 변경
        /// </summary>
        private int CheckDeviceType()
        {
            // Aliased types share a parent type's version data, for example FIB is checked as
            // PCI_R0040.
            int deviceType = (int)this.DeviceType;

            // VIRTUAL_MASTER type을 VIRTUAL_TIMER type으로 변경
            if (deviceType == (int)DevType.VIRTUAL_MASTER)
                deviceType = (int)DevType.VIRTUAL_TIMER;
            // VIRTUAL_EXT type과 FIRTUAL_SQUARE type을 VIRTUAL_CNT type으로 변경
            if (deviceType == (int)DevType.VIRTUAL_EXT || deviceType == (int)DevType.VIRTUAL_SQUARE)
                deviceType = (int)DevType.VIRTUAL_CNT;
            // FIB type을 PCI_R0040 type으로 변경
            if (deviceType == (int)DevType.FIB)
                deviceType = (int)DevType.PCI_R0040;

            return deviceType;
        }//CheckDeviceType

        private void ReadVersion()
        {
            // The mapped type is computed but not used below.
            int deviceType = CheckDeviceType();

            // 각 디바이스 타입에 파라미터 설정

            drvPath = platform.Driver;
            // When platform.Driver is empty, drvPath stays empty and the default "File not found"
            // is overwritten.
            if (!string.IsNullOrEmpty(platform.Driver))
                drvPath = string.Format("{0}\\drivers\\{1}.sys", Environment.SystemDirectory, platform.Driver);

            libPath = string.Format("{0}\\{1}", Environment.SystemDirectory, platform.DLL);
            // Falls back to the application folder when the DLL is not in the system directory.
            if (!File.Exists(libPath))
                libPath = string.Format("{0}\\{1}", Application.StartupPath, platform.DLL);

            #region cal version /////////

            // drvPath is null only when platform.Driver is null; an empty path still enters this
            // block.
            if (drvPath != null)
            {
                infPath = this.drvPath.Replace(".sys", ".inf");
                if (File.Exists(drvPath))
                    ver_Drv = Func.fileVersionInfo(drvPath);
                // If the driver file was missing, ver_Drv stays empty, and int.Parse throws on it;
                // the exception aborts GetVersion.
                var drvParts = ver_Drv.Split('.');
                string calVer_Drv = String.Format("{0:00}{1:00}{2:00}{3:00}", int.Parse(drvParts[0]), int.Parse(drvParts[1]), int.Parse(drvParts[2]), int.Parse(drvParts[3]));

                int.TryParse(calVer_Drv, out curVer_Drv);
            }

            if (File.Exists(libPath))
                ver_Lib = (Func.fileVersionInfo(libPath)).Replace(",", ".").Replace(" ", "");

            var libParts = ver_Lib.Split('.');
            // Needs exactly four or more numeric parts; fewer parts throw
            // IndexOutOfRangeException.
            string calVer_Lib = String.Format("{0:00}{1:00}{2:00}{3:00}", int.Parse(libParts[0]), int.Parse(libParts[1]), int.Parse(libParts[2]), int.Parse(libParts[3]));

            // On overflow TryParse leaves curVer_Lib at 0 without throwing.
            int.TryParse(calVer_Lib, out curVer_Lib);

            #endregion cal version /////////
        }//ReadVersion

        #endregion Compare Version Functions

        #region Emergency


        public abstract bool Emergency { get; set; }       

        #endregion Emergency

        #region Reset

        /// <summary>
        /// Device 내부의 FW를 다시 로드한다(Power Reset과 동일).
        /// </summary>
        /// <returns></returns>
        public abstract bool ResetFW();

        public abstract bool ResetComm();

        public abstract bool ResetDevice();

        #endregion Reset

        public abstract bool UnloadDevice();

        /// <summary>
        /// Whether the device's firmware/driver/library versions match.
        /// </summary>
        public bool IsVersionMatch { get { return isVersionMatch; } }

        /// <summary>
        /// 이 장비에 대한 버전을 얻어 비교를 진행했고 결과를 다 값고 있는지 여부
        /// (각 라이브러리는 파이프를 열 때 버전을 얻어 비교함)
        /// </summary>
        public bool IsVersionCompared { get; protected set; }
    }
}
