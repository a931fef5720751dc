using System.Drawing;
using System.Resources;

namespace ASCOM.VALMEREL.Properties
{
    /// <summary>
    /// Reads the images of Resources.resx.
    /// </summary>
    internal class Resources
    {
        internal static Bitmap ASCOM
        {
            get { return (Bitmap)new ResourceManager(typeof(Resources)).GetObject("ASCOM"); }
        }
    }
}
