using System;
using System.Collections.Generic;

namespace ElvaVia.GCode
{
    /// <summary>
    /// G源数据块集合类
    /// </summary>
    [Serializable]
    public class GSourceList
    {
        /// <summary>
        /// G源数据块数目
        /// </summary>
        public byte GSourceCount;
        /// <summary>
        /// G源数据块集合
        /// </summary>
        public List<GSource> GSource = new List<GSource>();
    }
    /// <summary>
    /// G源数据块类（一个G源可以包含一系列的线型）
    /// </summary>
    [Serializable]
    public class GSource
    {
        /// <summary>
        /// 线型数目
        /// </summary>
        public int blockCount;
        /// <summary>
        /// 线型集合
        /// </summary>
        public List<Block> blockList = new List<Block>();       
    }
}
