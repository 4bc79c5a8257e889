namespace UsingSequenceMode.My
{
    // The VB project's My namespace: the default instance of each form that the code names.
    internal static class MyProject
    {
        internal static class Forms
        {
            static frmUsingSequenceMode m_frmUsingSequenceMode;
            public static frmUsingSequenceMode frmUsingSequenceMode
            {
                get { if (m_frmUsingSequenceMode == null || m_frmUsingSequenceMode.IsDisposed) m_frmUsingSequenceMode = new frmUsingSequenceMode(); return m_frmUsingSequenceMode; }
                set { m_frmUsingSequenceMode = value; }
            }
        }
    }
}
