/*
 * Ranks message outcomes by value: Success 0, Warning 1, Error 2.
 */
using System.Windows.Forms;

namespace QualeRio {
    public enum TypeOfMessage {
        Success = 0,
        Warning,
        Error
    }

}
