using System;

namespace MotionBuilder4
{
    /// <summary>
    /// Name이 변경된것을 인식하기 위해 사용합니다.
    /// </summary>
    public class NameChangeEventArgs : EventArgs
    {
        /// <summary>
        /// prvName is not set by the constructor; it stays null unless it is assigned later.
        /// </summary>
        public NameChangeEventArgs(string name) 
        {
            this.name = name;
        }
        public string prvName;
        public string name;
    }
}
