namespace DigitalIO.My
{
    // The VB project's My namespace: the default instance of each form that the code names.
    internal static class MyProject
    {
        internal static class Forms
        {
            static frmDigitalIO m_frmDigitalIO;
            public static frmDigitalIO frmDigitalIO
            {
                get { if (m_frmDigitalIO == null || m_frmDigitalIO.IsDisposed) m_frmDigitalIO = new frmDigitalIO(); return m_frmDigitalIO; }
                set { m_frmDigitalIO = value; }
            }
        }
    }
}
