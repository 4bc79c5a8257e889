// Stand-in for AutoUpdater.NET (not served here): Start reads the update description (an XML with <item><version> and
// <url>) in the background, and when it names a newer version than the running program's, asks and downloads the file
// into DownloadPath. A description that cannot be read is reported only when ReportErrors is set, as the real one does.
using System;
using System.IO;
using System.Net;
using System.Reflection;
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
        
        public static void Start(string appCast)
        {
            AppCastURL = appCast;
            var check = new Thread(() => Check(appCast)) { IsBackground = true };
            check.Start();
        }

        static void Check(string appCast)
        {
            try
            {
                var xml = new XmlDocument();
                using (var client = new WebClient()) xml.LoadXml(client.DownloadString(appCast));
                Version found = new Version(xml.SelectSingleNode("//item/version").InnerText);
                string url = xml.SelectSingleNode("//item/url").InnerText;
                Version installed = (Assembly.GetEntryAssembly() ?? Assembly.GetExecutingAssembly()).GetName().Version;
                if (found <= installed) return;
                if (MessageBox.Show($"Version {found} is available (installed {installed}). Download it now?", "Update Available",
                        MessageBoxButtons.YesNo) != DialogResult.Yes) return;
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
