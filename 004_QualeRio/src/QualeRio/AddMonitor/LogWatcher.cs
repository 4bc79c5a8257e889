/*
 * Follows one file as it grows and raises TextChanged with the text added since the last read. The
 * constructor opens a shared read stream, seeks to its end, and then turns on change
 * notifications. Each size or write change runs OnChanged, which reads from the current position
 * to the end and hands that text to subscribers. ClearStreamPosition rewinds the stream so the
 * next change rereads from the start.
 */
using System;
using System.IO;
using System.Threading;

namespace QualeRio.AddMonitor
{
    public class LogWatcher : FileSystemWatcher
    {
        public FileStream Stream;
        public StreamReader Reader;

        public delegate void LogWatcherEventHandler(object sender, LogWatcherEventArgs e);
        /// <summary>
        /// Backing delegate for TextChanged; null means no subscribers.
        /// </summary>
        private LogWatcherEventHandler alh;
        public event LogWatcherEventHandler TextChanged
        {
            add
            {
                LogWatcherEventHandler current = alh;
                LogWatcherEventHandler original;
                // Retries until no other thread replaced alh between the read and the swap, so
                // concurrent subscriptions are not lost.
                do
                {
                    original = current;
                    LogWatcherEventHandler updated = original + value;
                    current = Interlocked.CompareExchange(ref alh, updated, original);
                }
                while (current != original);
            }
            remove
            {
                LogWatcherEventHandler current = alh;
                LogWatcherEventHandler original;
                do
                {
                    original = current;
                    // Removing the last handler leaves alh null.
                    LogWatcherEventHandler updated = original - value;
                    current = Interlocked.CompareExchange(ref alh, updated, original);
                }
                while (current != original);
            }
        }


        public LogWatcher(string fileName)
        {
            Path = System.IO.Path.GetDirectoryName(fileName);
            NotifyFilter = NotifyFilters.Size | NotifyFilters.LastWrite;
            // Limits events to this one file within the directory.
            Filter = System.IO.Path.GetFileName(fileName);

            Changed += OnChanged;

            // FileShare.ReadWrite lets the writer keep the file open; FileMode.Open throws if the
            // file is missing.
            Stream = new FileStream(fileName, FileMode.Open, FileAccess.Read, FileShare.ReadWrite);

            Reader = new StreamReader(Stream);
            // Starting at the end skips text already in the file.
            Stream.Position = Stream.Length;
            // Events start flowing from here, once the reader above is open.
            EnableRaisingEvents = true;
        }

        public void ClearStreamPosition()
        {
            this.Stream.Position = 0;
        }

        public void OnChanged(Object o, FileSystemEventArgs e)
        {
            // Can be empty when several events fire for one write.
            var content = Reader.ReadToEnd();
            var logWatcherEventArgs = new LogWatcherEventArgs(content);
            if (alh != null) alh(this, logWatcherEventArgs);
        }
    }


    public class LogWatcherEventArgs : EventArgs
    {
        public string Contents;
        public LogWatcherEventArgs(string Contents)
        {
            this.Contents = Contents;
        }
    }
}
