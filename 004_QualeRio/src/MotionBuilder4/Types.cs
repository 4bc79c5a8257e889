using System;
using System.Collections.Concurrent;
using System.ComponentModel;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
    /// <summary>One row of a CustomClass grid: a named value, shown read-only or hidden as set.</summary>
    public class CustomProperty
    {
        public CustomProperty(string name, object value, bool readOnly, bool visible)
        {
            Name = name; Value = value; ReadOnly = readOnly; Visible = visible;
        }

        public string Name { get; }
        public object Value { get; set; }
        public bool ReadOnly { get; }
        public bool Visible { get; }
    }

    /// <summary>Describes a CustomProperty to the property grid.</summary>
    public class CustomPropertyDescriptor : PropertyDescriptor
    {
        readonly CustomProperty property;

        public CustomPropertyDescriptor(ref CustomProperty property, Attribute[] attributes) : base(property.Name, attributes)
        {
            this.property = property;
        }

        public override Type ComponentType => null;
        public override bool IsReadOnly => property.ReadOnly;
        public override bool IsBrowsable => property.Visible;
        public override Type PropertyType => property.Value == null ? typeof(string) : property.Value.GetType();
        public override bool CanResetValue(object component) => false;
        public override object GetValue(object component) => property.Value;
        public override void ResetValue(object component) { }
        public override void SetValue(object component, object value) { property.Value = value; }
        public override bool ShouldSerializeValue(object component) => false;
    }

    /// <summary>One counter channel; the board families override the values they read from their driver.</summary>
    internal class CounterInfo : IDisposable
    {
        protected IntPtr hDevice;
        uint currentCntValue, currentEdgeMode, currentOverflowFlag;
        int currentFilterFreq;
        bool currentIsAlarm;

        public virtual uint CntValue { get => currentCntValue; set => currentCntValue = value; }
        public virtual int FilterFreq { get => currentFilterFreq; set => currentFilterFreq = value; }
        public virtual uint EdgeMode { get => currentEdgeMode; set => currentEdgeMode = value; }
        public virtual uint OverflowFlag { get => currentOverflowFlag; set => currentOverflowFlag = value; }
        public virtual bool IsAlarm { get => currentIsAlarm; set => currentIsAlarm = value; }

        protected d.DevType deviceType = d.DevType.cEIP;
        protected int channel = 0;
        public string name = "";
        protected int deviceID = 0;
        protected uint cntValue = 0;
        protected int filterFreq = 0;
        protected uint edgeMode = 0;
        protected uint overflowFlag = 0;
        protected IntPtr pBuf = IntPtr.Zero;
        protected int errorCode = 0;

        public CounterInfo(d.DevType deviceType, int deviceID, int channel)
        {
            this.channel = channel;
            this.deviceType = deviceType;
            this.deviceID = deviceID;
            name = string.Format("Ch {0}", channel);
        }

        public void Dispose()
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        protected virtual void Dispose(bool disposing)
        {
            pBuf = IntPtr.Zero;
            hDevice = IntPtr.Zero;
        }
    }

    /// <summary>A queue that keeps only its last Limit entries.</summary>
    public class FixedSizedQueue<T> : ConcurrentQueue<T>
    {
        public int Limit { get; set; } = int.MaxValue;

        public new void Enqueue(T item)
        {
            base.Enqueue(item);
            while (Count > Limit && TryDequeue(out T _)) { }
        }
    }

    /// <summary>
    /// Restarts an installed device so that its new driver is taken: the window stops listening to device
    /// notifications while the device's state is changed, then listens again (Windows' setup API).
    /// </summary>
    public class DeviceSet
    {
        IntPtr notification = IntPtr.Zero;

        [StructLayout(LayoutKind.Sequential)]
        struct DEV_BROADCAST_DEVICEINTERFACE { public int dbcc_size, dbcc_devicetype, dbcc_reserved; public Guid dbcc_classguid; public short dbcc_name; }

        [DllImport("user32.dll", SetLastError = true)]
        static extern IntPtr RegisterDeviceNotification(IntPtr recipient, ref DEV_BROADCAST_DEVICEINTERFACE filter, int flags);
        [DllImport("user32.dll")]
        static extern bool UnregisterDeviceNotification(IntPtr handle);
        [DllImport("cfgmgr32.dll", CharSet = CharSet.Unicode)]
        static extern int CM_Locate_DevNode(out int devInst, string deviceID, int flags);
        [DllImport("cfgmgr32.dll")]
        static extern int CM_Reenumerate_DevNode(int devInst, int flags);

        /// <summary>Listens to all device interfaces' arrivals and removals.</summary>
        public void HookHardwareNotifications(IntPtr windowHandle, bool useWindowHandle)
        {
            var filter = new DEV_BROADCAST_DEVICEINTERFACE { dbcc_size = Marshal.SizeOf(typeof(DEV_BROADCAST_DEVICEINTERFACE)), dbcc_devicetype = 5 };
            const int DEVICE_NOTIFY_ALL_INTERFACE_CLASSES = 4;
            notification = RegisterDeviceNotification(windowHandle, ref filter, (useWindowHandle ? 0 : 1) | DEVICE_NOTIFY_ALL_INTERFACE_CLASSES);
        }

        public void CutLooseHardwareNotifications(IntPtr windowHandle)
        {
            if (notification != IntPtr.Zero) UnregisterDeviceNotification(notification);
            notification = IntPtr.Zero;
        }

        /// <summary>Makes the device with this ID be found again, so it starts with its new driver.</summary>
        public void SetDeviceStateReset(string deviceID)
        {
            if (CM_Locate_DevNode(out int devInst, deviceID, 0) == 0) CM_Reenumerate_DevNode(devInst, 0);
        }
    }
}
