namespace SpringSharpMono.Properties
{
    /// <summary>
    /// Strongly typed access to the images in Resources.resx: the two states of the Freeboard
    /// page's depth lock button.
    /// </summary>
    internal class Resources
    {
        private static System.Resources.ResourceManager resourceMan;

        internal static System.Resources.ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new System.Resources.ResourceManager("SpringSharpMono.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static System.Drawing.Bitmap decrypted3
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("decrypted3"); }
        }

        internal static System.Drawing.Bitmap encrypted2
        {
            get { return (System.Drawing.Bitmap)ResourceManager.GetObject("encrypted2"); }
        }
    }
}
