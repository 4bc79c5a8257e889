/*
 * Plain data holder with only public fields and defaults; it has no methods of its own.
 */
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Windows.Forms;


namespace QualeRio
{
    /// <summary>
    /// EtherCAT信号定义结构
    /// </summary>
    class ECatDoinit
    {
        public int netID = 0;
        public bool isInitial = false;      //是否有初始化
        public int doCount = 0;             //共有几对IO+Status
        /// <summary>
        /// Starts as an empty list, not null.
        /// </summary>
        public List<string[]> InitVal = new List<string[]>();
    }
}
