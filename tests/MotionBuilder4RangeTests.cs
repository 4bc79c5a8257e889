using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using MotionBuilder4;
using Xunit;

namespace Tests
{
    // MotionBuilder4's analog input setup: the Range drop-down of a board family (the range converters of the 004 library,
    // which QualeRio's sheets name too).
    public partial class MotionBuilder4Tests
    {
        [Fact]
        public void AiSetup_RangeOffersOnlyTheBoardFamilysRanges()
        {
            Scan();
            var ai = Form.Open(List.device.First(x => x.deviceType == d.DevType.cEIP && x.aiList.Count > 0).aiList[0]);
            try
            {
                var grid = Form.Get<PropertyGrid>(ai, "pgSetup");
                PropertyDescriptor range = TypeDescriptor.GetProperties(grid.SelectedObject)["AioRange"];
                Assert.True(range.Converter.GetStandardValuesExclusive());
                Assert.Equal(new[] { "-10V ~ 10V", "0V ~ 10V", "-5V ~ 5V", "0V ~ 5V", "4mA ~ 20mA" }.OrderBy(x => x),
                    range.Converter.GetStandardValues().Cast<string>().OrderBy(x => x));
            }
            finally { ai.Hide(); }
        }
    }
}
