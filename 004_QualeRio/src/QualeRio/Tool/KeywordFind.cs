/*
 * Lists the modules loaded in another process, recording each one's file name, full path, base
 * address and image size. CollectModules first asks the native enumeration how large a buffer of
 * module handles it needs, then fills that buffer and queries each handle for its path and layout.
 * A static counter, zeroed whenever a Modules object is built, tallies failures that arose while
 * opening the process; other failures go to the log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Text;
using static ElvaVia.WinAPI;

namespace QualeRio.Tool
{
    public class Module
    {
        public Module(string moduleName, IntPtr baseAddress, uint size, string path)
        {
            ModuleName = moduleName;
            BaseAddress = baseAddress;
            Size = size;
            Path = path;
        }

        public string ModuleName { get; set; }

        public IntPtr BaseAddress { get; set; }

        public uint Size { get; set; }

        public string Path { get; set; }
    }

    class Modules
    {
        /// <summary>
        /// Static, so every Modules instance shares it; the constructor resets it to zero and the
        /// catch block increments it.
        /// </summary>
        public static int accessErrorCount;

        public Modules()
        {
            accessErrorCount = 0;
        }

        public List<Module> CollectModules(Process process)
        {
            List<Module> modules = new List<Module>();

            IntPtr[] modulePointers = new IntPtr[0];

            try
            {
                int bytesNeeded;

                // The first call passes an empty array and a zero byte count, so it only reports
                // how many bytes the handle list needs; if it fails, an empty list is returned.
                if (!SafeNativeMethods.EnumProcessModulesEx(process.Handle, modulePointers, 0, out bytesNeeded, (UInt32)SafeNativeMethods.ModuleFilter.ListModulesAll))
                {
                    return modules;
                }

                // Converts the byte count to a handle count, e.g. 160 bytes in a 64-bit process
                // gives 20 handles.
                int totalNumberofModules = bytesNeeded / IntPtr.Size;
                modulePointers = new IntPtr[totalNumberofModules];

                if (SafeNativeMethods.EnumProcessModulesEx(process.Handle, modulePointers, bytesNeeded, out bytesNeeded, (UInt32)SafeNativeMethods.ModuleFilter.ListModulesAll))
                {
                    // Iterates over the count from the first call, not a value recomputed after
                    // the second call.
                    for (int i = 0; i < totalNumberofModules; i++)
                    {
                        StringBuilder builder = new StringBuilder(1024);
                        SafeNativeMethods.GetModuleFileNameEx(process.Handle, modulePointers[i], builder, (uint)builder.Capacity);
                        // Only the file name part goes into ModuleName, while the full path from
                        // the same buffer goes into Path.
                        string fileName = Path.GetFileName(builder.ToString());
                        SafeNativeMethods.ModuleInformation moduleInformation = new SafeNativeMethods.ModuleInformation();
                        SafeNativeMethods.GetModuleInformation(process.Handle, modulePointers[i], out moduleInformation, (UInt32)(IntPtr.Size * (modulePointers.Length)));

                        Module module = new Module(fileName, moduleInformation.lpBaseOfDll, moduleInformation.SizeOfImage, builder.ToString());
                        modules.Add(module);
                    }
                }
            }
            catch (Exception e)
            {
                // Exceptions whose stack trace passes through OpenProcess are counted rather than
                // logged, and every other exception is logged.
                if (e.StackTrace.Contains("System.Diagnostics.ProcessManager.OpenProcess"))
                    accessErrorCount++;
                else
                    ElvaVia.Log.Add(new ElvaVia.LogInfo("DLL Finder", "collectModule", e));
            }

            // Modules added before an exception are still returned.
            return modules;
        }
    }
}
