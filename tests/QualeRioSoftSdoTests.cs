using System.Linq;
using System.Windows.Forms;
using ElvaVia;
using QualeRio.EtherCAT;
using Xunit;

namespace Tests
{
    // QualeRio's EtherCAT tools: the ESC window's register list at its opening size, and Slave RW's SDO on the
    // Soft EtherCAT device.
    public partial class QualeRioTests
    {
        // ESC: at its opening size the register list shows Address, Register and Value without a sideways scroll.
        [Fact]
        public void Esc_OpensWithAddressRegisterAndValueInView()
        {
            Scan();
            Select(DevType.EtherCAT);
            var esc = Open<formRegister>("rbBtnESC");
            try
            {
                var list = Form.Get<ListView>(esc, "lvwRegister");
                var columns = list.Columns.Cast<ColumnHeader>().ToList();
                Assert.Equal(new[] { "Address", "Register", "Value" }, columns.Select(c => c.Text));
                Assert.InRange(columns.Sum(c => c.Width), 0, list.ClientSize.Width);
            }
            finally { Close("rbBtnESC"); }
        }

        // Slaves on Soft EtherCAT, SDO: a hex value written at size 8 reaches the slave whole and reads back whole; one at
        // size 4 as before.
        [Fact]
        public void SoftEcat_SdoWriteOfAnEightByteHexValue_ReadsBackWhole()
        {
            Scan();
            Select(DevType.Soft_EtherCAT);
            var rw = Open<formEcatSlaveRW>("rbBtnSlaveRW");
            try
            {
                SdoEightAndFourByteHexValuesReadBack(rw, "0x10F3", "6",
                    () => Assert.Equal(0x0C01000000112233, Drivers.Machine.Board("SoftECAT", WelredexSys.Device.ID).Slaves[0].Sdo[0x10F3 << 8 | 6]));
            }
            finally { Close("rbBtnSlaveRW"); }
        }
    }
}
