namespace WEST.BMS.Tools.WifiProvisioning
{
    partial class WestSplashScreen
    {
        private DevExpress.XtraEditors.LabelControl labelTitle;

        private void InitializeComponent()
        {
            labelTitle = new DevExpress.XtraEditors.LabelControl();
            SuspendLayout();
            // 
            // labelTitle
            // 
            labelTitle.Dock = System.Windows.Forms.DockStyle.Fill;
            labelTitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 16F);
            labelTitle.ForeColor = System.Drawing.Color.White;
            labelTitle.Name = "labelTitle";
            labelTitle.Text = "BMS Wifi Provisioning";
            labelTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // WestSplashScreen
            // 
            BackColor = System.Drawing.Color.FromArgb(45, 45, 48);
            ClientSize = new System.Drawing.Size(450, 200);
            Controls.Add(labelTitle);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "WestSplashScreen";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
