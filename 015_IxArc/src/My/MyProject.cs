namespace IxArc.My
{
    // The VB project's My namespace: the default instance of each form that the code names.
    internal static class MyProject
    {
        internal static class Forms
        {
            static frmIxArc m_frmIxArc;
            public static frmIxArc frmIxArc
            {
                get { if (m_frmIxArc == null || m_frmIxArc.IsDisposed) m_frmIxArc = new frmIxArc(); return m_frmIxArc; }
                set { m_frmIxArc = value; }
            }
        }
    }
}
