namespace VelocityGraph.Properties
{
    /// <summary>
    /// The program's resources: the logo shown top left.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                    resourceMan = new global::System.Resources.ResourceManager("VelocityGraph.Properties.Resources", typeof(Resources).Assembly);
                return resourceMan;
            }
        }

        internal static global::System.Drawing.Bitmap logo1_s
        {
            get { return (global::System.Drawing.Bitmap)ResourceManager.GetObject("logo1_s"); }
        }
    }
}
