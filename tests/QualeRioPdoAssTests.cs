using System.Linq;
using System.Windows.Forms;
using QualeRio.EtherCAT;
using Xunit;

namespace Tests
{
    // The PDO assignment bytes (PdoAssData) of a Download from QualeRio's EtherCAT configurator, as the stand-in master keeps them.
    public partial class QualeRioTests
    {
        // The servo drive's output PDO without 0x607A, downloaded: its assignment bytes name its sync managers' PDOs
        // (2 records: SM 2 with 0x1600, SM 3 with 0x1A00) and nothing past them.
        [Fact]
        public void PdoAss_DownloadWritesTheDrivesAssignedPdos()
        {
            var kept = QualeRio.LazySingleTone<SlaveManager>.t.CopyTo();
            var cfg = OpenConfigOfTheNetwork();
            try
            {
                ConfigButton(cfg, "rbBtnProcessData");
                var pd = cfg.formProcessData;
                ConfigPick(cfg, 0);
                pd.SmIndex = 2;
                pd.PdoAssign = 0;
                Form.Modal(() => Form.Call(pd, "pdoItemListToolStripMenuItem_Click"), d =>
                {
                    Form.Get<TreeView>(d, "tvwItem").Nodes[0].Nodes.Cast<TreeNode>().Single(n => n.Text.StartsWith("[0x607A:")).Checked = false;
                    Form.Get<Button>(d, "btnOK").PerformClick();
                });
                ConfigDownload(cfg);
                var ass = Drivers.EcatConfig.Of("EtherCAT", 0).Slaves[0].PdoAssData;
                Assert.Equal(new byte[] { 2, 0, 2, 1, 0x00, 0x16, 3, 1, 0x00, 0x1A }, ass.Take(10));
                Assert.All(ass.Skip(10), b => Assert.Equal(0, b));
            }
            finally { ConfigRestore(kept); }
        }
    }
}
