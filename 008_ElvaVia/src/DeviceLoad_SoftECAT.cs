/*
 * Loads the software EtherCAT stack, scans net 0 and builds one device entry for it, with digital
 * and analog I/O entries derived from each slave's module row. Slaves are looked up in
 * List.moduleList by the hex string of prodInfo.eep_rev. Each row's type column and channel count
 * advance running per-type totals, and whenever a total moves, a DevInfo_IO covering the new
 * channels is added. Loader exceptions go to WelredexSys.devLoadErrorList, and a non-zero code
 * from loading or scanning ends the load early.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using ElvaVia.EtherCAT.SoftECAT;
using ElvaVia.IO;

namespace ElvaVia
{
    public class DeviceLoad_SoftECAT
    {
        /// <summary>
        /// Lazy&lt;T&gt; in its default mode creates the single instance on first access to T,
        /// thread-safely.
        /// </summary>
        private static readonly Lazy<DeviceLoad_SoftECAT> instance =
        new Lazy<DeviceLoad_SoftECAT>(() => new DeviceLoad_SoftECAT());

        public static DeviceLoad_SoftECAT T
        {
            get
            {
                return instance.Value;
            }
        }
        /// <summary>
        /// Shared by all the native calls below, which report through it by reference; it is reset
        /// at the start of each load.
        /// </summary>
        int errorCode = 0;

        public void DeviceLoad()
        {
            AppState.loadingDeviceType = DevType.Soft_EtherCAT;

            errorCode = 0;

            // Only net 0 is ever scanned.
            int netCount = 1;

            // A failed load is logged and ends the call without the closing log, while exceptions
            // become a DeviceLoadError instead.
            try
            {
                SafeNativeMethods.ecGn_LoadDevices(ref errorCode);
                Log.Add(new LogInfo(AppState.loadingDeviceType, "ecGn_LoadDevices", "", errorCode, LogLevel.CMD));
                if (errorCode != 0) return;
            }
            catch (BadImageFormatException)
            {
                WelredexSys.devLoadErrorList.Add(new DeviceLoadError(AppState.loadingDeviceType.ToString(), DevLoadErrorEnum.OS_NOT_MATCH, ""));
                return;
            }
            catch (DllNotFoundException)
            {
                WelredexSys.devLoadErrorList.Add(new DeviceLoadError(AppState.loadingDeviceType.ToString(), DevLoadErrorEnum.DLL_NOT_FOUND, "ComiSWEcatSdk.dll") { devName = AppState.loadingDeviceType.ToString() });
                return;
            }
            catch (Exception e)
            {
                WelredexSys.devLoadErrorList.Add(new DeviceLoadError(AppState.loadingDeviceType.ToString(), DevLoadErrorEnum.EXCEPTION, e.ToString()));
                return;
            }

            for (int netID = 0; netID < netCount; netID++)
            {
                uint slaveCount = 0;
                slaveCount = SafeNativeMethods.ecNet_ScanSlaves_ff(netID, ref errorCode);
                Log.Add(new LogInfo(AppState.loadingDeviceType, "ecNet_ScanSlaves", string.Format("netID = {0}. slaveCount = {1}", netID, slaveCount), errorCode, LogLevel.CMD));

                // A failed scan ends the whole load before this net's device is created, and it
                // skips the closing log.
                if (errorCode != 0) return;

                string name = string.Format("[{0}] Soft EtherCAT", netID);
                Info_Dev dev = new Info_Dev_Pulse(name, AppState.loadingDeviceType, netID);
                WelredexSys.devices.Add(dev);

                dev.GetVersion();

                dev.slaveCount = (int)slaveCount;

                // Each pair is a running total and the total as of the last entry created. Their
                // difference is the size of the next entry, and the old total is its start
                // channel.
                int di = 0;
                int diTemp = 0;

                int doo = 0;
                int dooTemp = 0;

                int ai = 0;
                int aiTemp = 0;

                int ao = 0;
                int aoTemp = 0;

                int subDevId = 0;

                for (int i = 0; i < slaveCount; i++)
                {
                    SafeNativeMethods.TEcSlvProdInfoEx prodInfo = new SafeNativeMethods.TEcSlvProdInfoEx();
                    // Slave positions are 1-based in this native API. An error here is only
                    // logged, and the row lookup still runs.
                    SafeNativeMethods.ecSlv_GetProdInfo_A(netID, i + 1, ref prodInfo, ref errorCode);
                    Log.Add(new LogInfo(AppState.loadingDeviceType, "ecSlv_GetProdInfo_A", string.Format("netID = {0}", netID), errorCode, LogLevel.CMD));

                    // A row matches when any of its elements equals the hex string. Unknown slaves
                    // are logged and skipped.
                    string[] moduleInfo = List.moduleList.Find(delegate(string[] x)
                    {
                        return x.Contains(prodInfo.eep_rev.ToString("X"));
                    });

                    if (moduleInfo == null)
                    {
                        Log.Add(new LogInfo(AppState.loadingDeviceType, "Load", string.Format("Undefinded module : {0}", prodInfo.eep_rev.ToString("X")), LogLevel.ERROR));
                        continue;
                    }
                    else
                    {

                        name = string.Format("[{0:00}]  {1}", i, moduleInfo[1]);

                        //0   정의되지 않은 채널 0
                        //DI  INPUT 단순 IO
                        //DO  OUTPUT 단순 IO
                        //AI  INPUT AIO
                        //AO  OUT AIO
                        //DIO 복합 IO   복합 IO 23열 7,
                        //AIO
                        //SERIAL

                        if (moduleInfo[3].Equals("0")) continue;

                        // Column 3 is the channel count; a value that does not parse leaves
                        // tempVal at 0.
                        subDevId = 0;
                        int tempVal = 0;
                        int.TryParse(moduleInfo[3], out tempVal);
                        // "AIO" ignores the count and always adds 4 inputs and 2 outputs. "SERIAL"
                        // reads the count as subDevId and changes no I/O total, so no entry
                        // follows.
                        switch (moduleInfo[2])
                        {
                            case "DI": di += tempVal; break;
                            case "DO": doo += tempVal; break;
                            case "AI": ai += tempVal; break;
                            case "AO": ao += tempVal; break;
                            case "DIO": di += tempVal; doo += tempVal; break;
                            case "AIO": ai += 4; ao += 2; break;
                            case "SERIAL": int.TryParse(moduleInfo[3], out subDevId); break;
                        }

                        // Example: a DI row of 16 gives an entry at channel 0 with 16 points. A
                        // following DIO row of 8 then gives a DI entry at channel 16 with 8 points
                        // and a DO entry at channel 0 with 8 points.
                        if (di != diTemp)
                        {
                            DevInfo_IO diInfo = new DevInfo_IO(dev, di - diTemp, diTemp, Item.IoType.DI, 0, Item.AioMode.Volt);
                            diInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.diList.Count);
                            diInfo.indexOnDevice = dev.diList.Count;
                            diInfo.name = name;
                            diInfo.ioProperty = IoProperty.IsECAT_ETS | IoProperty.IsDramerix;

                            dev.diList.Add(diInfo);
                            diTemp = di;
                        }

                        if (doo != dooTemp)
                        {

                            DevInfo_IO dooInfo = new DevInfo_IO(dev, doo - dooTemp, dooTemp, Item.IoType.DO, 0, Item.AioMode.Volt);
                            dooInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.doList.Count);
                            dooInfo.indexOnDevice = dev.doList.Count;
                            dooInfo.name = name;
                            dooInfo.ioProperty = IoProperty.IsECAT_ETS | IoProperty.IsDramerix;

                            dev.doList.Add(dooInfo);
                            dooTemp = doo;
                        }

                        if (ai != aiTemp)
                        {

                            DevInfo_IO aiInfo = new DevInfo_IO(dev, ai - aiTemp, aiTemp, Item.IoType.AI, 0, Item.AioMode.Volt);
                            aiInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.aiList.Count);

                            // For analog entries, hDevice holds the 1-based slave position.
                            aiInfo.hDevice = new IntPtr(i + 1);
                            aiInfo.name = name;
                            aiInfo.ioProperty = IoProperty.IsECAT_ETS;

                            if (name.Contains("ETS"))
                            {
                                aiInfo.ioProperty |= IoProperty.AioMode | IoProperty.AioRange | IoProperty.AioValueType | IoProperty.IsDramerix;
                            }
                            dev.aiList.Add(aiInfo);
                            aiTemp = ai;
                        }

                        if (ao != aoTemp)
                        {
                            // Output mode is Current when the formatted name contains an
                            // upper-case "I" anywhere, and Volt otherwise.
                            DevInfo_IO aoInfo = new DevInfo_IO(dev, ao - aoTemp, aoTemp, Item.IoType.AO, 0, name.Contains("I") ? Item.AioMode.Current : Item.AioMode.Volt);
                            aoInfo.indexOnIoType = WelredexSys.devices.Sum(x => x.aoList.Count);

                            aoInfo.hDevice = new IntPtr(i + 1);
                            aoInfo.name = name;
                            aoInfo.ioProperty = IoProperty.IsECAT_ETS;

                            if (name.Contains("ETS"))
                            {
                                aoInfo.ioProperty |= IoProperty.AioMode | IoProperty.AioRange | IoProperty.AioValueType | IoProperty.IsDramerix;
                            }
                            dev.aoList.Add(aoInfo);
                            aoTemp = ao;

                        }
                    }
                }
            }

            // Reached only when neither the load nor the scan reported an error.
            Log.Add(new LogInfo(AppState.loadingDeviceType, "DeviceLoad", LogLevel.CMD));

        }
    }
}
