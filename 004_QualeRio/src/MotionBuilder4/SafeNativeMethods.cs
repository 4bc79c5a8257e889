using System;
using System.Runtime.InteropServices;
using System.Text;

namespace MotionBuilder4.Win32
{
    /// <summary>
    /// The Windows calls of the program: the Escape hot key, the DLL finder's module list (psapi) and the driver
    /// install (setupapi, newdev). Where Windows is not there (Mono on another system) they report failure, as
    /// Windows does when a call cannot be done, and the screens show that (the DLL finder asks the runtime there instead).
    /// </summary>
    internal static class SafeNativeMethods
    {
        static readonly bool isWindows = Environment.OSVersion.Platform == PlatformID.Win32NT;

        public enum ModuleListType : uint { ListModulesDefault = 0, ListModules32Bit = 1, ListModules64Bit = 2, ListModulesAll = 3 }

        public enum OemSourceMediaType : uint { SPOST_NONE = 0, SPOST_PATH = 1, SPOST_URL = 2 }

        public enum OemCopyStyle : uint { SP_COPY_NEWER = 0x4, SP_COPY_NEWER_ONLY = 0x10000, SP_COPY_OEMINF_CATALOG_ONLY = 0x40000 }

        [StructLayout(LayoutKind.Sequential)]
        public struct ModuleInformation
        {
            public IntPtr lpBaseOfDll;
            public uint SizeOfImage;
            public IntPtr EntryPoint;
        }

        [DllImport("user32.dll", EntryPoint = "RegisterHotKey")]
        static extern bool RegisterHotKeyWin(IntPtr hWnd, int id, uint fsModifiers, uint vk);
        [DllImport("kernel32.dll", EntryPoint = "FreeLibrary")]
        static extern bool FreeLibraryWin(IntPtr hModule);
        [DllImport("psapi.dll", EntryPoint = "EnumProcessModulesEx", SetLastError = true)]
        static extern bool EnumProcessModulesExWin(IntPtr hProcess, [Out] IntPtr[] lphModule, int cb, out int lpcbNeeded, ModuleListType dwFilterFlag);
        [DllImport("psapi.dll", EntryPoint = "GetModuleFileNameEx", CharSet = CharSet.Unicode)]
        static extern uint GetModuleFileNameExWin(IntPtr hProcess, IntPtr hModule, [Out] StringBuilder lpBaseName, uint nSize);
        [DllImport("psapi.dll", EntryPoint = "GetModuleInformation", SetLastError = true)]
        static extern bool GetModuleInformationWin(IntPtr hProcess, IntPtr hModule, out ModuleInformation lpmodinfo, uint cb);
        [DllImport("setupapi.dll", EntryPoint = "SetupCopyOEMInfW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool SetupCopyOEMInfWin(string sourceInfFileName, string oemSourceMediaLocation, OemSourceMediaType oemSourceMediaType, OemCopyStyle copyStyle, StringBuilder destinationInfFileName, int destinationInfFileNameSize, ref int requiredSize, StringBuilder destinationInfFileNameComponent);
        [DllImport("newdev.dll", EntryPoint = "UpdateDriverForPlugAndPlayDevicesW", CharSet = CharSet.Unicode, SetLastError = true)]
        static extern bool UpdateDriverForPlugAndPlayDevicesWin(IntPtr hwndParent, string hardwareId, string fullInfPath, uint installFlags, ref bool bRebootRequired);

        public static bool RegisterHotKey(IntPtr hWnd, int id, uint fsModifiers, uint vk) => isWindows && RegisterHotKeyWin(hWnd, id, fsModifiers, vk);

        public static bool FreeLibrary(IntPtr hModule) => isWindows && FreeLibraryWin(hModule);

        public static bool EnumProcessModulesEx(IntPtr hProcess, IntPtr[] lphModule, int cb, out int lpcbNeeded, ModuleListType dwFilterFlag)
        {
            lpcbNeeded = 0;
            return isWindows && EnumProcessModulesExWin(hProcess, lphModule, cb, out lpcbNeeded, dwFilterFlag);
        }

        public static uint GetModuleFileNameEx(IntPtr hProcess, IntPtr hModule, StringBuilder lpBaseName, uint nSize) => isWindows ? GetModuleFileNameExWin(hProcess, hModule, lpBaseName, nSize) : 0;

        public static bool GetModuleInformation(IntPtr hProcess, IntPtr hModule, out ModuleInformation lpmodinfo, uint cb)
        {
            lpmodinfo = new ModuleInformation();
            return isWindows && GetModuleInformationWin(hProcess, hModule, out lpmodinfo, cb);
        }

        public static bool SetupCopyOEMInf(string sourceInfFileName, string oemSourceMediaLocation, OemSourceMediaType oemSourceMediaType, OemCopyStyle copyStyle, StringBuilder destinationInfFileName, int destinationInfFileNameSize, ref int requiredSize, StringBuilder destinationInfFileNameComponent)
            => isWindows && SetupCopyOEMInfWin(sourceInfFileName, oemSourceMediaLocation, oemSourceMediaType, copyStyle, destinationInfFileName, destinationInfFileNameSize, ref requiredSize, destinationInfFileNameComponent);

        public static bool UpdateDriverForPlugAndPlayDevices(IntPtr hwndParent, string hardwareId, string fullInfPath, uint installFlags, ref bool bRebootRequired)
            => isWindows && UpdateDriverForPlugAndPlayDevicesWin(hwndParent, hardwareId, fullInfPath, installFlags, ref bRebootRequired);
    }
}
