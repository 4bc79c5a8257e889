/*
 * Backs a property grid for a DIO form and its channel, with string properties grouped into the
 * Form and Channel categories. Several properties pair a private converter with a getter. The
 * converter offers a static Item array as the only allowed values. The getter falls back to that
 * array's first element, after sorting it, when its field is null. The constructor switches
 * DioMode and DioUsage between editable and read-only by rewriting the ReadOnly attributes the
 * type descriptor holds, so it must run before a grid reads the properties.
 */
using System;
using MotionBuilder4;
using System.ComponentModel;
using System.Reflection;

namespace MotionBuilder4
{
    [DefaultPropertyAttribute("channel Name")]
    class DioParameter
    {
        private string formName;
        private string updateInterval;
        private string channelName;

        /// <summary>
        /// These start as empty strings, so the getters below return "" rather than the Item
        /// fallback until a caller assigns null.
        /// </summary>
        private string channelLogic = "";
        private string columnCount = "";
        private string dioMode = "";
        private string dioUsage = "";
        private string channelDisplay = "";

        /// <summary>
        /// These record the flags passed to the constructor; the read-only state the grid sees
        /// comes from the attribute rewrite there, not from these fields.
        /// </summary>
        private bool canChangeDioMode = false;
        private bool canChangeDioUsage = false;       

        public DioParameter(bool canDioModeChange, bool canDioUsageChange)
        {
            canChangeDioMode = canDioModeChange;
            // The descriptor is fetched for the type, not this instance, so the ReadOnlyAttribute
            // changed here is the one the type descriptor hands out for DioMode on any
            // DioParameter; the most recent constructor call sets it for all of them.
            PropertyDescriptor descriptor1 = TypeDescriptor.GetProperties(this.GetType())["DioMode"];
            ReadOnlyAttribute attrib1 = (ReadOnlyAttribute)descriptor1.Attributes[typeof(ReadOnlyAttribute)];
            // Relies on ReadOnlyAttribute keeping its value in a private instance field named
            // isReadOnly; GetField returns null if that field is absent, and SetValue would then
            // throw. Storing the negated flag makes a true argument mean editable.
            FieldInfo fld1 = attrib1.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            fld1.SetValue(attrib1, !canDioModeChange);

            canChangeDioUsage = canDioUsageChange;
            // Same rewrite for DioUsage, which also carries [ReadOnly(true)], so the attribute
            // lookup finds an instance to change.
            PropertyDescriptor descriptor2 = TypeDescriptor.GetProperties(this.GetType())["DioUsage"];
            ReadOnlyAttribute attrib2 = (ReadOnlyAttribute)descriptor2.Attributes[typeof(ReadOnlyAttribute)];
            FieldInfo fld2 = attrib2.GetType().GetField("isReadOnly", BindingFlags.NonPublic | BindingFlags.Instance);
            fld2.SetValue(attrib2, !canDioUsageChange);
        }

        [Category("Form")]
        [Description("Form 의 이름을 변경합니다.")]
        [DisplayName("\tForm Name")]
        public string FormName
        {
            get { return formName; }
            set { formName = value; }
        }

        [Category("Form")]
        [DisplayName("Column Count")]
        [TypeConverter(typeof(ColumnConverter))]
        [Description("Form 의 ColumnCount를 변경합니다. Auto : Form Width에 따라 자동 설정")]
        public string ColumnCount
        {
            // Returns the stored value unless it is null. In that case it sorts Item.ioFormColumn
            // in place and returns its first element, or an empty string if the array is empty.
            // Example: a null field with the array {"B", "A"} reorders the array to {"A", "B"} and
            // returns "A", and ColumnConverter then lists that new order.
            get
            {
                string value = string.Empty;
                if (columnCount != null)
                {
                    value = columnCount;
                }
                else
                {
                    if (Item.ioFormColumn.Length > 0)
                    {
                        Array.Sort(Item.ioFormColumn);
                        value = Item.ioFormColumn[0];
                    }
                }
                return value;
            }
            set { columnCount = value; }
        }

        [Category("Form")]
        [DisplayName("Update Interval")]
        [Description("Form의 갱신 주기를 설정합니다.")]
        public string UpdateInterval
        {
            get { return updateInterval; }
            set { updateInterval = value; }
        }
		
        [Category("Form")]
        [DisplayName("DIO Usage")]
        [TypeConverter(typeof(DioUsageConverter))]
        [ReadOnly(true)]
        [Description("Channel 의 DIO Usage를 설정합니다.")]
        public string DioUsage
        {
            // Same null fallback as ColumnCount, drawing on Item.dioUsage.
            get
            {
                string value = string.Empty;
                if (dioUsage != null)
                {
                    value = dioUsage;
                }
                else
                {
                    if (Item.dioUsage.Length > 0)
                    {
                        Array.Sort(Item.dioUsage);
                        value = Item.dioUsage[0];
                    }
                }
                return value;
            }
            set { dioUsage = value; }
        }
		
