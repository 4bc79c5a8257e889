/*
 * Abstract base pairing a Logger and file path with start, stop and device-update calls.
 */
using ElvaVia;

namespace QualeRio.AddMonitor
{
	public abstract class DllLoger
	{
		public abstract Logger logInfo { get; set; }
		public abstract void LogStart();
		public abstract void LogStop();
		public abstract string filePath { get; set; }
		public abstract void UpdateDevice();
	}
}
