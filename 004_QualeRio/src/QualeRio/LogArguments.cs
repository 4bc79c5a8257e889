/*
 * Declares the delegate type for events that deliver LogEventArgs to their subscribers.
 */
using System.Windows.Forms;

namespace QualeRio {
    public delegate void LogEventHandler(object sender, LogEventArgs e);

}
