using System;
using System.Text;


namespace QualeRio
{
    /// <summary>
    /// Reads and writes one INI file through the Win32 private profile functions.
    /// </summary>
    public class ProjectInfoByIni
    {
        #region 用于配置文件的相关操作
        /// <summary>
        /// ini文件的路径
        /// </summary>
        private string iniPath;//!记录INI文件的路径

        /// <summary>
        /// 构造方法，辅助函数
        /// </summary>
        public ProjectInfoByIni(string path)
        {
            this.iniPath = path;
        }

        /// <summary>
        /// 读取INI文件指定项目
        /// </summary>
        /// <param name="Section">项</param>
        /// <param name="Key">键</param>
        /// <returns></returns>
        public string GetIniValue(string Section, string Key)
        {
            // Values longer than the 255-character buffer come back cut short. A missing key gives
            // the empty default.
            StringBuilder temp = new StringBuilder(255);
            int i = SafeNativeMethods.GetPrivateProfileString(Section, Key, "", temp, 255, iniPath);
            return temp.ToString();
        }

        /// <summary>
        /// 读取INI文件指定项目
        /// </summary>
        /// <param name="Section">项</param>
        /// <returns></returns>
        public string[] GetIniValueMulti(string Section)
        {
            // The section comes back as key=value entries separated by null characters. Anything
            // beyond 1024 characters is cut off.
            char[] temp = new char[1024];//键和它的值的内容总和
            int i = SafeNativeMethods.GetPrivateProfileSection(Section, temp, 1024, iniPath);
            // The whole buffer is converted, trailing nulls included. The split therefore ends
            // with empty strings that callers must skip.
            return new string(temp).Split(new char[1] { '\0' });
        }
        /// <summary>
        /// 写入INI文件指定项目
        /// </summary>
        /// <param name="Section">项</param>
        /// <param name="Key">键</param>
        /// <param name="Value">值</param>
        public void SetIniValue(string Section, string Key, string Value)
        {
            // Windows creates the file, section or key when it is absent. A null Value removes the
            // key.
            SafeNativeMethods.WritePrivateProfileString(Section, Key, Value, iniPath);
        }
        #endregion
    }
}
