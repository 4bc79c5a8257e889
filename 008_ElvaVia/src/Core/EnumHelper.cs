using System.ComponentModel;
using System.Runtime.InteropServices;

namespace ElvaVia
{
    /// <summary>Enum values from their names (QualeRio's screens keep them as text).</summary>
    public static class EnumHelper
    {
        public static T ToEnum<T>(string name) where T : struct
        {
            return (T)System.Enum.Parse(typeof(T), name.Trim(), true);
        }

        public static int ToEnumInt<T>(this string name) where T : struct
        {
            return System.Convert.ToInt32(ToEnum<T>(name));
        }

        public static bool ToEnumBool<T>(string name) where T : struct
        {
            return ToEnumInt<T>(name) != 0;
        }
    }
}
