using System.ComponentModel;
using System.Runtime.InteropServices;

// The analog input/output range lists of the property grids, one copy for both program versions (MotionBuilder4's formAI
// and QualeRio's AiParameter sheets name them): exclusive standard values make the grid offer a drop-down limited to the
// board family's ranges.
namespace Shared004
{
    [ComVisible(false)]
    public abstract class AioRangeConverter : StringConverter
    {
        protected abstract string[] Ranges { get; }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Ranges);
        }
    }

    public class AioRangeConverter_cEIP : AioRangeConverter
    {
        public static string[] aioRange = { "-10V ~ 10V", "0V ~ 10V", "-5V ~ 5V", "0V ~ 5V", "4mA ~ 20mA" };
        protected override string[] Ranges { get { return aioRange; } }
    }

    public class AioRangeConverter_CPLX20x : AioRangeConverter
    {
        public static string[] aioRange = { "-10V ~ 10V", "-5V ~ 5V", "0V ~ 10V", "0V ~ 5V" };
        protected override string[] Ranges { get { return aioRange; } }
    }

    public class AioRangeConverter_SDLX10xDX : AioRangeConverter
    {
        public static string[] aioRange = { "-10V ~ 10V", "-5V ~ 5V", "-2.5V ~ 2.5V", "-1.25V ~ 1.25V", "0V ~ 10V", "0V ~ 5V" };
        protected override string[] Ranges { get { return aioRange; } }
    }
}
