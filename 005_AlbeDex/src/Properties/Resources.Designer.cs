namespace AlbeDex.Properties
{
    /// <summary>
    /// The program's resources: the picture beside Demo Run (a blank placeholder).
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("AlbeDex.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap demorun
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("demorun"); }
        }
    }
}
