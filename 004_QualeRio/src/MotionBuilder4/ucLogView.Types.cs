namespace MotionBuilder4
{
    public partial class ucLogView
    {
        /// <summary>Levels used by the monitoring screens: errors show from level 1, factory (monitor) reads only at 4.</summary>
        public enum nLogType { error = 0, fac = 3 }

        /// <summary>Levels of the interpolation inspector's entries.</summary>
        public enum eUCLogType { IXINSPECTOR = 0 }

        /// <summary>The entry's colour in the view.</summary>
        public enum eColorType { BLUE, RED }
    }
}
