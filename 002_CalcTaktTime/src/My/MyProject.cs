namespace CalcTaktTime.My
{
    // The VB project's My namespace: the default instance of each form that the code names.
    internal static class MyProject
    {
        internal static class Forms
        {
            static frmCalcTaktTime m_frmCalcTaktTime;
            public static frmCalcTaktTime frmCalcTaktTime
            {
                get { if (m_frmCalcTaktTime == null || m_frmCalcTaktTime.IsDisposed) m_frmCalcTaktTime = new frmCalcTaktTime(); return m_frmCalcTaktTime; }
                set { m_frmCalcTaktTime = value; }
            }
        }
    }
}
