/*
 * Lists each module loaded in another process through Win32 psapi calls and wraps it as a Module
 * holding its file name, base address, image size and full path. CollectModules calls
 * EnumProcessModulesEx twice: first with an empty buffer to learn the byte count, then with an
 * array of that size. It then queries path and module information per handle. Failures return a
 * partly filled or empty list. Access failures only bump a static counter shared by all Modules
 * instances; other errors go to the log.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;

using ElvaVia;

namespace QualeRio.Main.Tool
{
	/// <summary>
	/// 存储单个模块信息的结构
	/// </summary>
	public class Module
	{
		public Module(String moduleName, IntPtr baseAddress, UInt32 size, String path)
		{
			ModuleName = moduleName;
			BaseAddress = baseAddress;
			Size = size;
			Path = path;
		}

		/// <summary>模块名字，仅包含文件名+后缀</summary>
		public string ModuleName
		{
			get;
			set;
		}
		/// <summary>模块的起始地址</summary>
		public IntPtr BaseAddress
		{
			get;
			set;
		}
		/// <summary>模块的大小</summary>
		public UInt32 Size
		{
			get;
			set;
		}
		/// <summary>模块的路径</summary>
		public String Path
		{
			get;
			set;
		}
	}


	/// <summary>
	/// 模块遍历
	/// </summary>
	class Modules
	{
		public Modules()
		{
			// Building a Modules resets the shared static counter, so the count covers only calls
			// made since the latest instance.
			accessErrorCount = 0;
		}

		/// <summary>模块访问错误次数</summary>
		public static int accessErrorCount = 0;

		/// <summary>
		/// 收集进程的所有模块信息
		/// </summary>
		/// <param name="process">欲检查的进程</param>
		/// <returns>收集的结果</returns>
		public List<Module> CollectModules(Process process)
		{
			List<Module> modules = new List<Module>();
			IntPtr[] modulePointers = new IntPtr[0];
			int bytesNeeded = 0;

			try
			{
				// get number of modules
				if (!SafeNativeMethods.EnumProcessModulesEx( process.Handle, modulePointers, 0, out bytesNeeded, 3 /*LIST_MODULES_ALL*/))
				{ return modules; }

				// create an array to hold the modules
				int totalNumberofModules = bytesNeeded / IntPtr.Size;
				modulePointers = new IntPtr[totalNumberofModules];

				// collect modules from the process
				if (SafeNativeMethods.EnumProcessModulesEx(process.Handle, modulePointers, bytesNeeded, out bytesNeeded, 3 /*LIST_MODULES_ALL*/))
				{
					// Loops over the count from the first call, not the byte count the second call
					// writes back.
					for (int index = 0; index < totalNumberofModules; index++)
					{
						StringBuilder moduleFilePath = new StringBuilder(1024);
						SafeNativeMethods.GetModuleFileNameEx(process.Handle, modulePointers[index], moduleFilePath, (uint)(moduleFilePath.Capacity));

						String moduleName = Path.GetFileName(moduleFilePath.ToString());
						SafeNativeMethods.ModuleInformation moduleInformation = new SafeNativeMethods.ModuleInformation();
						SafeNativeMethods.GetModuleInformation(process.Handle, modulePointers[index], out moduleInformation, (uint)(IntPtr.Size * (modulePointers.Length)));

						// add the module to array
						Module module = new Module(moduleName, moduleInformation.lpBaseOfDll, moduleInformation.SizeOfImage, moduleFilePath.ToString());
						modules.Add(module);
					}
				}

				return modules;
			}
			catch (Exception error)
			{
				//模拟器会存在一下访问权限的问题，直接忽略拉
				if (error.StackTrace.Contains("System.Diagnostics.ProcessManager.OpenProcess"))
					accessErrorCount++;
				else
					Log.Add(new LogInfo("DLL Finder", "collectModule", error));

				return modules;
			}
		}
	}
}
