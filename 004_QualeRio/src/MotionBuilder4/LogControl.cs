/*
 * Declares the delegate for log event handlers and the three message severity levels.
 */
using TelmeTro;
using System.Windows.Forms;

namespace MotionBuilder4
{
	public delegate void LogEventHandler(object sender, LogEventArgs e);

	public enum TypeOfMessage
	{
		Success,
		Warning,
		Error
	}
}
