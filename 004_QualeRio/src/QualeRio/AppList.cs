using System.Collections.Generic;
using System.Windows.Forms;
using ElvaVia.IO;
using QualeRio.IO;
using WeifenLuo.WinFormsUI.Docking;
using static ElvaVia.Item;

namespace QualeRio
{
    /// <summary>
    /// The program's open screens and their ribbon buttons (missing from the tree): the I/O screens made at a scan, the
    /// custom I/O and serial screens, and the modules the aging of an input may target. Only the members called.
    /// </summary>
    public static class AppList
    {
        public static List<formDIO> diFormList = new List<formDIO>();
        public static List<formDIO> doFormList = new List<formDIO>();
        public static List<DockContent> aiFormList = new List<DockContent>();
        public static List<DockContent> aoFormList = new List<DockContent>();
        public static List<DockContent> cntFormList = new List<DockContent>();
        public static List<DockContent> pgFormList = new List<DockContent>();
        public static List<DockContent> tempFormList = new List<DockContent>();
        public static List<RibbonButton> aiBtnList = new List<RibbonButton>();
        public static List<RibbonButton> aoBtnList = new List<RibbonButton>();
        public static List<RibbonButton> cntBtnList = new List<RibbonButton>();
        public static List<RibbonButton> pgBtnList = new List<RibbonButton>();
        public static List<RibbonButton> tempBtnList = new List<RibbonButton>();

        public static List<formCustomIO> diCustomDevice = new List<formCustomIO>();
        public static List<formCustomIO> doCustomDevice = new List<formCustomIO>();
        public static List<MyRibbonButton> customDiBtnList = new List<MyRibbonButton>();
        public static List<MyRibbonButton> customDoBtnList = new List<MyRibbonButton>();

        public static List<formSerial> serialDevice = new List<formSerial>();
        public static List<MyRibbonButton> serialBtnList = new List<MyRibbonButton>();

        /// <summary>The output modules an input screen's aging may drive.</summary>
        public static List<DevInfo_IO> targetDoModules = new List<DevInfo_IO>();
        public static List<DevInfo_IO> targetAoModules = new List<DevInfo_IO>();

        /// <summary>The vendors of the ESI catalogue (ModuleInfoList fills it).</summary>
        public static List<QualeRio.Tool.VendInfo> moduleInfoList = new List<QualeRio.Tool.VendInfo>();

        /// <summary>The slaves of each EtherCAT network as the PDO and Dictionary screens read them (GetSlaveInfos fills it).</summary>
        public static List<List<QualeRio.Tool.SlaveInfo>> slaveInfoList = new List<List<QualeRio.Tool.SlaveInfo>>();
    }

    /// <summary>
    /// The ribbon button that opens an I/O screen: it stays checked while its screen shows, and its Tag numbers the
    /// screen among the screens of its kind.
    /// </summary>
    public class MyRibbonButton : RibbonButton
    {
        public IoType ioType;

        public MyRibbonButton(IoType ioType, string text, string tag)
        {
            this.ioType = ioType;
            Text = text;
            Tag = tag;
            ToolTip = text;
            CheckOnClick = true;
            MinimumSize = new System.Drawing.Size(60, 0);
            TextAlignment = RibbonItem.RibbonItemTextAlignment.Center;
            switch (ioType)
            {
                case IoType.AI: Image = Properties.Resources.AI; break;
                case IoType.AO: Image = Properties.Resources.AO; break;
                case IoType.SERIAL: Image = Properties.Resources.Serial; break;
                default: Image = Properties.Resources.DIO_State; break;
            }
            SmallImage = Image;
        }
    }
}
