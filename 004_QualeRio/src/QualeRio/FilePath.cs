/*
 * Builds folder paths from the roaming application data folder, the system directory and the
 * folder the executable started from.
 */
using System.Windows.Forms;

namespace QualeRio
{
    public class FilePath : LazySingleTone<FilePath>
    {
        /// <summary>
        /// global:: is needed in these getters because this class's own System property hides the
        /// System namespace inside the class.
        /// </summary>
        public string AppData
        {
            get => global::System.Environment.GetFolderPath(global::System.Environment.SpecialFolder.ApplicationData) + "\\DRAMERIX";
        }

        public string System
        {
            get => global::System.Environment.SystemDirectory;
        }

        public string Log
        {
            get => Application.StartupPath + "\\Logs";
        }
    }
}
