namespace SxMotion.My
{
    // The VB project's My namespace: the application object that the VB start (MyApplication.Main) names.
    // The program starts from SxMotion.Main (StartupObject).
    internal static class MyProject
    {
        static MyApplication m_Application;
        internal static MyApplication Application
        {
            get { if (m_Application == null) m_Application = new MyApplication(); return m_Application; }
        }
    }
}
