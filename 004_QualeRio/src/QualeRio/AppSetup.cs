using System;
using System.IO;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections.Generic;
using ElvaVia;

namespace QualeRio
{
    /// <summary>
    /// The program's settings (missing from the tree): its parts are the XML-serialized classes beside it (Data, StyleInfo,
    /// Platforms, Motion, MonitorInfo, HotKey), read from Data\AppSetup.xml when it exists. Only the members called.
    /// </summary>
    [XmlRoot("AppSetup")]
    public class AppSetup
    {
        static AppSetup instance;

        /// <summary>The settings in use: read once from Data\AppSetup.xml, or the defaults.</summary>
        public static AppSetup t
        {
            get
            {
                if (instance == null) instance = Load(FilePath);
                return instance;
            }
            set { instance = value; }
        }

        public static string FilePath { get { return Path.Combine(Application.StartupPath, "Data", "AppSetup.xml"); } }

        public Data Data { get; set; } = new Data();
        public StyleInfo style { get; set; } = new StyleInfo();
        public Platforms platforms { get; set; } = new Platforms();
        public Motion motion { get; set; } = new Motion();
        public MonitorInfo monitor { get; set; } = new MonitorInfo();
        public HotKey hotKey { get; set; } = new HotKey();
        public UpdateSetup update { get; set; } = new UpdateSetup();

        /// <summary>Size limit of the Logs folder (MB): the log folder watcher trims it to this.</summary>
        public static long logFolderSize { get { return t.Data.Log.FolderSize; } }
        public static ElvaVia.Item.ColorMode ColorMode { get { return t.style.ColorMode; } }

        public static AppSetup Load(string path)
        {
            AppSetup setup = null;
            try
            {
                if (File.Exists(path))
                    using (var reader = new StreamReader(path)) setup = (AppSetup)new XmlSerializer(typeof(AppSetup)).Deserialize(reader);
            }
            catch (Exception ex) { ElvaVia.Log.Add(new LogInfo("AppSetup", "Load", ex)); }
            if (setup == null) setup = new AppSetup();
            setup.platforms.dicPlatFormForScan = new Dictionary<DevType, iPlatfomrInfo>
            {
                { DevType.cEIP, setup.platforms.cEIP }, { DevType.PCI_Pulse, setup.platforms.PCI_Pulse }, { DevType.RTEX, setup.platforms.RTEX },
                { DevType.MLink2, setup.platforms.MLink2 }, { DevType.MLink3, setup.platforms.MLink3 }, { DevType.SSCNET3, setup.platforms.SSCNET3 },
                { DevType.EtherCAT, setup.platforms.EtherCAT }, { DevType.Soft_EtherCAT, setup.platforms.Soft_EtherCAT },
                { DevType.DAQ_SD, setup.platforms.DAQ_SD }, { DevType.DAQ_LX, setup.platforms.DAQ_LX }, { DevType.DAQ_DX, setup.platforms.DAQ_DX },
                { DevType.CNet, setup.platforms.CNET },
            };
            return setup;
        }

        public void Save(string path)
        {
            Directory.CreateDirectory(Path.GetDirectoryName(path));
            using (var writer = new StreamWriter(path)) new XmlSerializer(typeof(AppSetup)).Serialize(writer, this);
        }
    }

    /// <summary>Whether the program checks for an update at start (AppSetup.t.update).</summary>
    public class UpdateSetup
    {
        public bool AutoUpdate { get; set; }
    }
}
