namespace WEST.BMS.Tools.WifiProvisioning
{
    partial class WaitForm1
    {
        private DevExpress.XtraEditors.LabelControl labelCaption;
        private DevExpress.XtraEditors.LabelControl labelDescription;

        private void InitializeComponent()
        {
            labelCaption = new DevExpress.XtraEditors.LabelControl();
            labelDescription = new DevExpress.XtraEditors.LabelControl();
            SuspendLayout();
            // 
            // labelCaption
            // 
            labelCaption.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold);
            labelCaption.Location = new System.Drawing.Point(20, 15);
            labelCaption.Name = "labelCaption";
            labelCaption.Size = new System.Drawing.Size(260, 25);
            labelCaption.Text = "Please Wait";
            // 
            // labelDescription
            // 
            labelDescription.Location = new System.Drawing.Point(20, 45);
            labelDescription.Name = "labelDescription";
            labelDescription.Size = new System.Drawing.Size(260, 20);
            labelDescription.Text = "Loading ...";
            // 
            // WaitForm1
            // 
            ClientSize = new System.Drawing.Size(300, 80);
            Controls.Add(labelCaption);
            Controls.Add(labelDescription);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            Name = "WaitForm1";
            ShowInTaskbar = false;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            ResumeLayout(false);
        }
    }
}
