// Stand-in for the EtherCAT master driver's network configuration (a device): the master has booted once its board is
// loaded (ecNet_IsBootCompt). A Download (ecCfgFile_Download) reads the configuration file the program wrote (header, the
// network's settings, its log sections, the slaves' configurations, the channel maps and each slave's PDO mappings) and
// keeps it per network (NetCfg): ecCfg_GetNetConfig reads back what it keeps, ecNet_GetCfgSlaveCount the count it keeps or
// ecNet_SetCfgSlaveCount set (else the slaves found), and the slaves take the station addresses it gives them
// (their ESC's station address and alias registers), as after the re-power that the program asks for.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Runtime.InteropServices;
using static ElvaVia.EtherCAT.SafeNativeMethods;

namespace Drivers
{
    /// <summary>A network's configuration as downloaded: its settings, its slaves' configurations and each slave's PDO
    /// mappings (PDO index and its entries, index &lt;&lt; 16 | subindex &lt;&lt; 8 | bit length), in the slaves' order.</summary>
    public class NetCfg
    {
        public string File;
        public TEcNetConfig Net;
        public List<TEcSlaveCfg> Slaves = new List<TEcSlaveCfg>();
        public List<List<(int Index, int[] Entries)>> Pdo = new List<List<(int, int[])>>();
        /// <summary>The entries of the slave's PDO with this index (null when it maps none such).</summary>
        public int[] Entries(int slave, int pdo) => Pdo[slave].Where(x => x.Index == pdo).Select(x => x.Entries).FirstOrDefault();
    }

    public static class EcatConfig
    {
        /// <summary>The configuration the network's master keeps (null before a Download).</summary>
        public static NetCfg Of(Board b) => b.Params.TryGetValue("netcfg", out var v) ? (NetCfg)v[0] : null;
        public static NetCfg Of(string bus, int id) => Of(Machine.Board(bus, id));

        public static bool Try(string bus, string name, object[] a, ref int err, out object ret)
        {
            ret = null;
            if (bus != "EtherCAT") return false;
            Board b;
            switch (name)
            {
                case "ecNet_IsBootCompt":
                    b = Machine.Find(bus, Api.L(a[0]), out err); ret = b != null && b.Loaded; return true;
                case "ecNet_SetCfgSlaveCount":
                    b = Machine.Find(bus, Api.L(a[0]), out err); if (b != null) b.Params["cfgslavecount"] = new[] { a[1] }; return true;
                case "ecNet_GetCfgSlaveCount":
                    b = Machine.Find(bus, Api.L(a[0]), out err); if (b == null) { ret = 0u; return true; }
                    ret = (uint)(b.Params.TryGetValue("cfgslavecount", out var n) ? Api.L(n[0]) : b.Slaves.Count);
                    return true;
                case "ecCfg_GetNetConfig":
                    // nothing downloaded: the caller's record stays as it was
                    b = Machine.Find(bus, Api.L(a[0]), out err); if (b == null) return true;
                    if (Of(b) == null) err = Machine.ERR_ARGUMENT; else a[1] = Of(b).Net;
                    return true;
                case "ecCfgFile_Download":
                    b = Machine.Find(bus, Api.L(a[2]), out err); if (b == null) return true;
                    try { Download(b, Convert.ToString(a[0])); }
                    catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is ArgumentException) { err = Machine.ERR_FILE; }
                    return true;
            }
            return false;
        }

        /// <summary>Reads the file's records in the order the program writes them and keeps them on the board.</summary>
        static void Download(Board b, string path)
        {
            byte[] data = System.IO.File.ReadAllBytes(path);
            int at = 0;
            T Next<T>()
            {
                int size = Marshal.SizeOf(typeof(T));
                if (at + size > data.Length) throw new ArgumentException("the configuration file ends early");
                var h = GCHandle.Alloc(data, GCHandleType.Pinned);
                try { return (T)Marshal.PtrToStructure(h.AddrOfPinnedObject() + at, typeof(T)); }
                finally { h.Free(); at += size; }
            }
            var cfg = new NetCfg { File = path };
            Next<TCfgFileHeader>();
            cfg.Net = Next<TEcNetConfig>();
            for (int i = 0; i < cfg.Net.NumOutpdoLogSects + cfg.Net.NumInpdoLogSects; i++) Next<TEcLogMemSectCfg>();
            for (int i = 0; i < cfg.Net.NumSlaves; i++) cfg.Slaves.Add(Next<TEcSlaveCfg>());
            for (int i = 0; i < cfg.Net.NumDiChanMaps + cfg.Net.NumDoChanMaps; i++) Next<TEcDioChanMap>();
            for (int i = 0; i < cfg.Net.NumAiChanMaps + cfg.Net.NumAoChanMaps; i++) Next<TEcAioChanMap>();
            Next<TEcEscdHeader>();
            for (int i = 0; i < cfg.Net.NumSlaves; i++)
            {
                var maps = new List<(int, int[])>();
                var head = Next<TEcEscdSlvHeader>();
                for (int k = 0; k < head.NumSlvCfgItems; k++)
                {
                    // a PDO mapping (type 0 outputs, 1 inputs), or the slave's axis information (type 2)
                    if (BitConverter.ToInt32(data, at) == 2) { Next<TEcEscdSlvAxisInfo>(); continue; }
                    Next<int>(); Next<short>();
                    int index = Next<int>(), count = Next<int>();
                    Next<sbyte>();
                    maps.Add((index, Enumerable.Range(0, count).Select(x => Next<int>()).ToArray()));
                }
                cfg.Pdo.Add(maps);
            }
            b.Params["netcfg"] = new object[] { cfg };
            b.Params["cfgslavecount"] = new object[] { cfg.Net.NumSlaves };
            // each configured slave (by its auto-increment position) takes its station address
            foreach (var sc in cfg.Slaves)
            {
                var s = b.Slaves.ElementAtOrDefault(-sc.AutoAddr);
                if (s == null) continue;
                s.PhysAddr = sc.PhysAddr;
                Esc.Write(b, s, Esc.STATION, 2, sc.PhysAddr);
                Esc.Write(b, s, Esc.ALIAS, 2, sc.PhysAddr);
            }
        }
    }
}
