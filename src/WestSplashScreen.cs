/*
 * A dark, borderless startup window that shows the tool's title and is laid out entirely by its
 * designer.
 */
using DevExpress.XtraSplashScreen;

namespace WEST.BMS.Tools.WifiProvisioning
{
    public partial class WestSplashScreen : SplashScreen
    {
        public WestSplashScreen()
        {
            InitializeComponent();
        }
    }
}
