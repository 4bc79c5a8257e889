using System.Configuration;
using System.Drawing;
using System.Windows.Forms;

namespace QualeRio.Properties
{
    /// <summary>
    /// The program's user settings (Properties\Settings; missing from the tree): the main window's and the G-code viewer's
    /// placement, kept in the user's configuration file.
    /// </summary>
    internal sealed class Settings : ApplicationSettingsBase
    {
        public static Settings Default { get; } = (Settings)Synchronized(new Settings());

        [UserScopedSetting, DefaultSettingValue("Normal")]
        public FormWindowState MainForm_WindowState { get { return (FormWindowState)this["MainForm_WindowState"]; } set { this["MainForm_WindowState"] = value; } }

        [UserScopedSetting, DefaultSettingValue("WindowsDefaultLocation")]
        public FormStartPosition MainForm_StarrtPosition { get { return (FormStartPosition)this["MainForm_StarrtPosition"]; } set { this["MainForm_StarrtPosition"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point MainForm_Location { get { return (Point)this["MainForm_Location"]; } set { this["MainForm_Location"] = value; } }

        [UserScopedSetting, DefaultSettingValue("1280, 800")]
        public Size MainForm_Size { get { return (Size)this["MainForm_Size"]; } set { this["MainForm_Size"] = value; } }

        [UserScopedSetting, DefaultSettingValue("True")]
        public bool Virgin { get { return (bool)this["Virgin"]; } set { this["Virgin"] = value; } }

        [UserScopedSetting, DefaultSettingValue("0, 0")]
        public Point ViewFormLocation { get { return (Point)this["ViewFormLocation"]; } set { this["ViewFormLocation"] = value; } }

        [UserScopedSetting, DefaultSettingValue("800, 600")]
        public Size ViewFormSize { get { return (Size)this["ViewFormSize"]; } set { this["ViewFormSize"] = value; } }
    }
}
