// Stand-in for AutoUpdater.NET (not served here): Start reads the update description (an XML with <item><version> and
// <url>) in the background, and when it names a newer version than the calling program's, asks and downloads the file
// into DownloadPath. A description that cannot be read is reported only when ReportErrors is set, as the real one does.
// No network here reaches the address the program names: the description is read from where the setting
// AUTOUPDATER_APPCAST points on this machine (a file path or a local address) instead; unset, nothing is read.
using System;
using System.IO;
using System.Net;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Windows.Forms;
using System.Xml;

namespace AutoUpdaterDotNET
{
    public static class AutoUpdater
    {
        public static string DownloadPath;
        public static string AppCastURL;
        public static bool ReportErrors;
        
        [MethodImpl(MethodImplOptions.NoInlining)]
        public static void Start(string appCast)
        {
            AppCastURL = appCast;
            string local = Environment.GetEnvironmentVariable("AUTOUPDATER_APPCAST");
            if (string.IsNullOrEmpty(local)) return;
            Version installed = Assembly.GetCallingAssembly().GetName().Version;
            Form ui = Application.OpenForms.Count > 0 ? Application.OpenForms[0] : null;
            var check = new Thread(() => Check(local, installed, ui)) { IsBackground = true };
            check.Start();
        }

        // The question is asked on the program's own thread (its main window's), as the real one does.
        static void Check(string appCast, Version installed, Control ui)
        {
            try
            {
                var xml = new XmlDocument();
                using (var client = new WebClient()) xml.LoadXml(client.DownloadString(appCast));
                Version found = new Version(xml.SelectSingleNode("//item/version").InnerText);
                string url = xml.SelectSingleNode("//item/url").InnerText;
                if (found <= installed) return;
                DialogResult answer = DialogResult.None;
                SendOrPostCallback ask = _ => answer = MessageBox.Show($"Version {found} is available (installed {installed}). Download it now?",
                    "Update Available", MessageBoxButtons.YesNo);
                if (ui != null) ui.Invoke(ask, new object[] { null }); else ask(null);
                if (answer != DialogResult.Yes) return;
                string target = Path.Combine(DownloadPath ?? Path.GetTempPath(), Path.GetFileName(new Uri(url).LocalPath));
                using (var client = new WebClient()) client.DownloadFile(url, target);
            }
            catch (Exception ex)
            {
                if (ReportErrors) MessageBox.Show(ex.Message, ex.GetType().ToString());
            }
        }
    }
}
