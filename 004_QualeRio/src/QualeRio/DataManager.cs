/*
 * Loads device rows from a CSV file under the startup folder and refreshes the project settings
 * file through a per-user copy. It also saves and restores the main window's state, position and
 * size through application settings. One lazily created instance is shared through T.
 * UpdateDeviceList appends to List.moduleList, and the two form methods write and read the same
 * four settings.
 */
using System;
using ElvaVia;
using System.Windows.Forms;

namespace QualeRio
{
    public sealed class DataManager
    {
        /// <summary>
        /// Lazy builds the single instance on the first read of T.
        /// </summary>
        private static readonly Lazy<DataManager> instance = new Lazy<DataManager>(() => new DataManager());
        public static DataManager T
        {
            get { return instance.Value; }
        }

        public void UpdateDeviceList()
        {
            try
            {
                string module_info = $"{Application.StartupPath}\\Data\\DeviceList.csv";
                if (System.IO.File.Exists(module_info))
                {
                    using (System.IO.StreamReader reader = new System.IO.StreamReader(module_info, System.Text.Encoding.GetEncoding("euc-kr")))
                    {
                        while (!reader.EndOfStream)
                        {
                            // Each line becomes a new array split on every comma, so rows already
                            // stored are not overwritten. An empty line gives a one-element array
                            // holding an empty string. Rows are appended after whatever the list
                            // already holds.
                            module = reader.ReadLine().Split(',');
                            List.moduleList.Add(module);
                        }
                    }
                }
            }
            catch(Exception ex)
            {
                // A missing file is skipped silently. On a read or decode error the loop ends, the
                // error is logged and rows added before it stay.
                Log.Add(new LogInfo("Main_Load", "UpdateDeviceList", ex));
            }
        }

        public void UpdateLastInfo()
        {
            if (!AppSetup.t.Data.LastDataLoad) return;

            //v1.1.5 AppData로 프로젝트 파일을 복사하여 최신으로 업데이트 한다.
            if (!System.IO.File.Exists(FileManager.T.MotEnvOnAppData) && System.IO.File.Exists(FileManager.T.MotEnvOnProject))
                System.IO.File.Copy(FileManager.T.MotEnvOnProject, FileManager.T.MotEnvOnAppData);

            // An existing copy is never overwritten, so it is taken from the project file only
            // when absent. Loading reads the copy.
            if (System.IO.File.Exists(FileManager.T.MotEnvOnAppData))
                ProjectManager.LoadFromXml(FileManager.T.MotEnvOnAppData, 0, true); //설정 초기화
            else
                Log.Add(new LogInfo("Main", "frmMain_Load", "Can not find the project file : MotEnv.xml"));
        }

        /// <summary>
        /// Holds the most recent row read and is shared across calls.
        /// </summary>
        private string[] module;
        public void SaveMainFormInfo(frmMain pf)
        {
            Properties.Settings.Default.MainForm_WindowState = pf.WindowState;
            Properties.Settings.Default.MainForm_StarrtPosition = pf.StartPosition;
            Properties.Settings.Default.MainForm_Location = pf.Location;
            Properties.Settings.Default.MainForm_Size = pf.Size;
            Properties.Settings.Default.Save();
        }

        public void LoadMainFormInfo(frmMain pf)
        {
            //실제 프로젝트 위치에 app.config 가 있는지 검사 후 있을 경우만 읽고 적용한다.
            string config_path = $"{FileManager.T.ProjectDir}\\app.config";
            if (System.IO.File.Exists(config_path))
            {
                pf.WindowState = Properties.Settings.Default.MainForm_WindowState;
                pf.StartPosition = Properties.Settings.Default.MainForm_StarrtPosition;
                pf.Location = Properties.Settings.Default.MainForm_Location;
                // A negative X or Y resets both coordinates to the origin. Each axis is then
                // raised to at least 640x480, one at a time: a stored 500x300 becomes 640x300,
                // then 640x480.
                if (pf.Location.X < 0 || pf.Location.Y < 0) pf.Location = new System.Drawing.Point(0, 0);
                pf.Size = Properties.Settings.Default.MainForm_Size;
                if (pf.Size.Width < 640) pf.Size = new System.Drawing.Size(640, pf.Height);
                if (pf.Size.Height < 480) pf.Size = new System.Drawing.Size(pf.Width, 480);

                if (AppSetup.t.style.SizeFix) pf.FormBorderStyle = FormBorderStyle.FixedToolWindow;
            }
        }

    }
}