		[Category("Channel")]
        [DisplayName("\t\tChannel Name")]
        [Description("Channel Display가 Custom 일때 표시 될 이름을 변경합니다.")]
        public string ChannelName
        {
            get { return channelName; }
            set { channelName = value; }
        }


        [Category("Channel")]
        [DisplayName("\tChannel Display")]
        [ReadOnly(false)]
		[TypeConverter(typeof(ChannelNumberConverter))]
        [Description("Channel 이름을 custom, 10진수 또는 16진수로 표시합니다.")]
        public string ChannelDisplay
        {
            // Same null fallback as ColumnCount, taking the lowest-sorted entry of
            // Item.ioChannelDisplayType.
            get
            {
                string value = string.Empty;
                if (channelDisplay != null)
                {
                    value = channelDisplay;
                }
                else
                {
                    if (Item.ioChannelDisplayType.Length > 0)
                    {
                        Array.Sort(Item.ioChannelDisplayType);
                        value = Item.ioChannelDisplayType[0];
                    }
                }
                return value;
            }
            set { channelDisplay = value; }
        }
		
		[Category("Channel")]
        [DisplayName("Channel Logic")]
        [Description("Channel 의 Logic을 변경합니다.")]
        [TypeConverter(typeof(LogicConverter))]
        public string ChannelLogic
        {
            // Same null fallback, taking the lowest-sorted entry of Item.logic.
            get
            {
                string value = string.Empty;
                if (channelLogic != null)
                {
                    value = channelLogic;
                }
                else
                {
                    if (Item.logic.Length > 0)
                    {
                        Array.Sort(Item.logic);
                        value = Item.logic[0];
                    }
                }
                return value;
            }
            set { channelLogic = value; }
        }
		
		[Category("Channel")]
        [DisplayName("DIO Mode")]
        [TypeConverter(typeof(DioModeConverter))]
        [ReadOnly(true)]
        [Description("Channel 의 DIO Mode를 설정합니다.")]
        public string DioMode
        {
            // Same null fallback over Item.dioMode; the sort here also reorders the list
            // DioModeConverter shows.
            get
            {
                string value = string.Empty;
                if (dioMode != null)
                {
                    value = dioMode;
                }
                else
                {
                    if (Item.dioMode.Length > 0)
                    {
                        Array.Sort(Item.dioMode);
                        value = Item.dioMode[0];
                    }
                }
                return value;
            }
            set { dioMode = value; }
        }
		
        #region 컨버터 클래스

        /// <summary>
        /// Returning true for both supported and exclusive makes the grid show a drop-down limited
        /// to Item.ioFormColumn, with no free text. The array is read on each call, so its current
        /// order is the order shown, including any in-place sort by the getter.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class ColumnConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(
                ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(
                ITypeDescriptorContext context)
            {                
                return new TypeConverter.StandardValuesCollection(Item.ioFormColumn);                
            }
        }

        /// <summary>
        /// Same drop-down pattern, over Item.ioChannelDisplayType for ChannelDisplay.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class ChannelNumberConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(
                ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(
                ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(Item.ioChannelDisplayType);
            }
        }

        /// <summary>
        /// Supplies Item.dioMode as the choices; the list only comes into play while the
        /// constructor has left DioMode editable.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class DioModeConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(
                ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(
                ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(Item.dioMode);
            }
        }

        /// <summary>
        /// Supplies Item.dioUsage for DioUsage, under the same read-only condition as DioMode.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class DioUsageConverter : StringConverter
        {
            public override bool GetStandardValuesSupported(
                ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(
                ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(Item.dioUsage);
            }
        }

        /// <summary>
        /// Same pattern, drawing its choices from Item.dioUsage_LX2 instead of Item.dioUsage.
        /// </summary>
        [System.Runtime.InteropServices.ComVisible(false)]
        private class DioUsageConverter_LX20x : StringConverter
        {
            public override bool GetStandardValuesSupported(
                ITypeDescriptorContext context)
            {
                return true;
            }

            public override bool GetStandardValuesExclusive(ITypeDescriptorContext context)
            {
                return true;
            }

            public override TypeConverter.StandardValuesCollection GetStandardValues(
                ITypeDescriptorContext context)
            {
                return new TypeConverter.StandardValuesCollection(Item.dioUsage_LX2);
            }
        }

        #endregion
    }
}
