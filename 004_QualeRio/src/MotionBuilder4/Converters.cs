using System.ComponentModel;
using System.Runtime.InteropServices;

namespace MotionBuilder4
{
    /// <summary>
    /// The property grids' drop-down lists: each converter offers one of the Item lists, and only its values.
    /// </summary>
    [ComVisible(false)]
    public abstract class ItemListConverter : StringConverter
    {
        protected abstract string[] Values { get; }
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context) { return new StandardValuesCollection(Values); }
    }

    public class EnableModeConverter : ItemListConverter { protected override string[] Values => Item.enable; }
    public class LogicConverter : ItemListConverter { protected override string[] Values => Item.logic; }
    public class AxisNumberConverter : ItemListConverter { protected override string[] Values => Item.axisNumber; }
    public class SpeedModeConverter : ItemListConverter { protected override string[] Values => Item.speedMode; }
    public class StopModeConverter : ItemListConverter { protected override string[] Values => Item.stopMode; }
    public class EdgeModeConverter : ItemListConverter { protected override string[] Values => Item.edge; }
    public class AioModeConverter : ItemListConverter { protected override string[] Values => Item.aioMode; }
    public class AioModeConverter_DigitOnly : ItemListConverter { protected override string[] Values => Item.aioMode_Digit; }
    public class AioModeConverter_VoltOnly : ItemListConverter { protected override string[] Values => Item.aioMode_Volt; }
    public class AioModeConverter_VoltDigit : ItemListConverter { protected override string[] Values => Item.aioMode_VoltDigit; }
    public class DirectionConverter : ItemListConverter { protected override string[] Values => Item.direction; }
    public class ControlModeConverter : ItemListConverter { protected override string[] Values => Item.controlMode; }
    public class SourceConverter : ItemListConverter { protected override string[] Values => Item.source; }
    public class RoundDataTypeConverter : ItemListConverter { protected override string[] Values => Item.roundData; }
    public class AbsModeConverter : ItemListConverter { protected override string[] Values => Item.absMode; }
    public class IxModeConverter : ItemListConverter { protected override string[] Values => Item.ixMode; }
    public class SdOffsetTypeConverter : ItemListConverter { protected override string[] Values => Item.sdOffsetType; }
    public class ExtStopSourceTypeConverter : ItemListConverter { protected override string[] Values => Item.extStopSource; }
    public class HomeMode_PConverter : ItemListConverter { protected override string[] Values => HomeModeItemList_P.item; }
    public class HomeMode_NConverter : ItemListConverter { protected override string[] Values => HomeModeItemList_N.item; }
    public class HomeMode_EConverter : ItemListConverter { protected override string[] Values => HomeModeItemList_E.item; }
    public class SyncTypeConverter_Pulse : ItemListConverter { protected override string[] Values => Item.syncType_P; }
    public class SyncTypeConverter_ECAT : ItemListConverter { protected override string[] Values => Item.syncType_E; }
    public class SyncMethodConverter_Pulse : ItemListConverter { protected override string[] Values => Item.syncMethod_P; }
    public class SyncMethodConverter_ECAT : ItemListConverter { protected override string[] Values => Item.syncMethod_E; }
}
