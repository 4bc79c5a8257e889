using System;
using System.ComponentModel;
using System.Drawing.Design;
using System.Windows.Forms;
using System.Windows.Forms.Design;

namespace WelredexControl
{
    /// <summary>
    /// Grid editor of a [Flags] enum: a drop-down list with one check box per flag; the checked flags make the value.
    /// </summary>
    public class FlagEnumUIEditor : UITypeEditor
    {
        public override UITypeEditorEditStyle GetEditStyle(ITypeDescriptorContext context)
        {
            return UITypeEditorEditStyle.DropDown;
        }

        public override object EditValue(ITypeDescriptorContext context, IServiceProvider provider, object value)
        {
            IWindowsFormsEditorService service = provider?.GetService(typeof(IWindowsFormsEditorService)) as IWindowsFormsEditorService;
            if (service == null || value == null || !value.GetType().IsEnum)
                return value;

            Type type = value.GetType();
            long current = Convert.ToInt64(value);
            CheckedListBox list = new CheckedListBox { CheckOnClick = true, BorderStyle = BorderStyle.None };
            foreach (object flag in Enum.GetValues(type))
            {
                long bits = Convert.ToInt64(flag);
                if (bits != 0)
                    list.Items.Add(flag, (current & bits) == bits);
            }
            service.DropDownControl(list);

            long result = 0;
            foreach (object flag in list.CheckedItems)
                result |= Convert.ToInt64(flag);
            return Enum.ToObject(type, result);
        }
    }
}

namespace ElvaVia
{
    public abstract partial class Info_Axis
    {
        /// <summary>The servo parameters of the axis were read from the drive (paramList holds them).</summary>
        public bool isParamRead = false;
        /// <summary>paramList holds values loaded from a file, shown beside the drive's values.</summary>
        public bool isParamLoad = false;

        /// <summary>The place of the axis in its device's axis list.</summary>
        public int AxisNumber { get { return info.axisIndex; } }

        /// <summary>The place of the axis on its slave (a multi-axis drive).</summary>
        public int IndexOnSlave { get { return indexOnSlave; } }

        /// <summary>The axis as the screens show it (Servo's axis label, log senders): its place and name, "[0] Axis0",
        /// as the older version's AxisInfo.</summary>
        public override string ToString() { return string.Format("[{0}] {1}", AxisNumber, AxisName); }
    }

    public abstract partial class Info_Mot
    {
        public Info_Axis this[int index] { get { return axisList[index]; } }
    }

    public static partial class Func
    {
        public static sbyte HexToDecInt8(string hex) { return unchecked((sbyte)HexToDecLong(hex)); }
        public static short HexToDecInt16(string hex) { return unchecked((short)HexToDecLong(hex)); }
        public static byte HexToDecUInt8(string hex) { return unchecked((byte)HexToDecLong(hex)); }
        public static ushort HexToDecUInt16(string hex) { return unchecked((ushort)HexToDecLong(hex)); }
        public static uint HexToDecUInt32(string hex) { return HexToDecUInt(hex); }
    }
}

namespace ElvaVia
{
    using System.Runtime.InteropServices;
    using System.Text;
    using FILETIME = System.Runtime.InteropServices.ComTypes.FILETIME;

    /// <summary>The Windows calls QualeRio's screens make (here: the PC monitor's processor times, the DLL finder's modules of a process).</summary>
    public static partial class WinAPI
    {
        public static partial class SafeNativeMethods
        {
            /// <summary>Which modules EnumProcessModulesEx lists.</summary>
            public enum ModuleFilter : uint
            {
                ListModulesDefault = 0x0,
                ListModules32Bit = 0x01,
                ListModules64Bit = 0x02,
                ListModulesAll = 0x03,
            }

            [StructLayout(LayoutKind.Sequential)]
            public struct ModuleInformation
            {
                public IntPtr lpBaseOfDll;
                public uint SizeOfImage;
                public IntPtr EntryPoint;
            }

            [DllImport("kernel32.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool GetSystemTimes(out FILETIME lpIdleTime, out FILETIME lpKernelTime, out FILETIME lpUserTime);

            [DllImport("psapi.dll", EntryPoint = "EnumProcessModulesEx", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            static extern bool EnumProcessModulesExWin(IntPtr hProcess, [Out] IntPtr[] lphModule, int cb, [MarshalAs(UnmanagedType.U4)] out int lpcbNeeded, uint dwFilterFlag);

            /// <summary>Where Windows is not there (Mono on another system, no psapi) no module list can be read: false,
            /// as Windows answers a call it cannot do, and the caller lists no module (as MotionBuilder4's own does).</summary>
            public static bool EnumProcessModulesEx(IntPtr hProcess, IntPtr[] lphModule, int cb, out int lpcbNeeded, uint dwFilterFlag)
            {
                lpcbNeeded = 0;
                return Environment.OSVersion.Platform == PlatformID.Win32NT && EnumProcessModulesExWin(hProcess, lphModule, cb, out lpcbNeeded, dwFilterFlag);
            }

            [DllImport("psapi.dll", CharSet = CharSet.Unicode)]
            public static extern uint GetModuleFileNameEx(IntPtr hProcess, IntPtr hModule, [Out] StringBuilder lpBaseName, [MarshalAs(UnmanagedType.U4)] uint nSize);

            [DllImport("psapi.dll", SetLastError = true)]
            [return: MarshalAs(UnmanagedType.Bool)]
            public static extern bool GetModuleInformation(IntPtr hProcess, IntPtr hModule, out ModuleInformation lpmodinfo, uint cb);
        }
    }
}

namespace ElvaVia
{
    using System.Collections.Concurrent;
    using System.Runtime.InteropServices;

    /// <summary>A queue holding at most the given number of items: an item put in when it is full drops the oldest.</summary>
    public class MyQueue<T> : ConcurrentQueue<T>
    {
        public int Size { get; private set; }

        public MyQueue(int size) { Size = size; }

        public new void Enqueue(T item)
        {
            base.Enqueue(item);
            T dropped;
            while (Size > 0 && Count > Size) TryDequeue(out dropped);
        }
    }

    /// <summary>The system timer's resolution (in 100 ns units, as Windows gives it).</summary>
    public static class TimerResolution
    {
        public static class SafeNativeMethods
        {
            public struct TimerCaps
            {
                public uint PeriodMin;
                public uint PeriodMax;
                public uint PeriodCurrent;
            }

            [DllImport("ntdll.dll", SetLastError = true)]
            static extern int NtQueryTimerResolution(out uint maximumResolution, out uint minimumResolution, out uint currentResolution);

            [DllImport("ntdll.dll", SetLastError = true)]
            static extern int NtSetTimerResolution(uint desiredResolution, bool setResolution, out uint currentResolution);

            /// <summary>The coarsest (PeriodMax), finest (PeriodMin) and current periods.</summary>
            public static TimerCaps QueryTimerResolution()
            {
                TimerCaps caps = new TimerCaps();
                NtQueryTimerResolution(out caps.PeriodMax, out caps.PeriodMin, out caps.PeriodCurrent);
                return caps;
            }

            /// <summary>Asks for a period (set) or gives the request back (!set); returns the period then in force (ms).</summary>
            public static float SetTimerResolution(uint resolution, bool set)
            {
                uint current;
                NtSetTimerResolution(resolution, set, out current);
                return current / 10000f;
            }
        }
    }
}
