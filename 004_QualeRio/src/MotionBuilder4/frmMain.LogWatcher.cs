/*
 * Adds device-type predicates and a click forwarder to frmMain, and defines a FileSystemWatcher
 * subclass that follows one file as it grows. The watcher opens the file shared for reading and
 * writing and seeks to its end. On each size or last-write change it reads everything appended
 * since the previous read and hands that text to TextChanged subscribers inside a
 * LogWatcherEventArgs. Subscriptions are added and removed with a lock-free compare-and-swap loop.
 */
using System;
using System.IO;
using System.Drawing;
using System.Linq;
using System.Management;
using System.Threading;
using System.Windows.Forms;

namespace MotionBuilder4
{
    public partial class frmMain : System.Windows.Forms.Form
    {
        /// <summary>
        /// Each predicate returns true only for an exact match with one enum value.
        /// </summary>
        static bool IsPciPulse(d.DevType x) { return x == d.DevType.PCI_Pulse; }
static bool IsMLink2(d.DevType x) { return x == d.DevType.MLink2; }
static bool IsMLink3(d.DevType x) { return x == d.DevType.MLink3; }
static bool IsRtex(d.DevType x) { return x == d.DevType.RTEX; }
static bool IsSscnet3(d.DevType x) { return x == d.DevType.SSCNET3; }
static bool IsEtherCat(d.DevType x) { return x == d.DevType.EtherCAT; }
static bool IsDaqLx(d.DevType x) { return x == d.DevType.DAQ_LX; }
static bool IsDaqSd(d.DevType x) { return x == d.DevType.DAQ_SD; }
static bool IsDaqDx(d.DevType x) { return x == d.DevType.DAQ_DX; }
static bool IsCNet(d.DevType x) { return x == d.DevType.CNet; }
static bool IsEipDevice(DeviceInfo x) { return x.deviceType == d.DevType.cEIP; }
/// <summary>
/// Matches only cETHERNET devices whose name contains "IP"; string.Contains is ordinal and
/// case-sensitive, so "ip" does not match.
/// </summary>
static bool IsEthernetIpDevice(DeviceInfo x) { return x.deviceType == d.DevType.cETHERNET && x.name.Contains("IP"); }
        /// <summary>
        /// Forwards the same sender and arguments to rbBtnAddSerial_Click.
        /// </summary>
        private void OnAddSerialClick(object s, System.EventArgs ce) { rbBtnAddSerial_Click(s, ce); }

        delegate void IoCheck();
    }

    internal class LogWatcher : System.IO.FileSystemWatcher
    {
        public System.IO.FileStream Stream;
        public System.IO.StreamReader Reader;

        public delegate void LogWatcherEventHandler(object sender, LogWatcherEventArgs e);
        private LogWatcherEventHandler textChanged;

        public event LogWatcherEventHandler TextChanged
        {
            add
            {
                LogWatcherEventHandler handler = textChanged;
                LogWatcherEventHandler expected;
                // If another thread replaced textChanged between the read and the swap,
                // CompareExchange returns that newer value and the loop retries on it, so no
                // concurrent subscription is lost.
                do
                {
                    expected = handler;
                    LogWatcherEventHandler updated = (LogWatcherEventHandler)System.Delegate.Combine(expected, value);
                    handler = System.Threading.Interlocked.CompareExchange<LogWatcherEventHandler>(ref textChanged, updated, expected);
                }
                while (handler != expected);
            }
            remove
            {
                LogWatcherEventHandler handler = textChanged;
                LogWatcherEventHandler expected;
                do
                {
                    expected = handler;
                    // Delegate.Remove drops the last occurrence of value; an absent handler leaves
                    // the list unchanged.
                    LogWatcherEventHandler updated = (LogWatcherEventHandler)System.Delegate.Remove(expected, value);
                    handler = System.Threading.Interlocked.CompareExchange<LogWatcherEventHandler>(ref textChanged, updated, expected);
                }
                while (handler != expected);
            }
        }

        public LogWatcher(String fileName)
        {
            // Splitting fileName into Path and Filter limits watching to this single file in its
            // directory.
            this.Path = System.IO.Path.GetDirectoryName(fileName);
            this.NotifyFilter = System.IO.NotifyFilters.Size | System.IO.NotifyFilters.LastWrite;
            this.Filter = System.IO.Path.GetFileName(fileName);

            this.Changed += new System.IO.FileSystemEventHandler(OnChanged);

            // FileShare.ReadWrite lets the writing process keep the file open while it is read
            // here.
            this.Stream = new System.IO.FileStream(fileName, System.IO.FileMode.Open, System.IO.FileAccess.Read, System.IO.FileShare.ReadWrite);
            this.Reader = new System.IO.StreamReader(this.Stream);
            // Starting at the end means the first event delivers only text written after
            // construction.
            this.Stream.Position = this.Stream.Length;
            // Events are enabled only now, so OnChanged never runs before Reader is open.
            this.EnableRaisingEvents = true;
        }

        /// <summary>
        /// Rewinds the stream so a later read in OnChanged can start from the file's beginning.
        /// </summary>
        public void ClearStreamPosition() { this.Stream.Position = 0; }

        public void OnChanged(object o, System.IO.FileSystemEventArgs e)
        {
            // ReadToEnd advances the position, so each event yields only new text, possibly empty;
            // with no subscribers the text is still consumed and dropped.
            LogWatcherEventArgs ne = new LogWatcherEventArgs(this.Reader.ReadToEnd());
            if (textChanged != null) 
                textChanged(this, ne);
        }
    }

    public class LogWatcherEventArgs : System.EventArgs
    {
        public String Contents;

        public LogWatcherEventArgs(String Contents)
        {
            this.Contents = Contents;
        }
    }
}
