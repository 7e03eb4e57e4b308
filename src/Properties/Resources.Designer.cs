namespace climateControl.Properties
{
    /// <summary>
    /// A strongly-typed resource class for the flag pictures in Resources.resx.
    /// </summary>
    internal class Resources
    {
        private static global::System.Resources.ResourceManager resourceMan;

        internal static global::System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new global::System.Resources.ResourceManager("climateControl.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap czech80x40
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("czech80x40");
            }
        }

        internal static System.Drawing.Bitmap english80x40
        {
            get
            {
                return (System.Drawing.Bitmap)ResourceManager.GetObject("english80x40");
            }
        }
    }
}
