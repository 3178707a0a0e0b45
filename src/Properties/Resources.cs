/*
 * Supplies the icon bitmap stored in this assembly's resources, looked up by name through a
 * manager keyed to this class's full name.
 */
using System.Drawing;
using System.Resources;

namespace WEST.BMS.Tools.WifiProvisioning.Properties
{
    internal static class Resources
    {
        private static readonly ResourceManager ResourceManager = new ResourceManager(typeof(Resources).FullName, typeof(Resources).Assembly);

        internal static Bitmap icons8_wi_fi_100 => (Bitmap)ResourceManager.GetObject("icons8_wi_fi_100");
    }
}
