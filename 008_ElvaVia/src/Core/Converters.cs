using System;
using System.ComponentModel;
using System.Globalization;
using System.Reflection;

namespace ElvaVia
{
    /// <summary>
    /// Property-grid converter of an int setting whose values are the indexes of Items: shows the
    /// name, takes the name (or the number) back, and offers the names as a drop-down.
    /// </summary>
    public abstract class ItemConverter : Int32Converter
    {
        protected abstract string[] Items { get; }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context) { return true; }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            int[] values = new int[Items.Length];
            for (int i = 0; i < values.Length; i++) values[i] = i;
            return new StandardValuesCollection(values);
        }

        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            if (destinationType == typeof(string) && value is int && (int)value >= 0 && (int)value < Items.Length)
                return Items[(int)value];
            return base.ConvertTo(context, culture, value, destinationType);
        }

        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            int index = value is string ? Array.IndexOf(Items, (string)value) : -1;
            return index >= 0 ? index : base.ConvertFrom(context, culture, value);
        }
    }

    public class EnableConverter : ItemConverter
    {
        protected override string[] Items { get { return Enum.GetNames(typeof(EnableItem)); } }
    }

    public class LogicConverter : ItemConverter
    {
        protected override string[] Items { get { return new[] { "Logic_A", "Logic_B" }; } }
    }

    public class PulseControlModeConverter : ItemConverter
    {
        protected override string[] Items { get { return new[] { "Open", "SemiClose" }; } }
    }

    public class ExtStopSourceTypeConverter : ItemConverter
    {
        protected override string[] Items { get { return new[] { "ExternalDI", "TouchProbe" }; } }
    }

    public class ExtStopOffsetTypeConverter : ItemConverter
    {
        protected override string[] Items { get { return new[] { "Time", "Distance" }; } }
    }

    public class ExtStopOffsetModeConverter : ItemConverter
    {
        protected override string[] Items { get { return Enum.GetNames(typeof(Item.ExtStopOffsetMode)); } }
    }

    // Settings whose value names the code does not give: shown and entered as numbers.
    public class StopModeConverter : Int32Converter { }
    public class StpModeConverter : Int32Converter { }
    public class StaTriggerConverter : Int32Converter { }
    public class CmpSourceConverter : Int32Converter { }
    public class ClearSignalConverter : Int32Converter { }
    public class LTC2SourceConverter : Int32Converter { }
    public class InputModeConverter : Int32Converter { }
    public class OutputModeConverter : Int32Converter { }
    public class PulseHomeModeConverter : Int32Converter { }
    public class NemoHomeModeConverter : Int32Converter { }
    public class EcatHomeModeConverter : Int32Converter { }
    public class EcatSyncTypeConverter : Int32Converter { }
    public class EcatSyncMethodConverter : Int32Converter { }
    public class PulseSyncTypeConverter : Int32Converter { }
    public class PulseSyncMethodConverter : Int32Converter { }
    /// <summary>
    /// An axis setting: an axis index shown and taken as the axis's name (Item.axisIndex); a setting kept as the name
    /// itself (the compare screen's) takes the name as it is.
    /// </summary>
    public class AxisIndexConverter : ItemConverter
    {
        protected override string[] Items { get { return Item.axisIndex; } }
        static bool Named(ITypeDescriptorContext context) { return context?.PropertyDescriptor?.PropertyType == typeof(string); }
        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return Named(context) ? new StandardValuesCollection(Items) : base.GetStandardValues(context);
        }
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            return Named(context) ? value : base.ConvertFrom(context, culture, value);
        }
    }
    public class EdgeConverter : Int32Converter { }
    public class SdOffsetTypeConverter : Int32Converter { }
    public class NelSigTypeConverter : Int32Converter { }
    public class PelSigTypeConverter : Int32Converter { }

    /// <summary>
    /// Shows or hides a property of an object in the property grid (passing over a property its type does not have).
    /// </summary>
    public static class PropertyControl
    {
        public static void IsVisible(object target, string propertyName, bool isVisible)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(target.GetType())[propertyName];
            // a property the object does not have has nothing to show or hide
            if (descriptor == null) return;
            BrowsableAttribute attribute = (BrowsableAttribute)descriptor.Attributes[typeof(BrowsableAttribute)];
            // a property that declares none answers the shared default, which every other property reads too
            if (ReferenceEquals(attribute, BrowsableAttribute.Default)) return;
            Field(typeof(BrowsableAttribute), "browsable", "<Browsable>k__BackingField").SetValue(attribute, isVisible);
        }

        /// <summary>Sets the property's [ReadOnly] (the property must declare one, as the sheets' properties do; one that declares none stays as it is).</summary>
        public static void IsReadOnly(object target, string propertyName, bool isReadOnly)
        {
            PropertyDescriptor descriptor = TypeDescriptor.GetProperties(target.GetType())[propertyName];
            ReadOnlyAttribute attribute = (ReadOnlyAttribute)descriptor.Attributes[typeof(ReadOnlyAttribute)];
            if (ReferenceEquals(attribute, ReadOnlyAttribute.Default)) return;
            Field(typeof(ReadOnlyAttribute), "isReadOnly", "<IsReadOnly>k__BackingField").SetValue(attribute, isReadOnly);
        }

        /// <summary>The attribute's private field: .NET names it as the first name, Mono as the second.</summary>
        static FieldInfo Field(Type attribute, string name, string monoName)
        {
            return attribute.GetField(name, BindingFlags.NonPublic | BindingFlags.Instance) ?? attribute.GetField(monoName, BindingFlags.NonPublic | BindingFlags.Instance);
        }
    }
}
