using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using QualeRio.EtherCAT;
using Xunit;

namespace Tests
{
    // Net Info of the EtherCAT configurator after Downloads, without opening the configurator again.
    public partial class QualeRioTests
    {
        // Net Info's rows (item and value), the pane opened by its button.
        static Dictionary<string, string> NetInfoRows(formConfig_Main cfg)
        {
            ConfigButton(cfg, "rbBtnNetInfo");
            Form.DoEvents();
            return Form.Get<formConfig_NetInfo>(cfg, "formNetInfo").Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>()
                .ToDictionary(i => i.Text, i => i.SubItems[1].Text);
        }

        // Each Download rebuilds the drives' input entries: after two, each drive still shows its 8 inputs.
        [Fact]
        public void NetInfo_AfterTwoDownloads_EachDriveShowsItsEntriesOnce()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                ConfigDownload(cfg);
                ConfigDownload(cfg);
                var rows = NetInfoRows(cfg);
                for (int i = 0; i < 4; i++)
                    Assert.Equal("in 8 / out 3 entries", rows[cfg.tvwSlave.Nodes[i].Tag.ToString()]);
            }
            finally { ConfigRestore(kept); }
        }

        // Right after a Download (the net scanned before it, which left them 0), the PDO lengths are the downloaded network's
        // logical sections: four drives of 6 bytes and two I/O modules of 2, each way.
        [Fact]
        public void NetInfo_RightAfterADownload_ShowsTheNetworksPdoLengths()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                Form.Call(cfg, "rbBtnScan_MouseUp", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                for (int i = 0; i < 1000 && Form.Get<System.ComponentModel.BackgroundWorker>(cfg, "worker_Scan").IsBusy; i++) { Form.DoEvents(); System.Threading.Thread.Sleep(10); }
                Form.DoEvents();
                ConfigDownload(cfg);
                var rows = NetInfoRows(cfg);
                Assert.Equal("28", rows["rxPdoLen"]);
                Assert.Equal("28", rows["txPdoLen"]);
            }
            finally { ConfigRestore(kept); }
        }
    }
}
