// Stand-in for Microsoft.VisualBasic.Compatibility.VB6 (not on this machine, not served): the control arrays, the
// fixed-length string and the twips conversions the upgraded VB programs call.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Windows.Forms;

namespace Microsoft.VisualBasic.Compatibility.VB6
{
    /// <summary>A control array of the designer: controls by index; their events come out of the array with the control as sender.</summary>
    public abstract class ControlArrayBase<T> : Component, ISupportInitialize where T : Control
    {
        readonly SortedDictionary<short, T> items = new SortedDictionary<short, T>();

        protected ControlArrayBase() { }
        protected ControlArrayBase(IContainer container) { container?.Add(this); }

        public T this[short index] => items[index];
        public int Count => items.Count;

        public void SetIndex(T control, short index)
        {
            items[index] = control;
            Hook(control);
        }

        public short GetIndex(T control)
        {
            foreach (var kv in items) if (ReferenceEquals(kv.Value, control)) return kv.Key;
            return -1;
        }

        protected abstract void Hook(T control);

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class CheckBoxArray : ControlArrayBase<CheckBox>
    {
        public CheckBoxArray() { }
        public CheckBoxArray(IContainer container) : base(container) { }

        public event EventHandler CheckStateChanged;

        protected override void Hook(CheckBox control) => control.CheckStateChanged += (s, e) => CheckStateChanged?.Invoke(s, e);
    }

    public class LabelArray : ControlArrayBase<Label>
    {
        public LabelArray() { }
        public LabelArray(IContainer container) : base(container) { }

        protected override void Hook(Label control) { }
    }

    /// <summary>A string of a fixed length: shorter values are padded with spaces, longer ones cut.</summary>
    public class FixedLengthString
    {
        readonly int length;
        string value;

        public FixedLengthString(int maxChars) : this(maxChars, "") { }
        public FixedLengthString(int maxChars, string initialValue) { length = maxChars; Value = initialValue; }

        public string Value
        {
            get => value;
            set
            {
                var s = value ?? "";
                this.value = s.Length >= length ? s.Substring(0, length) : s.PadRight(length);
            }
        }

        public override string ToString() => value;
    }

    public static class Support
    {
        /// <summary>1440 twips an inch at 96 pixels an inch.</summary>
        const double TwipsPerPixel = 15;
        public static double PixelsToTwipsX(double x) => x * TwipsPerPixel;
        public static double PixelsToTwipsY(double y) => y * TwipsPerPixel;
    }
}
