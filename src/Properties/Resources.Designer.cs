namespace BrireRia.Net.Properties
{
    using System.Drawing;
    using System.Resources;

    /// <summary>
    /// Strongly typed access to the toolbar images in Resources.resx.
    /// </summary>
    internal static class Resources
    {
        private static ResourceManager resourceMan;

        internal static ResourceManager ResourceManager
        {
            get
            {
                if (resourceMan == null)
                {
                    resourceMan = new ResourceManager("BrireRia.Net.Properties.Resources", typeof(Resources).Assembly);
                }
                return resourceMan;
            }
        }

        internal static Bitmap Open_file { get { return (Bitmap)ResourceManager.GetObject("Open_file"); } }
        internal static Bitmap Save { get { return (Bitmap)ResourceManager.GetObject("Save"); } }
        internal static Bitmap Print { get { return (Bitmap)ResourceManager.GetObject("Print"); } }
        internal static Bitmap Print_preview { get { return (Bitmap)ResourceManager.GetObject("Print_preview"); } }
        internal static Bitmap Binoculars { get { return (Bitmap)ResourceManager.GetObject("Binoculars"); } }
        internal static Bitmap View { get { return (Bitmap)ResourceManager.GetObject("View"); } }
        internal static Bitmap Disaster { get { return (Bitmap)ResourceManager.GetObject("Disaster"); } }
        internal static Bitmap Cycle { get { return (Bitmap)ResourceManager.GetObject("Cycle"); } }
        internal static Bitmap Help { get { return (Bitmap)ResourceManager.GetObject("Help"); } }
        internal static Bitmap Exit { get { return (Bitmap)ResourceManager.GetObject("Exit"); } }
    }
}
