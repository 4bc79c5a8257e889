namespace ExtListMotion.My
{
    // The VB project's My namespace: the application object that MyApplication.Main names
    // (the program starts from frmExtListMotion.Main, the StartupObject).
    internal static class MyProject
    {
        static MyApplication m_Application;
        internal static MyApplication Application => m_Application ?? (m_Application = new MyApplication());
    }
}
