using System.ComponentModel;

namespace QualeRio {
	// Custom type converter used to choose between
	// axis names in a designer's PropertyGrid.

	///<exclude/>
	[
	System.Runtime.InteropServices.ComVisible(false)
	]
	public class AxisNumberConverter : StringConverter {
		/// <summary>
		/// Returning true makes the PropertyGrid show a drop-down list instead of a free text box.
		/// </summary>
		public override bool GetStandardValuesSupported
			(ITypeDescriptorContext context) {
			return true;
		}

		public override bool GetStandardValuesExclusive
			(ITypeDescriptorContext context) {
			// Exclusive means the grid accepts only values from the list; typed text outside it is
			// rejected.
			return true;
		}

		public override TypeConverter.StandardValuesCollection
			GetStandardValues (ITypeDescriptorContext context) {
			// The list is taken from Item.axisNumber each time the drop-down opens, so changes to
			// it show up on the next open.
			return new TypeConverter.StandardValuesCollection (Item.axisNumber);
		}
	}
}
