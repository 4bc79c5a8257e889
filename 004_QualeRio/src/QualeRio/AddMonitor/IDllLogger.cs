/*
 * Declares the members a logger exposes: level and type settings, initialization, a file path,
 * disposal, and a Dump method with the EventHandler shape so it can be attached to events.
 */
using System;

namespace QualeRio.AddMonitor {
	interface IDllLogger {
        int LogLevel { get; set; }
        int LogType { get; set; }
		void Dump(object sender, EventArgs e);
		void InitLogInfo();
		string GetFilePath { get; }
		void Dispose();
	}
	
}
