using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

namespace QualeRio
{
    /// <summary>Turns a screen's controls on or off, with their children.</summary>
    public static class ControlEnable
    {
        public static void Enable(Control.ControlCollection Controls, bool enable)
        {
            foreach (Control c in Controls)
            {
                c.Enabled = enable;
                if (c.HasChildren) Enable(c.Controls, enable);
            }
        }
    }
}

namespace QualeRio.Tool
{
    /// <summary>
    /// Edits an input/output configuration parameter of the servo: the setting is typed as one value (hex or decimal, as
    /// it was shown); the result is left in KeyPad.value, as the number pad does (KeyPad.isCancel when cancelled).
    /// </summary>
    public class formIoAssign : Form
    {
        private readonly TextBox tbxValue;
        private readonly bool isHex;

        public formIoAssign(int ioSetting, bool isHexVal)
        {
            isHex = isHexVal;
            Text = "IO Assign";
            FormBorderStyle = FormBorderStyle.FixedDialog;
            StartPosition = FormStartPosition.Manual;
            MinimizeBox = MaximizeBox = false;
            ClientSize = new Size(240, 70);
            tbxValue = new TextBox { Location = new Point(10, 10), Width = 220, TextAlign = HorizontalAlignment.Right,
                Text = isHex ? ioSetting.ToString("X8") : ioSetting.ToString(CultureInfo.InvariantCulture) };
            Button btnOk = new Button { Text = "OK", Location = new Point(74, 38), DialogResult = DialogResult.OK };
            Button btnCancel = new Button { Text = "Cancel", Location = new Point(155, 38), DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { tbxValue, btnOk, btnCancel });
            AcceptButton = btnOk;
            CancelButton = btnCancel;
            KeyPad.value = ioSetting;
            KeyPad.isCancel = true;
            FormClosing += (s, e) =>
            {
                if (DialogResult != DialogResult.OK) return;
                int value;
                bool ok = isHex
                    ? int.TryParse(tbxValue.Text.Trim(), NumberStyles.HexNumber, CultureInfo.InvariantCulture, out value)
                    : int.TryParse(tbxValue.Text.Trim(), NumberStyles.Integer, CultureInfo.InvariantCulture, out value);
                if (!ok) { e.Cancel = true; tbxValue.SelectAll(); return; }
                KeyPad.value = value;
                KeyPad.isCancel = false;
            };
        }
    }
}

namespace QualeRio.Tool
{
    /// <summary>Sync manager types as smInfo.Attr[].Type numbers them (the same numbers as QualeRio.EtherCAT's TS).</summary>
    public enum SyncType
    {
        PDO_OUT = 0,
        PDO_IN = 1
    }
}

namespace QualeRio.Tool
{
    using System.Collections.Generic;
    using System.Reflection;
    using ElvaVia;

    /// <summary>
    /// The state of the Shell screen that its console editor shares with it: the command mode, the bus whose driver
    /// functions are called, the command history, the function list (for hints and completion), the values kept by the
    /// data0..2 commands, the repeat count, the structure made by STRUCT and the axis chosen in IDE mode.
    /// </summary>
    public static class Shell
    {
        public enum mode
        {
            NORMAL,
            LOG,
            RUNTIME,
            IDE
        }

        public static DevType curDevType = DevType.NONE;

        public static List<string> insList = new List<string>();
        public static int insCount = 0;

        public static MethodInfo[] methods;
        public static List<MethodInfo> methodList = new List<MethodInfo>();
        public static ParameterInfo[] parameters;

        public static int data0;
        public static int data1;
        public static int data2;
        public static int runCount = 1;

        public static object structure;

        public static int axisID;
        public static int axisIndex;
    }
}
