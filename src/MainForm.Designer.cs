using DevExpress.XtraBars;
using DevExpress.XtraBars.Helpers;
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraBars.Ribbon.ViewInfo;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Drawing;
using DevExpress.XtraEditors.Popup;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraSplashScreen;
using System.ComponentModel;
using System.Security.Policy;
using System.Windows.Forms;
using WEST.BMS.Tools.WifiProvisioning.Models;
using WEST.BMS.Tools.WifiProvisioning.Properties;

namespace WEST.BMS.Tools.WifiProvisioning
{
    partial class MainForm
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        private DevExpress.XtraBars.Ribbon.RibbonControl ribbonControl1;
        private DevExpress.XtraBars.Ribbon.RibbonPage ribbonPage1;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup1;
        private GroupBox groupBox1;
        private DevExpress.XtraBars.BarButtonItem BtnScan;
        private DevExpress.XtraGrid.GridControl DeviceGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView2;
        private DevExpress.XtraGrid.Columns.GridColumn DeviceSSIDCol;
        private DevExpress.XtraBars.BarButtonItem BtnConnect;
        private GroupBox groupBox2;
        private SimpleButton BtnSetWifi;
        private DevExpress.XtraEditors.TextEdit ApPasswordTextEdit;
        private DevExpress.XtraEditors.LookUpEdit ScannedAPLookUp;
        private DevExpress.XtraEditors.LabelControl labelControl2;
        private DevExpress.XtraEditors.LabelControl labelControl1;
        private GroupBox groupBox3;
        private DevExpress.XtraEditors.LabelControl labelControl5;
        private DevExpress.XtraEditors.LabelControl labelControl4;
        private DevExpress.XtraEditors.LabelControl labelControl3;
        private DevExpress.XtraEditors.ComboBoxEdit ManualSecurityCombobox;
        private DevExpress.XtraEditors.TextEdit ManualSSIDTextEdit;
        private SimpleButton BtnManualSet;
        private DevExpress.XtraEditors.TextEdit ManualPasswordTextEdit;
        private DevExpress.XtraGrid.Columns.GridColumn RSSICol;
        private DevExpress.XtraGrid.GridControl LogGrid;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn1;
        private DevExpress.XtraGrid.Columns.GridColumn gridColumn2;
        private GroupBox groupBox4;
        private SplashScreenManager splashScreenManager2;
        private DevExpress.XtraBars.BarEditItem barNetworkInterface;
        private DevExpress.XtraEditors.Repository.RepositoryItemLookUpEdit NetworkInterfaceLookup;
        private DevExpress.XtraBars.Ribbon.RibbonPageGroup ribbonPageGroup2;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            SplashScreenManager splashScreenManager1 = new SplashScreenManager(this, typeof(WestSplashScreen), true, true);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(MainForm));
            ribbonControl1 = new DevExpress.XtraBars.Ribbon.RibbonControl();
            BtnScan = new DevExpress.XtraBars.BarButtonItem();
            BtnConnect = new DevExpress.XtraBars.BarButtonItem();
            barNetworkInterface = new DevExpress.XtraBars.BarEditItem();
            NetworkInterfaceLookup = new RepositoryItemLookUpEdit();
            ribbonPage1 = new DevExpress.XtraBars.Ribbon.RibbonPage();
            ribbonPageGroup1 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            ribbonPageGroup2 = new DevExpress.XtraBars.Ribbon.RibbonPageGroup();
            groupBox1 = new GroupBox();
            DeviceGrid = new DevExpress.XtraGrid.GridControl();
            gridView2 = new DevExpress.XtraGrid.Views.Grid.GridView();
            DeviceSSIDCol = new DevExpress.XtraGrid.Columns.GridColumn();
            RSSICol = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox2 = new GroupBox();
            labelControl2 = new DevExpress.XtraEditors.LabelControl();
            labelControl1 = new DevExpress.XtraEditors.LabelControl();
            BtnSetWifi = new SimpleButton();
            ApPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            ScannedAPLookUp = new DevExpress.XtraEditors.LookUpEdit();
            groupBox3 = new GroupBox();
            labelControl5 = new DevExpress.XtraEditors.LabelControl();
            labelControl4 = new DevExpress.XtraEditors.LabelControl();
            labelControl3 = new DevExpress.XtraEditors.LabelControl();
            ManualSecurityCombobox = new DevExpress.XtraEditors.ComboBoxEdit();
            ManualSSIDTextEdit = new DevExpress.XtraEditors.TextEdit();
            BtnManualSet = new SimpleButton();
            ManualPasswordTextEdit = new DevExpress.XtraEditors.TextEdit();
            LogGrid = new DevExpress.XtraGrid.GridControl();
            gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            gridColumn1 = new DevExpress.XtraGrid.Columns.GridColumn();
            gridColumn2 = new DevExpress.XtraGrid.Columns.GridColumn();
            groupBox4 = new GroupBox();
            splashScreenManager2 = new SplashScreenManager(this, typeof(WaitForm1), true, true);
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)NetworkInterfaceLookup).BeginInit();
            groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)DeviceGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).BeginInit();
            groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ApPasswordTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ScannedAPLookUp.Properties).BeginInit();
            groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ManualSecurityCombobox.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ManualSSIDTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ManualPasswordTextEdit.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)LogGrid).BeginInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).BeginInit();
            groupBox4.SuspendLayout();
            SuspendLayout();
            // 
            // splashScreenManager1
            // 
            splashScreenManager1.ClosingDelay = 500;
            // 
            // ribbonControl1
            // 
            ribbonControl1.EmptyAreaImageOptions.ImagePadding = new System.Windows.Forms.Padding(5743, 5679, 5743, 5679);
            ribbonControl1.ExpandCollapseItem.Id = 0;
            ribbonControl1.Items.AddRange(new DevExpress.XtraBars.BarItem[] { ribbonControl1.ExpandCollapseItem, ribbonControl1.SearchEditItem, BtnScan, BtnConnect, barNetworkInterface });
            ribbonControl1.Location = new System.Drawing.Point(0, 0);
            ribbonControl1.Margin = new System.Windows.Forms.Padding(546);
            ribbonControl1.MaxItemId = 4;
            ribbonControl1.Name = "ribbonControl1";
            ribbonControl1.OptionsMenuMinWidth = 64134;
            ribbonControl1.Pages.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPage[] { ribbonPage1 });
            ribbonControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] { NetworkInterfaceLookup });
            ribbonControl1.ShowApplicationButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowExpandCollapseButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowMoreCommandsButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowPageHeadersMode = DevExpress.XtraBars.Ribbon.ShowPageHeadersMode.Show;
            ribbonControl1.ShowPageHeadersInFormCaption = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.ShowDisplayOptionsMenuButton = DevExpress.Utils.DefaultBoolean.False;
            ribbonControl1.Size = new System.Drawing.Size(960, 179);
            ribbonControl1.Toolbar.ShowCustomizeItem = false;
            ribbonControl1.ShowToolbarCustomizeItem = false;
            ribbonControl1.Click += ribbonControl1_Click;
            // 
            // BtnScan
            // 
            BtnScan.Caption = "Scan";
            BtnScan.Id = 1;
            BtnScan.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnScan.ImageOptions.SvgImage");
            BtnScan.Name = "BtnScan";
            BtnScan.ItemClick += BtnScan_ItemClick;
            // 
            // BtnConnect
            // 
            BtnConnect.Caption = "Connect to Device";
            BtnConnect.Enabled = false;
            BtnConnect.Id = 2;
            BtnConnect.ImageOptions.SvgImage = (DevExpress.Utils.Svg.SvgImage)resources.GetObject("BtnConnect.ImageOptions.SvgImage");
            BtnConnect.Name = "BtnConnect";
            BtnConnect.ItemClick += BtnConnect_ItemClick;
            // 
            // barNetworkInterface
            // 
            barNetworkInterface.Caption = "Inferface";
            barNetworkInterface.Edit = NetworkInterfaceLookup;
            barNetworkInterface.EditWidth = 170;
            barNetworkInterface.Id = 3;
            barNetworkInterface.Name = "barNetworkInterface";
            // 
            // NetworkInterfaceLookup
            // 
            NetworkInterfaceLookup.AutoHeight = false;
            NetworkInterfaceLookup.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            NetworkInterfaceLookup.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("Description", "Interface") });
            NetworkInterfaceLookup.Name = "NetworkInterfaceLookup";
            // 
            // ribbonPage1
            // 
            ribbonPage1.Groups.AddRange(new DevExpress.XtraBars.Ribbon.RibbonPageGroup[] { ribbonPageGroup1, ribbonPageGroup2 });
            ribbonPage1.Name = "ribbonPage1";
            ribbonPage1.Text = "ribbonPage1";
            // 
            // ribbonPageGroup1
            // 
            ribbonPageGroup1.ItemLinks.Add(BtnScan);
            ribbonPageGroup1.ItemLinks.Add(BtnConnect);
            ribbonPageGroup1.Name = "ribbonPageGroup1";
            // 
            // ribbonPageGroup2
            // 
            ribbonPageGroup2.ItemLinks.Add(barNetworkInterface);
            ribbonPageGroup2.Name = "ribbonPageGroup2";
            // 
            // groupBox1
            // 
            groupBox1.Controls.Add(DeviceGrid);
            groupBox1.ForeColor = System.Drawing.Color.White;
            groupBox1.Location = new System.Drawing.Point(14, 205);
            groupBox1.Margin = new System.Windows.Forms.Padding(6);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new System.Windows.Forms.Padding(6);
            groupBox1.Size = new System.Drawing.Size(492, 349);
            groupBox1.TabIndex = 9;
            groupBox1.TabStop = false;
            groupBox1.Text = "Availablie Devices";
            // 
            // DeviceGrid
            // 
            DeviceGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            DeviceGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            DeviceGrid.Location = new System.Drawing.Point(6, 26);
            DeviceGrid.MainView = gridView2;
            DeviceGrid.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            DeviceGrid.MenuManager = ribbonControl1;
            DeviceGrid.Name = "DeviceGrid";
            DeviceGrid.Size = new System.Drawing.Size(480, 317);
            DeviceGrid.TabIndex = 10;
            DeviceGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView2 });
            // 
            // gridView2
            // 
            gridView2.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { DeviceSSIDCol, RSSICol });
            gridView2.DetailHeight = 936;
            gridView2.GridControl = DeviceGrid;
            gridView2.Name = "gridView2";
            gridView2.OptionsBehavior.Editable = false;
            gridView2.OptionsCustomization.AllowFilter = false;
            gridView2.OptionsCustomization.AllowSort = false;
            gridView2.OptionsMenu.EnableColumnMenu = false;
            gridView2.OptionsView.ShowGroupPanel = false;
            gridView2.CustomDrawEmptyForeground += gridView2_CustomDrawEmptyForeground;
            gridView2.FocusedRowChanged += gridView2_FocusedRowChanged;
            // 
            // DeviceSSIDCol
            // 
            DeviceSSIDCol.Caption = "Devices";
            DeviceSSIDCol.FieldName = "SSID";
            DeviceSSIDCol.MinWidth = 72;
            DeviceSSIDCol.Name = "DeviceSSIDCol";
            DeviceSSIDCol.Visible = true;
            DeviceSSIDCol.VisibleIndex = 0;
            DeviceSSIDCol.Width = 271;
            // 
            // RSSICol
            // 
            RSSICol.Caption = "Strength";
            RSSICol.FieldName = "RSSIDisplay";
            RSSICol.MinWidth = 30;
            RSSICol.Name = "RSSICol";
            RSSICol.Visible = true;
            RSSICol.VisibleIndex = 1;
            RSSICol.Width = 112;
            // 
            // groupBox2
            // 
            groupBox2.Controls.Add(labelControl2);
            groupBox2.Controls.Add(labelControl1);
            groupBox2.Controls.Add(BtnSetWifi);
            groupBox2.Controls.Add(ApPasswordTextEdit);
            groupBox2.Controls.Add(ScannedAPLookUp);
            groupBox2.ForeColor = System.Drawing.Color.White;
            groupBox2.Location = new System.Drawing.Point(516, 205);
            groupBox2.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Name = "groupBox2";
            groupBox2.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox2.Size = new System.Drawing.Size(420, 162);
            groupBox2.TabIndex = 11;
            groupBox2.TabStop = false;
            groupBox2.Text = "Device Network Settings";
            // 
            // labelControl2
            // 
            labelControl2.Location = new System.Drawing.Point(27, 76);
            labelControl2.Margin = new System.Windows.Forms.Padding(6);
            labelControl2.Name = "labelControl2";
            labelControl2.Size = new System.Drawing.Size(73, 19);
            labelControl2.TabIndex = 4;
            labelControl2.Text = "Password:";
            // 
            // labelControl1
            // 
            labelControl1.Location = new System.Drawing.Point(27, 46);
            labelControl1.Margin = new System.Windows.Forms.Padding(4);
            labelControl1.Name = "labelControl1";
            labelControl1.Size = new System.Drawing.Size(65, 19);
            labelControl1.TabIndex = 3;
            labelControl1.Text = "Network:";
            // 
            // BtnSetWifi
            // 
            BtnSetWifi.Enabled = false;
            BtnSetWifi.Location = new System.Drawing.Point(267, 107);
            BtnSetWifi.Margin = new System.Windows.Forms.Padding(4);
            BtnSetWifi.Name = "BtnSetWifi";
            BtnSetWifi.Size = new System.Drawing.Size(112, 34);
            BtnSetWifi.TabIndex = 2;
            BtnSetWifi.Text = "Set";
            BtnSetWifi.Click += BtnSetWifi_Click;
            // 
            // ApPasswordTextEdit
            // 
            ApPasswordTextEdit.Location = new System.Drawing.Point(131, 72);
            ApPasswordTextEdit.Margin = new System.Windows.Forms.Padding(4);
            ApPasswordTextEdit.MenuManager = ribbonControl1;
            ApPasswordTextEdit.Name = "ApPasswordTextEdit";
            ApPasswordTextEdit.Properties.UseSystemPasswordChar = true;
            ApPasswordTextEdit.Size = new System.Drawing.Size(249, 26);
            ApPasswordTextEdit.TabIndex = 1;
            // 
            // ScannedAPLookUp
            // 
            ScannedAPLookUp.Location = new System.Drawing.Point(131, 43);
            ScannedAPLookUp.Margin = new System.Windows.Forms.Padding(4);
            ScannedAPLookUp.MenuManager = ribbonControl1;
            ScannedAPLookUp.Name = "ScannedAPLookUp";
            ScannedAPLookUp.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ScannedAPLookUp.Properties.Columns.AddRange(new LookUpColumnInfo[] { new LookUpColumnInfo("SSID", "SSID", 21, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default), new LookUpColumnInfo("RSSIDisplay", "Signal Strength", 21, DevExpress.Utils.FormatType.None, "", true, DevExpress.Utils.HorzAlignment.Default, DevExpress.Data.ColumnSortOrder.None, DevExpress.Utils.DefaultBoolean.Default) });
            ScannedAPLookUp.Properties.NullText = "";
            ScannedAPLookUp.Size = new System.Drawing.Size(249, 26);
            ScannedAPLookUp.TabIndex = 0;
            ScannedAPLookUp.EditValueChanged += ScannedAPLookUp_EditValueChanged;
            // 
            // groupBox3
            // 
            groupBox3.Controls.Add(labelControl5);
            groupBox3.Controls.Add(labelControl4);
            groupBox3.Controls.Add(labelControl3);
            groupBox3.Controls.Add(ManualSecurityCombobox);
            groupBox3.Controls.Add(ManualSSIDTextEdit);
            groupBox3.Controls.Add(BtnManualSet);
            groupBox3.Controls.Add(ManualPasswordTextEdit);
            groupBox3.ForeColor = System.Drawing.Color.White;
            groupBox3.Location = new System.Drawing.Point(516, 374);
            groupBox3.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox3.Name = "groupBox3";
            groupBox3.Padding = new System.Windows.Forms.Padding(3, 4, 3, 4);
            groupBox3.Size = new System.Drawing.Size(420, 180);
            groupBox3.TabIndex = 12;
            groupBox3.TabStop = false;
            groupBox3.Text = "Manual Setup";
            // 
            // labelControl5
            // 
            labelControl5.Location = new System.Drawing.Point(27, 99);
            labelControl5.Margin = new System.Windows.Forms.Padding(14);
            labelControl5.Name = "labelControl5";
            labelControl5.Size = new System.Drawing.Size(62, 19);
            labelControl5.TabIndex = 6;
            labelControl5.Text = "Security:";
            // 
            // labelControl4
            // 
            labelControl4.Location = new System.Drawing.Point(27, 64);
            labelControl4.Margin = new System.Windows.Forms.Padding(9, 10, 9, 10);
            labelControl4.Name = "labelControl4";
            labelControl4.Size = new System.Drawing.Size(73, 19);
            labelControl4.TabIndex = 5;
            labelControl4.Text = "Password:";
            // 
            // labelControl3
            // 
            labelControl3.Location = new System.Drawing.Point(27, 30);
            labelControl3.Margin = new System.Windows.Forms.Padding(6);
            labelControl3.Name = "labelControl3";
            labelControl3.Size = new System.Drawing.Size(41, 19);
            labelControl3.TabIndex = 5;
            labelControl3.Text = "SSID:";
            // 
            // ManualSecurityCombobox
            // 
            ManualSecurityCombobox.Location = new System.Drawing.Point(131, 95);
            ManualSecurityCombobox.Margin = new System.Windows.Forms.Padding(4);
            ManualSecurityCombobox.MenuManager = ribbonControl1;
            ManualSecurityCombobox.Name = "ManualSecurityCombobox";
            ManualSecurityCombobox.Properties.Buttons.AddRange(new EditorButton[] { new EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo) });
            ManualSecurityCombobox.Properties.Items.AddRange(new object[] { "OPEN", "WPA/WPA2", "WEP" });
            ManualSecurityCombobox.Properties.TextEditStyle = DevExpress.XtraEditors.Controls.TextEditStyles.DisableTextEditor;
            ManualSecurityCombobox.Size = new System.Drawing.Size(249, 26);
            ManualSecurityCombobox.TabIndex = 4;
            // 
            // ManualSSIDTextEdit
            // 
            ManualSSIDTextEdit.Location = new System.Drawing.Point(131, 27);
            ManualSSIDTextEdit.Margin = new System.Windows.Forms.Padding(4);
            ManualSSIDTextEdit.MenuManager = ribbonControl1;
            ManualSSIDTextEdit.Name = "ManualSSIDTextEdit";
            ManualSSIDTextEdit.Size = new System.Drawing.Size(249, 26);
            ManualSSIDTextEdit.TabIndex = 3;
            // 
            // BtnManualSet
            // 
            BtnManualSet.Enabled = false;
            BtnManualSet.Location = new System.Drawing.Point(267, 129);
            BtnManualSet.Margin = new System.Windows.Forms.Padding(4);
            BtnManualSet.Name = "BtnManualSet";
            BtnManualSet.Size = new System.Drawing.Size(112, 34);
            BtnManualSet.TabIndex = 2;
            BtnManualSet.Text = "Set";
            BtnManualSet.Click += BtnManualSet_Click;
            // 
            // ManualPasswordTextEdit
            // 
            ManualPasswordTextEdit.Location = new System.Drawing.Point(131, 61);
            ManualPasswordTextEdit.Margin = new System.Windows.Forms.Padding(4);
            ManualPasswordTextEdit.MenuManager = ribbonControl1;
            ManualPasswordTextEdit.Name = "ManualPasswordTextEdit";
            ManualPasswordTextEdit.Properties.UseSystemPasswordChar = true;
            ManualPasswordTextEdit.Size = new System.Drawing.Size(249, 26);
            ManualPasswordTextEdit.TabIndex = 1;
            // 
            // LogGrid
            // 
            LogGrid.Dock = System.Windows.Forms.DockStyle.Fill;
            LogGrid.EmbeddedNavigator.Margin = new System.Windows.Forms.Padding(4);
            LogGrid.Location = new System.Drawing.Point(4, 24);
            LogGrid.MainView = gridView1;
            LogGrid.Margin = new System.Windows.Forms.Padding(4);
            LogGrid.MenuManager = ribbonControl1;
            LogGrid.Name = "LogGrid";
            LogGrid.Size = new System.Drawing.Size(911, 195);
            LogGrid.TabIndex = 14;
            LogGrid.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] { gridView1 });
            // 
            // gridView1
            // 
            gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] { gridColumn1, gridColumn2 });
            gridView1.DetailHeight = 416;
            gridView1.GridControl = LogGrid;
            gridView1.Name = "gridView1";
            gridView1.OptionsBehavior.Editable = false;
            gridView1.OptionsCustomization.AllowFilter = false;
            gridView1.OptionsCustomization.AllowSort = false;
            gridView1.OptionsMenu.EnableColumnMenu = false;
            gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
            gridView1.OptionsView.ShowGroupPanel = false;
            // 
            // gridColumn1
            // 
            gridColumn1.Caption = "Timestamp";
            gridColumn1.DisplayFormat.FormatString = "yyyy-MM-dd HH:mm:ss";
            gridColumn1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            gridColumn1.FieldName = "Time";
            gridColumn1.MinWidth = 32;
            gridColumn1.Name = "gridColumn1";
            gridColumn1.Visible = true;
            gridColumn1.VisibleIndex = 0;
            gridColumn1.Width = 251;
            // 
            // gridColumn2
            // 
            gridColumn2.Caption = "Messages";
            gridColumn2.FieldName = "Message";
            gridColumn2.MinWidth = 32;
            gridColumn2.Name = "gridColumn2";
            gridColumn2.Visible = true;
            gridColumn2.VisibleIndex = 1;
            gridColumn2.Width = 1004;
            // 
            // groupBox4
            // 
            groupBox4.Controls.Add(LogGrid);
            groupBox4.ForeColor = System.Drawing.Color.White;
            groupBox4.Location = new System.Drawing.Point(17, 563);
            groupBox4.Margin = new System.Windows.Forms.Padding(4);
            groupBox4.Name = "groupBox4";
            groupBox4.Padding = new System.Windows.Forms.Padding(4);
            groupBox4.Size = new System.Drawing.Size(919, 223);
            groupBox4.TabIndex = 14;
            groupBox4.TabStop = false;
            groupBox4.Text = "Logs";
            // 
            // splashScreenManager2
            // 
            splashScreenManager2.ClosingDelay = 500;
            // 
            // MainForm
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(9F, 19F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(960, 790);
            Controls.Add(groupBox4);
            Controls.Add(groupBox3);
            Controls.Add(groupBox2);
            Controls.Add(groupBox1);
            Controls.Add(ribbonControl1);
            FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            IconOptions.Image = Resources.icons8_wi_fi_100;
            Margin = new System.Windows.Forms.Padding(4);
            MaximizeBox = false;
            Name = "MainForm";
            Ribbon = ribbonControl1;
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "BMS Wifi Provisioning";
            ((System.ComponentModel.ISupportInitialize)ribbonControl1).EndInit();
            ((System.ComponentModel.ISupportInitialize)NetworkInterfaceLookup).EndInit();
            groupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)DeviceGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView2).EndInit();
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ApPasswordTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ScannedAPLookUp.Properties).EndInit();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ManualSecurityCombobox.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ManualSSIDTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ManualPasswordTextEdit.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)LogGrid).EndInit();
            ((System.ComponentModel.ISupportInitialize)gridView1).EndInit();
            groupBox4.ResumeLayout(false);
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
