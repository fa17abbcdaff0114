using System.Drawing;

namespace GUI.Properties
{
    /// <summary>
    /// The resources embedded in the GUI assembly.
    /// </summary>
    internal static class Resources
    {
        /// <summary>
        /// The window's icon, a blank placeholder.
        /// </summary>
        internal static Icon icon
        {
            get { return new Icon(typeof(Resources).Assembly.GetManifestResourceStream("GUI.Properties.icon.ico")); }
        }
    }
}
