using System.Collections.Generic;
using System.IO;
using System.Xml.XPath;
using ElvaVia;
using QualeRio.Tool;

namespace QualeRio.EtherCAT
{
    /// <summary>
    /// The catalogue of the ESI files (missing from the tree): the vendors and products the files in FileManager.T.EsiPath
    /// describe, read on first use with ModuleInfoList. Only the members called.
    /// </summary>
    public class ModuleManager : LazySingleTone<ModuleManager>
    {
        readonly ModuleInfoList modules = new ModuleInfoList();

        public ModuleManager()
        {
            modules.AppendVend("0xFFFFFFFF", "UNKNOWN");
            if (!Directory.Exists(FileManager.T.EsiPath)) return;
            foreach (string file in Directory.GetFiles(FileManager.T.EsiPath, "*.xml"))
            {
                try
                {
                    XPathNavigator nav = new XPathDocument(file).CreateNavigator();
                    if (nav.SelectSingleNode("/EtherCATInfo") == null) continue;
                    modules.AppendVend(nav.SelectSingleNode("/EtherCATInfo/Vendor/Id").Value, nav.SelectSingleNode("/EtherCATInfo/Vendor/Name")?.Value ?? "");
                    XPathNodeIterator devices = nav.Select("/EtherCATInfo/Descriptions/Devices/Device");
                    int nodeNo = 0;
                    while (devices.MoveNext())
                    {
                        XPathNavigator type = devices.Current.SelectSingleNode("./Type");
                        modules.AppendProd(file, type.SelectSingleNode("@ProductCode").Value, type.Value, type.SelectSingleNode("@RevisionNo")?.Value ?? "0",
                            devices.Current.SelectSingleNode("./Eeprom/ConfigData")?.Value ?? string.Empty, nodeNo++);
                    }
                }
                catch (System.Exception ex) { Log.Add(new LogInfo("ESI", file, ex)); }
            }
        }

        public Dictionary<uint, VendInfo> vendList { get { return modules.vendList; } }

        public VendInfo this[uint vendID] { get { return modules.GetVend(vendID); } }
    }
}
