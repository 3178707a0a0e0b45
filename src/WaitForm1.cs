/*
 * A borderless wait dialog whose caption and description labels can be replaced while it shows,
 * through the two overrides that the splash screen manager's SetWaitFormCaption and
 * SetWaitFormDescription call.
 */
using DevExpress.XtraSplashScreen;

namespace WEST.BMS.Tools.WifiProvisioning
{
    public partial class WaitForm1 : WaitForm
    {
        public WaitForm1()
        {
            InitializeComponent();
        }

        public override void SetCaption(string caption)
        {
            labelCaption.Text = caption;
        }

        public override void SetDescription(string description)
        {
            labelDescription.Text = description;
        }
    }
}
