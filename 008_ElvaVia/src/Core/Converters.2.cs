using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ElvaVia
{
    /// <summary>Drop-down of the DC operating modes of the selected slave (Item.DcMode).</summary>
    [ComVisible(false)]
    public class DcMode_Converter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }
        public override bool GetStandardValuesExclusive(ITypeDescriptorContext context) { return true; }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(Item.DcMode);
        }
    }
}

namespace ElvaVia
{
    /// <summary>Enum values from their names (QualeRio's screens keep them as text).</summary>
    public static class EnumHelper
    {
        public static T ToEnum<T>(string name) where T : struct
        {
            return (T)System.Enum.Parse(typeof(T), name.Trim(), true);
        }

        public static int ToEnumInt<T>(string name) where T : struct
        {
            return System.Convert.ToInt32(ToEnum<T>(name));
        }

        public static bool ToEnumBool<T>(string name) where T : struct
        {
            return ToEnumInt<T>(name) != 0;
        }
    }
}
