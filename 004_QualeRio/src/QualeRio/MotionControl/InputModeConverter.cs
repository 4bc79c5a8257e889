/*
 * Gives a string property a fixed drop-down list of the values in Item.inputMode when it is edited
 * in a property grid.
 */
using System;
using System.ComponentModel;
using System.Runtime.InteropServices;
using ElvaVia;

using WeifenLuo.WinFormsUI.Docking;

namespace QualeRio.MotionControl
{
    //  ######### InputmodePin Converter  ####### 
    [ComVisible(false)]
    class InputModeConverter : StringConverter
    {
        /// <summary>
        /// Returning true tells the grid to offer a list.
        /// </summary>
        public override bool
            GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }
        /// <summary>
        /// Returning true limits entry to the listed values.
        /// </summary>
        public override bool
            GetStandardValuesExclusive(ITypeDescriptorContext context)
        {
            return true;
        }
        public override TypeConverter.StandardValuesCollection
            GetStandardValues(ITypeDescriptorContext context)
        {
            // Builds a new collection from Item.inputMode on each call.
            return new TypeConverter.StandardValuesCollection(Item.inputMode);
        }
    }
}
