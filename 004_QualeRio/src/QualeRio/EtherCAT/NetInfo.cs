/*
 * Holds one network's PDO lengths, log-memory sections and channel maps in fields sized for the
 * native structures. Both classes are marked Serializable so they can be stored with the rest of
 * the configuration. EntryInfos groups a PDO's index and name (kept as strings), its size and its
 * entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using ElvaVia.EtherCAT;

namespace QualeRio.EtherCAT
{
    [global::System.Serializable]
    public class NetInfo
    {        
        public SafeNativeMethods.TEcLogMemSectCfg[] logMemOut;
        public SafeNativeMethods.TEcLogMemSectCfg[] logMemIn;

        public SafeNativeMethods.TChanInfo chInfo;        
        public SafeNativeMethods.TEcNetConfig netConfig = new SafeNativeMethods.TEcNetConfig();
        public short[] devNum = new short[13];        
        public uint[] uiResv = new uint[32];
        public char[] szResv = new char[260];

        public ushort rxPdoLen = 0;
        public ushort txPdoLen = 0;
        public ushort rxLen = 0;



        public NetInfo()        
        {
        }

        /// <summary>
        /// Resets the PDO lengths and the in and out section counts to zero. It then replaces the
        /// log-memory and channel-map arrays with fresh ones: four sections per direction, and 1000
        /// default entries in each of the four channel maps with every map count at 0. Nothing from
        /// a previous configuration survives in these fields.
        /// </summary>
        public void NetInfoInit()
        {            
            rxPdoLen = 0;
            txPdoLen = 0;
            netConfig.NumOutpdoLogSects = 0;
            netConfig.NumInpdoLogSects = 0;

            logMemOut = null;
            logMemIn = null;            

            logMemOut = new SafeNativeMethods.TEcLogMemSectCfg[4];
            logMemIn = new SafeNativeMethods.TEcLogMemSectCfg[4];

            
            chInfo = new SafeNativeMethods.TChanInfo()
            {
                AiChanMap = new SafeNativeMethods.TEcAioChanMap[1000],
                AoChanMap = new SafeNativeMethods.TEcAioChanMap[1000],
                DiChanMap = new SafeNativeMethods.TEcDioChanMap[1000],
                DoChanMap = new SafeNativeMethods.TEcDioChanMap[1000],
                DiChanMapCnt = 0,
                DoChanMapCnt = 0,
                AiChanMapCnt = 0,
                AoChanMapCnt = 0
            };

        }        

    }    

    [global::System.Serializable]
    public class EntryInfos
    {
        public string pdoIndex;
        public string pdoName;
        public int pdoSize;
        public List<EntryInfo> entryList = new List<EntryInfo>();

        public EntryInfos()
        {
        }
    }




}
