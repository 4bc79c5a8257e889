using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;

namespace ElvaVia
{
    /// <summary>
    /// The system: the loaded devices, the one selected and the load errors. (Files name it
    /// ZalmeRex and ComiSys too; those callers use this class.)
    /// </summary>
    public static partial class WelredexSys
    {
        public static List<Info_Dev> devices = new List<Info_Dev>();
        public static List<DeviceLoadError> devLoadErrorList = new List<DeviceLoadError>();
        public static DeviceLoadOption DeviceLoadOption = new DeviceLoadOption();

        public static List<Info_Dev> Devices { get { return devices; } }

        /// <summary>
        /// The device the screens work on; a change is told to deviceNumberChangeEvent's subscribers.
        /// </summary>
        public static Info_Dev Device
        {
            get { return device; }
            set
            {
                if (device == value) return;
                Device_prv = device;
                device = value;
                // the home modes its axes take (the older model's current motion chose them so)
                if (device != null) Item.homeMode = device.DeviceProperty == DeviceProperty.ETHERCAT ? Item.homeMode_E : Item.homeMode_P;
                // The axis the screens work on follows to the selected device (its first axis).
                if (device != null && device.HasMotion && device.Motion.axisList.Count > 0 && !device.Motion.axisList.Contains(Axes.Axis))
                    Axes.Axis = device.Motion.axisList[0];
                // Each screen is told on its own: one that fails (a closed one, or one that needs a device) is logged
                // and does not keep the others, or the scan that changed the device, from going on.
                if (deviceNumberChangeEvent != null)
                    foreach (EventHandler h in deviceNumberChangeEvent.GetInvocationList())
                    {
                        try { h(null, EventArgs.Empty); }
                        catch (Exception ex) { Log.Add(new LogInfo("WelredexSys", "deviceNumberChangeEvent", ex)); }
                    }
            }
        }
        static Info_Dev device;

        /// <summary>
        /// The motion of the selected device.
        /// </summary>
        public static Info_Mot Motion { get { return Device.Motion; } }
    }

    public class DeviceLoadOption
    {
        /// <summary>
        /// Servo-network nodes are all-net (aNM/aNS) rather than ce models.
        /// </summary>
        public bool isAllNet = false;
        /// <summary>
        /// QualeRio's scan options: check the drivers first, reset the pulse board on load, and how many cEIP nodes
        /// to search for how long (ms).
        /// </summary>
        public bool driverCheck = true;
        public int isDeviceReset = 0;
        public bool isDioDevLoadOnPulse = true;
        public int nodeCountForScan = 4;
        public uint nodeScanTimeOut = 4;
        /// <summary>QualeRio's device list shows the motion I/O rows (saved with the main window's layout).</summary>
        public bool motionIoVisible = false;
    }

    public class DeviceLoadError
    {
        public string title;
        public DevLoadErrorEnum error;
        public string detail;
        public string devName = string.Empty;

        public DeviceLoadError(string title, DevLoadErrorEnum error, string detail)
        {
            this.title = title;
            this.error = error;
            this.detail = detail;
        }
    }

    public static partial class AppState
    {
        /// <summary>
        /// Type of the board (or node) being loaded: tags the load's log entries and errors.
        /// </summary>
        public static DevType loadingDeviceType = DevType.NONE;
        public static int duplicatedIndexCount = 0;
    }

    /// <summary>
    /// Library files of one device type (read for the version check).
    /// </summary>
    public partial class Platform
    {
        public DevType Type;
        public string Name;
        public string DLL;
        public string Driver;

        public Platform(DevType type, string name, string dll, string driver)
        {
            Type = type;
            Name = name;
            DLL = dll;
            Driver = driver;
        }
    }

    public class PlatformInfo
    {
        public static readonly PlatformInfo t = new PlatformInfo();

        /// <summary>
        /// The scan platforms (cEIP to CNet, the types QualeRio's scan walks) and NONE; every type's platform is in Get.
        /// </summary>
        public Dictionary<DevType, Platform> dicPlatform = new Dictionary<DevType, Platform>();
        readonly Dictionary<DevType, Platform> allPlatforms = new Dictionary<DevType, Platform>();

        public Platform Get(DevType type) { return allPlatforms[type]; }

        private PlatformInfo()
        {
            foreach (DevType type in Enum.GetValues(typeof(DevType)))
            {
                Type wrapper;
                switch (type)
                {
                    case DevType.PCI_Pulse: wrapper = typeof(CMM.SafeNativeMethods); break;
                    case DevType.EtherCAT: wrapper = typeof(EtherCAT.SafeNativeMethods); break;
                    case DevType.Soft_EtherCAT: wrapper = typeof(EtherCAT.SoftECAT.SafeNativeMethods); break;
                    case DevType.cEIP: wrapper = typeof(CEDLL.SafeNativeMethods); break;
                    case DevType.CNet: wrapper = typeof(CNet.SafeNativeMethods); break;
                    case DevType.DAQ_SD: wrapper = typeof(ComiDll.SafeNativeMethods); break;
                    case DevType.DAQ_LX: wrapper = typeof(ComidasLX.SafeNativeMethods); break;
                    case DevType.DAQ_DX: wrapper = typeof(WelredexDx.SafeNativeMethods); break;
                    case DevType.RTEX:
                    case DevType.RTEX_Slave: wrapper = typeof(WelredexRTEX.SafeNativeMethods); break;
                    case DevType.MLink2:
                    case DevType.MLink2_Slave: wrapper = typeof(WelredexMLink2.SafeNativeMethods); break;
                    case DevType.MLink3:
                    case DevType.MLink3_Slave: wrapper = typeof(ZalbeRel.SafeNativeMethods); break;
                    case DevType.SSCNET3:
                    case DevType.SSCNET3_Slave: wrapper = typeof(WelredexSSCNET3.SafeNativeMethods); break;
                    default: wrapper = null; break;
                }
                // The library is the file that holds the type's driver wrapper.
                string dll = wrapper == null ? string.Empty : Path.GetFileName(wrapper.Assembly.Location);
                allPlatforms[type] = new Platform(type, type.ToString(), dll, null);
                if (type <= DevType.NONE) dicPlatform[type] = allPlatforms[type];
            }
        }
    }

    public static class List
    {
        /// <summary>
        /// Known modules, one row each: code, name, type, channel count (read from DeviceList.csv).
        /// </summary>
        public static List<string[]> moduleList = new List<string[]>();
    }

    public static partial class Func
    {
        public static string fileVersionInfo(string path)
        {
            return FileVersionInfo.GetVersionInfo(path).FileVersion;
        }
    }

    /// <summary>
    /// Name change of an axis or form.
    /// </summary>
    public class NameChangeEventArgs : EventArgs
    {
        public string prvName;
        public string name;

        public NameChangeEventArgs(string name)
        {
            this.name = name;
        }
    }
}

namespace ElvaViaElements.CMM_Series
{
    /// <summary>
    /// Emergency state read from a pulse board (cmmGnGetEmergency).
    /// </summary>
    public enum EmergencyState
    {
        STATE_NORMAL = 0,
        STATE_EMERGENCY = 1,
    }
}
