/*
 * Keeps one list of slave descriptions per EtherCAT network in SlaveManager, loads those lists
 * from a binary .cpf file or builds them by querying the master, and writes them back to two
 * copies of the file. The constructor creates the log and application-data folders and then runs
 * Init, which prefers the application-data copy and falls back to querying each slave when that
 * copy is absent or fails to load. A slave is filled by GetInfoFromCFG, or GetInfoFromCFG_SW for
 * the software master, and then by GetSlaveProdInfo, which matches it against the loaded ESI
 * modules. GetEEPR and GetRegister are the low-level reads these share, and both leave the native
 * status in the slave's errorCode.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.IO;
using System.Windows.Forms;
using ElvaVia;
using ElvaVia.EtherCAT;
using System.Runtime.Serialization.Formatters.Binary;
using QualeRio.Tool;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// Plain serializable record of a device's code, name and platform; the three properties are
    /// written as XML attributes, and the parameterless constructor lets XmlSerializer create
    /// instances.
    /// </summary>
    [global::System.Serializable]
    public class DeviceInfo
    {
        public DeviceInfo()
        {
        }

        public DeviceInfo(string code, string name, string platform)
        {
            Code = code;
            Name = name;
            Platform = platform;
        }

        [XmlAttribute]
        public string Code { get; set; }

        [XmlAttribute]
        public string Name { get; set; }

        [XmlAttribute]
        public string Platform { get; set; }
    }

    /// <summary>
    /// Owns the dictionary from network ID to that network's slave list; every accessor and the
    /// file load and save methods below work on this one field.
    /// </summary>
    public class SlaveManager : LazySingleTone<SlaveManager>
    {
        /// <summary>
        /// Payload of a .cpf file: the manager's timeStamp, the application version at save time,
        /// and the slave dictionary itself.
        /// </summary>
        [global::System.Serializable]
        class CPF
        {
            
            public long TimeStamp;
            public string AppVersion;
            public Dictionary<int, List<SlaveInfo>> dicSlave;
        }

        /// <summary>
        /// Copied into each saved file as TimeStamp; Deserialize logs the file's value but does not
        /// assign it back here.
        /// </summary>
        public long timeStamp;

        Dictionary<int, List<SlaveInfo>> dicSlave = new Dictionary<int, List<SlaveInfo>>();

        /// <summary>
        /// The log copy lives under the application start folder and the other copy under the
        /// roaming application-data folder; Serialize() writes both, while Init reads only the
        /// application-data copy.
        /// </summary>
        string configLogDir = Application.StartupPath + "\\Logs\\Config"; // Log
        string configLogFile = Application.StartupPath + @"\Logs\Config\ConfigData.cpf";
        string appDataConfigLogFile = Environment.GetFolderPath(Environment.SpecialFolder.ApplicationData) + "\\DRAMERIX\\QualeRio\\ConfigData.cpf";

        /// <summary>
        /// Status slot passed by ref to the native network queries in this class.
        /// </summary>
        int errorCode = 0;

        public SlaveManager()
        {            
            FileLog.proc.Info("SlaveManager() Start");
            // IXLINE is set in the running-state flags for the span of folder creation and Init,
            // and cleared again once both are done.
            v.runningState |= d.RunningState.IXLINE;

            if (!Directory.Exists(configLogDir))
                Directory.CreateDirectory(configLogDir);
            // Creates the folder part of the application-data path by cutting at the last
            // backslash; CreateDirectory does nothing when the folder already exists.
            Directory.CreateDirectory(appDataConfigLogFile.Substring(0, appDataConfigLogFile.LastIndexOf('\\')));

            Init();

            v.runningState &= ~d.RunningState.IXLINE;
            FileLog.proc.Info("SlaveManager() End");
        }


        public Dictionary<int, List<SlaveInfo>> DicSlave
        {
            get { return dicSlave; }
        }

        public string ConfigLogDir
        {
            get { return configLogDir; }
        }

        public string ConfigLogFile
        {
            get { return configLogFile; }
        }


        public string AppDataConfigLogFile
        {
            get { return appDataConfigLogFile; }
        }

        /// <summary>
        /// Reading an unknown netID throws IndexOutOfRangeException; writing replaces a list only
        /// when netID is positive and already present, so netID 0 or a new ID is ignored without
        /// error, and Add must be used to insert.
        /// </summary>
        public List<SlaveInfo> this[int netID]
        {
            get
            {
                if (dicSlave.ContainsKey(netID))
                    return dicSlave[netID];
                else
                    throw new IndexOutOfRangeException();
            }
            set
            {
                if (netID > 0 && dicSlave.ContainsKey(netID))
                    dicSlave[netID] = value;
            }
        }


        public int Count
        {
            get {return dicSlave.Count ;}
        }

        /// <summary>
        /// Inserts or overwrites; unlike the indexer it accepts any netID, including 0 and
        /// negatives.
        /// </summary>
        public void Add(int netID, List<SlaveInfo> slaveInfos)
        {
            if (!dicSlave.ContainsKey(netID))
                dicSlave.Add(netID, slaveInfos);
            else
                dicSlave[netID] = slaveInfos;
            
        }

        public void Clear()
        {
            dicSlave.Clear();
        }


        /// <summary>
        /// File.Delete does not throw for a missing file, so the log entry is written either way;
        /// the application-data copy is left in place.
        /// </summary>
        public void DeleteConfigFile()
        {
            File.Delete(configLogFile);
            Log.Add(new LogInfo("Config", "File.Delete", configLogFile));
        }

        public Dictionary<int, List<SlaveInfo>> CopyTo()
        {
            return ObjectCopier.Clone(dicSlave);            
        }

        /// <summary>
        /// Replaces the field with Clone's result rather than filling the existing dictionary.
        /// </summary>
        public void CopyFrom(Dictionary<int, List<SlaveInfo>> src)
        {
            dicSlave = ObjectCopier.Clone(src);             
        }

        /// <summary>
        /// Renames the log copy using its creation date and a two-digit counter, taking the first
        /// unused name of the form ConfigData_yyyyMMdd_NN.cpf: with _01 and _02 already present,
        /// the third pass picks _03. The counter is incremented inside the format call, and setting
        /// i to 0 after the move ends the loop. Only the log copy is backed up.
        /// </summary>
        public void Backup()
        {
            if (File.Exists(configLogFile))
            {
                FileInfo logConfig = new FileInfo(configLogFile);  
                DateTime creationTime =  logConfig.CreationTime;

                int i = 1;
                string backupFile = string.Empty;
                while (i > 0)
                {
                    backupFile = configLogFile.Replace(".cpf", string.Format("_{0}_{1:00}.cpf", creationTime.ToString("yyyyMMdd"), i++));
                    if (!File.Exists(backupFile))
                    {
                        File.Move(configLogFile, backupFile);
                        Log.Add(new LogInfo("SlaveManager", "ConfigData Backup", backupFile, LogLevel.CMD));
                        i = 0;
                    }
                }
            }
        }

        /// <summary>
        /// Before writing, drops each key that matches no EtherCAT device ID: keys {0,1,2} with
        /// EtherCAT devices {0,1} lose key 2. The same data then goes to the log copy and the
        /// application-data copy.
        /// </summary>
        public void Serialize()
        {
            List<int> a = WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT).Select(x => x.ID).ToList();
            List<int> membersToBeRemoved = DicSlave.Keys.ToList().Except(a).ToList();
            membersToBeRemoved.ForEach(x => DicSlave.Remove(x));

            Serialize(configLogFile);
            Serialize(appDataConfigLogFile);
        }

        /// <summary>
        /// FileMode.Create truncates an existing file; the CPF refers to the live dictionary, so it
        /// is saved as it stands at this moment.
        /// </summary>
        public void Serialize(string filePath)
        {
            CPF cpf = new CPF();
            cpf.TimeStamp = timeStamp;
            cpf.AppVersion = AppState.AppVersion.ToString();
            cpf.dicSlave = dicSlave;

            BinaryFormatter bf = new BinaryFormatter();
            using (FileStream progConfig = new FileStream(filePath, FileMode.Create))
            {
                bf.Serialize(progConfig, cpf);
            }
        }

        /// <summary>
        /// Loads into the manager's own field through the ref overload; if reading the file fails,
        /// the field keeps its previous value because the assignment comes only after a successful
        /// read.
        /// </summary>
        public bool Deserialize(string filePath)
        {
            return Deserialize(filePath, ref dicSlave);
        }

        public bool Deserialize(string filePath, ref Dictionary<int, List<SlaveInfo>> slaveInfos)
        {
            try
            {                
                CPF cpf = new CPF();
                BinaryFormatter bf = new BinaryFormatter();
                // the file's types; the dictionaries write their pairs and key comparer, the slave images are Bitmaps
                bf.Binder = new SavedTypesBinder(typeof(CPF), typeof(KeyValuePair<int, List<SlaveInfo>>), typeof(KeyValuePair<int, string>),
                    EqualityComparer<int>.Default.GetType(), typeof(System.Drawing.Bitmap));
                using (FileStream progConfig = new FileStream(filePath, FileMode.Open))
                {
                    cpf = (CPF)bf.Deserialize(progConfig);
                }
                slaveInfos = cpf.dicSlave;
                // The count of lists is then forced to the native network count, treating keys as
                // 0 to Count-1: with 3 stored lists and 2 networks, key 2 is removed; with 1 list
                // and 3 networks, keys 1 and 2 get empty lists.
                int netCount = SafeNativeMethods.ecGn_GetNumNetworks(ref errorCode);

                if (slaveInfos.Count != netCount)
                {
                    if (slaveInfos.Count > netCount)
                    {
                        for (int i = slaveInfos.Count - 1; i >= netCount; i--)
                            slaveInfos.Remove(i);
                    }
                    else
                    {
                        for (int i = slaveInfos.Count; i < netCount; i++)
                            slaveInfos.Add(i, new List<SlaveInfo>());
                    }                    
                }

                Log.Add(new LogInfo("SlaveManager", "Deserialize" , string.Format("AppVersion : {0}, TimeStamp : {1}", cpf.AppVersion, cpf.TimeStamp)));
                return true;
            }
            catch(Exception ex)
            {
                // Any exception, whether from a missing file, a type the binder rejects, the cast
                // to CPF or the native call, logs the incompatibility message and the exception
                // and returns false, which Init takes as the signal to rebuild from the master.
                Log.Add(new LogInfo("SlaveManager", "Deserialize", "호환되지 않는 cpf 파일을 로드하였습니다."));
                Log.Add(new LogInfo("SlaveManager", "Deserialize", ex));
                return false;
            }

        }

        /// <summary>
        /// 초기화
        /// </summary>
        /// <param name="netID"></param>
        public void Init(int netID = -1)
        {
            // Nothing is loaded while no current device is set. EtherCAT and any unlisted device
            // type share the file path; Soft_EtherCAT always rebuilds from the software master and
            // reads no file.
            if (WelredexSys.Device == null)
                return;      


            switch (WelredexSys.Device.DeviceType)
            {
                case DevType.EtherCAT:
                default:
                    {
                        // Seeds the application-data copy from the log copy only when the former
                        // is missing, so an existing application-data file is not overwritten
                        // here.
                        if (File.Exists(ConfigLogFile) && !File.Exists(AppDataConfigLogFile))
                            File.Copy(ConfigLogFile, AppDataConfigLogFile);

                        if (File.Exists(AppDataConfigLogFile))
                        {
                            if (!Deserialize(AppDataConfigLogFile))
                                Init_EtherCAT(netID);
                        }
                        else
                            Init_EtherCAT(netID);

                    } break;

                case DevType.Soft_EtherCAT:
                    {
                        Init_SoftEtherCAT(netID);                        
                    } break;
            }
            
        }

        /// <summary>
        /// With netID -1, rebuilds every EtherCAT network: for each device it asks the master how
        /// many slaves are configured, creates one SlaveInfo per index from 0 to count-1, fills it
        /// from the configuration and then from the XML data, and finally saves through
        /// Serialize(), which writes both file copies.
        /// </summary>
        void Init_EtherCAT(int netID)
        {   
            if (netID == -1)
            {
                dicSlave.Clear();                

                IEnumerable<Info_Dev> EtherCATs = WelredexSys.Devices.Where(x => x.DeviceType == DevType.EtherCAT);

                foreach (Info_Dev dev in EtherCATs)
                {
                    List<SlaveInfo> slaveInfos = new List<SlaveInfo>();
                    uint slaveCount = SafeNativeMethods.ecNet_GetCfgSlaveCount((int)dev.ID, ref errorCode);

                    for (ushort slave = 0; slave < slaveCount; slave++)
                    {
                        SlaveInfo slaveInfo = new SlaveInfo(slave, (ushort)dev.ID, "");
                        slaveInfo.GetInfoFromCFG();
                        DataManager_XML.t.GetSlaveInfoFromXML(slaveInfo);

                        slaveInfos.Add(slaveInfo);
                        FileLog.proc.Info("\tSlaveManager SlaveList.Add(" + slaveInfo.NodeName + ")");

                    }

                    dicSlave.Add(dev.ID, slaveInfos);
                }
                Serialize();
            }
            else
            {
            }
        }

        /// <summary>
        /// Builds a single list under key 0 for the software master; slave indexes here start at 1
        /// (slave + 1) and the network passed is 0, unlike the zero-based indexes of Init_EtherCAT.
        /// Nothing is saved to file on this path.
        /// </summary>
        void Init_SoftEtherCAT(int netID)
        {
            dicSlave.Clear();

            List<SlaveInfo> slaveInfos = new List<SlaveInfo>();
            for (ushort slave = 0; slave < WelredexSys.Device.slaveCount; slave++)
            {
                SlaveInfo slaveInfo = new SlaveInfo((ushort)(slave + 1), 0, "");
                slaveInfo.GetInfoFromCFG_SW();
                DataManager_XML.t.GetSlaveInfoFromXML(slaveInfo);
                slaveInfos.Add(slaveInfo);                
            }

            dicSlave.Add(0, slaveInfos);    // dummy
        }

        


    }

    /// <summary>
    /// Extension methods that fill a SlaveInfo from the slave's EEPROM and registers, from the
    /// master configuration and from the loaded ESI modules.
    /// </summary>
    public static class SlaveInfoEx_Data
    {
        /// <summary>
        /// A virtual slave gets fixed values instead of a hardware read: its register type is
        /// ET1100, and DlStatus is set only when miiCount is 2, chosen by IsEnd; other counts leave
        /// DlStatus as it was. A real slave reads register 0 with size 1 as the register type, 0x7
        /// with size 1 as the port configuration and 0x110 with size 2 as DlStatus.
        /// </summary>
        public static void GetData_RegInfo(this SlaveInfo slave)
        {
            if (slave.isVirtual)
            {
                slave.regType = SafeNativeMethods.RegisterType.ET1100;

                switch(slave.portInfo.miiCount)
                {
                    case 2: slave.portInfo.DlStatus = (slave.IsEnd ? 0x5617 : 0x5A37); break;
                }

            }
            else
            {
                slave.regType = (SafeNativeMethods.RegisterType)slave.GetRegister(0, 1);
                slave.portInfo.PortConfiguration = slave.GetRegister(0x7, 1);
                slave.portInfo.DlStatus = slave.GetRegister(0x110, 2);
            }
        }

        /// <summary>
        /// Reads vendor ID, product code and revision from EEPROM addresses 0x8, 0xA and 0xC in
        /// that order, stopping at the first read whose errorCode is nonzero. Each such failure,
        /// and any exception, records EEPROM_READ_FAILED and returns false. GetSlaveProdInfo runs
        /// only after all three succeed, and its result is not used, so true here does not mean the
        /// ESI match succeeded.
        /// </summary>
        public static bool GetInfoFromSlave(this SlaveInfo slave)
        {
            try
            {
                slave.VendorID = slave.GetEEPR(0x8);

                if (slave.errorCode != 0)
                {
                    slave.AddConfigError(ConfigError.EEPROM_READ_FAILED);
                    return false;
                }


                slave.ProductCode = slave.GetEEPR(0xA);

                if (slave.errorCode != 0)
                {
                    slave.AddConfigError(ConfigError.EEPROM_READ_FAILED);
                    return false;
                }

                slave.RevisionNo = slave.GetEEPR(0xC);
                if (slave.errorCode != 0)
                {
                    slave.AddConfigError(ConfigError.EEPROM_READ_FAILED);
                    return false;
                }

                slave.GetSlaveProdInfo();
                return true;
            }
            catch (Exception ex)
            {
                slave.AddConfigError(ConfigError.EEPROM_READ_FAILED);
                Log.Add(new LogInfo("SlaveInfo", "GetInfoFromXML", string.Format("Failed | {0} : {1}", slave.Index, ex)));
                return false;
            }
        }

        /// <summary>       
        /// Config Data로부터 읽어 온다... (VendorId, ProdCode)
        /// </summary>
        /// <param name="slave"></param>
        public static bool GetInfoFromCFG(this SlaveInfo slave)
        {
            try
            {

                SafeNativeMethods.ecCfg_GetSlaveConfig((int)slave.netID, (int)slave.Index, ref slave.slaveCfg, ref slave.errorCode);                
                slave.VendorID = slave.slaveCfg.VendId;
                slave.ProductCode = slave.slaveCfg.ProdCode;
                slave.RevisionNo = slave.GetEEPR(0xC);

                slave.GetSlaveProdInfo();
                

                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SlaveInfo", "GetInfoFromCFG", string.Format("Failed | {0} : {1}", slave.Index, ex)));
                return false;
            }

        }

        /// <summary>
        /// Software-master variant: product info is read for network 0 and the slave's Index, with
        /// VendorID taken from eep_id and ProductCode from eep_rev as assigned here; the rest
        /// follows GetInfoFromCFG.
        /// </summary>
        public static bool GetInfoFromCFG_SW(this SlaveInfo slave)
        {
            try
            {
                ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods.TEcSlvProdInfoEx slvProdInfo = new ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods.TEcSlvProdInfoEx();
                ElvaVia.EtherCAT.SoftECAT.SafeNativeMethods.ecSlv_GetProdInfo_A(0, slave.Index, ref slvProdInfo, ref slave.errorCode);
 
                slave.VendorID = slvProdInfo.eep_id;
                slave.ProductCode = slvProdInfo.eep_rev;
                slave.RevisionNo = slave.GetEEPR(0xC);

                slave.GetSlaveProdInfo();

                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SlaveInfo", "GetInfoFromCFG", string.Format("Failed | {0} : {1}", slave.Index, ex)));

                return false;
            }

        }

        /// <summary>       
        /// ESI Module에 정의되어 있는 Slave 정보가 있는지 확인한다.
        /// </summary>
        /// <param name="slave"></param>
        public static bool GetSlaveProdInfo(this SlaveInfo slave)
        {
            try
            {

                if (ModuleManager.t.vendList.ContainsKey(slave.VendorID))
                    slave.pInfo = ModuleManager.t[slave.VendorID].prodList.Find(x => x.prodID == slave.ProductCode);

                if (slave.pInfo == null)
                {
                    slave.NodeName = "Unknown";

                    #region ProductCodeNotFound
                    {
                        slave.AddConfigError(ConfigError.ESI_FILE_NOT_FOUND);
                        Log.Add(new LogInfo("Config", "GetInfo", string.Format("slaveIndex : {0} - esi 파일이 없습니다.", slave.Index), LogLevel.INFO));
                        return false;
                    }
                    #endregion
                }
                else
                {
                    slave.NodeName = slave.pInfo.prodName;

                    if (WelredexSys.Device.DeviceType == DevType.EtherCAT && AppSetup.t.platforms.EtherCAT.Config.IsRevisionNoCheck)
                    {
                        RevisionInfo revInfo = slave.pInfo.revisionList.Find(r => r.revisionNo == slave.RevisionNo);

                        if (revInfo == null)
                        {
                            slave.NodeName += "(RN)";

                            #region RevisionNoNotFound
                            {
                                slave.AddConfigError(ConfigError.REVISIONNO_NOT_MATCH);
                                

                                if (AppSetup.t.platforms.EtherCAT.Config.IsRevisionNoNotMatchanError)
                                {
                                    return false;
                                }
                            }
                            #endregion
                        }
                        else
                        {
                            slave.pInfo.revisionIndex = slave.pInfo.revisionList.FindIndex(x => x.revisionNo == slave.RevisionNo);

                           
                        }

                    }


                    
                }


                return true;
            }
            catch (Exception ex)
            {
                Log.Add(new LogInfo("SlaveInfo", "GetSlaveProdInfo", string.Format("Failed | {0} : {1}", slave.Index, ex)));
                return false;
            }

        }

        /// <summary>
        /// Reads 4 at eeprAddr and returns the raw int reinterpreted as uint. A failed read cannot
        /// be told from a real 0 by the value, so callers check slave.errorCode, which each call
        /// overwrites.
        /// </summary>
        public static uint GetEEPR(this SlaveInfo slave, int eeprAddr)
        {
            int read = 0;
            EtherCAT_ref.ecSlv_ReadEEPR_A(slave.netID, slave.Index, eeprAddr, 4, ref read, ref slave.errorCode, LogLevel.CMD);
            return (uint)read;
        }

        /// <summary>
        /// Same pattern for registers with a caller-given size; the value comes back as int, so
        /// GetData_RegInfo casts it to the type it needs.
        /// </summary>
        public static int GetRegister(this SlaveInfo slave, int regAddr, int size)
        {
            int read = 0;
            EtherCAT_ref.ecSlv_ReadReg_A(slave.netID, slave.Index, regAddr, size, ref read, ref slave.errorCode, LogLevel.CMD);
            return read;
        }
    }    
}
