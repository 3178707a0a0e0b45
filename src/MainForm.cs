/*
 * Runs the form that finds device access points over Wi-Fi, joins one, and sends it the network
 * credentials it should use. Scan fills the device grid with matching SSIDs, and focusing a row
 * stores selectedSSID and enables Connect. ConnectToDevice then joins that SSID with an open
 * profile, pings the configured IPAddress, and sends "[GETAPS]" through TCPWriteRead. It parses
 * the raw reply bytes into scannedAPs, which feed the lookup used by the Set buttons. TCPWriteRead
 * and TcpListeningStop_Tick share client, stream and stopTCPRead, so one exchange should run at a
 * time.
 */
using DevExpress.XtraBars.Ribbon;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraSplashScreen;
using ManagedNativeWifi;
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Configuration;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Net.Sockets;
using System.Reflection;
using System.Security;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using System.Windows.Forms;
using WEST.BMS.Tools.WifiProvisioning.Models;

namespace WEST.BMS.Tools.WifiProvisioning
{
    public partial class MainForm : RibbonForm
    {
        /// <summary>
        /// Log entries shown in the log grid. The grid is bound only when Scan replaces this list,
        /// so entries added before the first scan are dropped with the initial list.
        /// </summary>
        private BindingList<Log> Logs = new BindingList<Log>();
        /// <summary>
        /// SSID of the focused device-grid row, which ConnectSSID connects to.
        /// </summary>
        private string selectedSSID;
        private TcpClient client;
        /// <summary>
        /// Written by the read loop and by the timeout tick; either one setting it ends the read
        /// loop in TCPWriteRead.
        /// </summary>
        private bool stopTCPRead;
        private List<ScannedAP> scannedAPs = new List<ScannedAP>();
        /// <summary>
        /// Set only after a scan succeeds, so the empty-grid text changes from the scan prompt to
        /// "No devices found".
        /// </summary>
        private bool scanPressed;
        /// <summary>
        /// Device address read from the app config key "IPAddress", used for both ping and TCP.
        /// </summary>
        private string IPAddress = ConfigurationManager.AppSettings["IPAddress"];
        /// <summary>
        /// Every raw byte received by the latest TCPWriteRead call, replaced on each call;
        /// ConnectToDevice parses AP records from it.
        /// </summary>
        private List<byte> messageBytes;
        private NetworkStream stream;

        public MainForm()
        {
            InitializeComponent();

            // With no ValueMember set, the lookup's EditValue is the whole ScannedAP object, which
            // BtnSetWifi_Click depends on, while the box shows its SSID.
            ScannedAPLookUp.Properties.DisplayMember = "SSID";

            // Index 1 is "WPA/WPA2", so manual setup defaults to sending security type 2.
            ManualSecurityCombobox.SelectedIndex = 1;

            string version = FileVersionInfo.GetVersionInfo(Assembly.GetExecutingAssembly().Location).FileVersion;
            Text = $"{Text} - {version}";

            LoadInterfaces();
        }

        /// <summary>
        /// Starts a fresh log list and binds it, so each scan begins with an empty log.
        /// </summary>
        private void BtnScan_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            Logs = new BindingList<Log>();
            LogGrid.DataSource = Logs;
            Logs.Add(new Log("Scanning"));
            ScanNetworkForDevices();
        }

        private void LoadInterfaces()
        {
            try
            {
                // The lookup's ValueMember is Id, so the bar item's EditValue holds a Guid, which
                // ConnectSSID reads back. The first interface is preselected, or null when none
                // exist.
                var interfaceInfo = NativeWifi.EnumerateInterfaceConnections();
                NetworkInterfaceLookup.DataSource = interfaceInfo;
                NetworkInterfaceLookup.DisplayMember = "Description";
                NetworkInterfaceLookup.ValueMember = "Id";
                barNetworkInterface.EditValue = interfaceInfo.FirstOrDefault()?.Id;
            }
            catch
            {
                AlertMessage("Could not get network interfaces");
            }
        }

        /// <summary>
        /// Logs the message before showing the modal box, so it stays in the log grid after
        /// dismissal.
        /// </summary>
        private void AlertMessage(string message)
        {
            Logs.Add(new Log(message));

            DevExpress.XtraEditors.XtraMessageBox.Show(message);
        }

        /// <summary>
        /// Async void, so every failure has to be handled here. The finally block closes the wait
        /// form on both paths.
        /// </summary>
        private async void ScanNetworkForDevices()
        {
            splashScreenManager2.ShowWaitForm();
            splashScreenManager2.SetWaitFormCaption("Scanning");
            splashScreenManager2.SetWaitFormDescription("Scanning for devices");
            // Clearing the grid first means a failed scan leaves it empty rather than showing
            // stale devices.
            DeviceGrid.DataSource = null;
            List<NetworkSSID> wifiSSIDList = new List<NetworkSSID>();

            try
            {
                await NativeWifi.ScanNetworksAsync(TimeSpan.FromSeconds(5));

                var names = NativeWifi.EnumerateProfileNames();

                var availableNetworkPacks = NativeWifi.EnumerateAvailableNetworks();

                foreach (AvailableNetworkPack availableNetworkPack in availableNetworkPacks)
                {
                    // Kept only when the SSID is non-empty, matches the pattern anywhere in the
                    // name, and was not already added, so the first pack seen for a name wins.
                    var ssid = availableNetworkPack.Ssid.ToString();
                    Match match = Regex.Match(ssid, "WEST [a-zA-Z0-9]{4}");

                    #region Remove duplicate SSIDs and only add if WEST SSID
                    if (!string.IsNullOrEmpty(ssid) && !wifiSSIDList.Exists(x => x.SSID == ssid) && match.Success)
                    {
                        // RSSI comes from the 0–100 signal quality with integer division: quality
                        // 80 gives -(100 - 40) = -60, so values range from -100 to -50.
                        wifiSSIDList.Add(new NetworkSSID
                        {
                            SSID = ssid,
                            RSSI = -(100 - availableNetworkPack.SignalQuality/2)
                        });
                    }
                    #endregion
                }

                DeviceGrid.DataSource = wifiSSIDList;
                Logs.Add(new Log("Scanning Complete"));
                scanPressed = true;
            }
            catch (Exception ex)
            {
                AlertMessage($"Scanning Exception: {ex}");
            }
            finally
            {
                splashScreenManager2.CloseWaitForm();
            }
        }

        /// <summary>
        /// Negative handles mean no data row is focused and are ignored. Once enabled, Connect
        /// stays enabled across later scans.
        /// </summary>
        private void gridView2_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            // grid view row is selected
            if (e.FocusedRowHandle >=0) 
            { 
                BtnConnect.Enabled = true; 
                selectedSSID = ((NetworkSSID)gridView2.GetRow(e.FocusedRowHandle)).SSID;
            }
        }

        private bool ConnectSSID()
        {
            try
            {
                // Null when no interface is selected, because the lookup's value member is the
                // interface Guid.
                Guid? id = barNetworkInterface.EditValue as Guid?;
                if (id == null)
                {
                    AlertMessage("Please select a network interface");
                    return false;
                }

                var interfaceinfo = NativeWifi.GetInterfaceRadio(id.Value);
                if (interfaceinfo == null)
                {
                    AlertMessage("Could not find selected network interface");
                    return false;
                }

                var ssid = selectedSSID;

                // The profile's SSID hex is each byte as two uppercase hex digits, so "AB" becomes
                // "4142". The names are XML-escaped for the profile text.
                string hex = Encoding.Default.GetBytes(ssid).Aggregate(string.Empty, (current, b) => current + b.ToString("X2"));
                hex = hex.Replace("-", string.Empty);
                // Builds a manual-mode profile with open authentication and no encryption, which
                // joins the device's access point without a key.
                string profileXml = $"<?xml version=\"1.0\"?><WLANProfile xmlns=\"http://www.microsoft.com/networking/WLAN/profile/v1\"><name>{SecurityElement.Escape(ssid)}</name><SSIDConfig><SSID><hex>{hex}</hex><name>{SecurityElement.Escape(ssid)}</name></SSID></SSIDConfig><connectionType>ESS</connectionType><connectionMode>manual</connectionMode><MSM><security><authEncryption><authentication>open</authentication><encryption>none</encryption><useOneX>false</useOneX></authEncryption></security></MSM></WLANProfile>";

                if (NativeWifi.EnumerateProfileNames().Contains(ssid))
                {
                    // Both branches overwrite any existing per-user profile of the same name.
                    NativeWifi.SetProfile(interfaceinfo.Id, ProfileType.PerUser, profileXml, string.Empty, true);
                }
                else
                {
                    NativeWifi.SetProfile(interfaceinfo.Id, ProfileType.PerUser, profileXml, string.Empty, true);
                }

                // Returns the connect request's result; the caller waits a second afterwards
                // before pinging.
                return NativeWifi.ConnectNetwork(interfaceinfo.Id, selectedSSID, BssType.Infrastructure, null);

            }
            catch (Exception ex)
            {
                Logs.Add(new Log($"Failed to connect to Device AP with exception: {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Opens and at once closes a connection to the device port, reporting only whether the
        /// connect succeeded.
        /// </summary>
        private async Task<bool> ConnectTCP()
        {
            try
            {
                client = new TcpClient();
                await client.ConnectAsync(this.IPAddress, 6669);
                stream = client.GetStream();
                stream.Close();
                client.Close();
                Logs.Add(new Log("Connected to Device TCP server"));
                return true;
            }
            catch (Exception ex)
            {
                client.Close();
                Logs.Add(new Log($"Failed to connect to device TCP Server with exception: {ex}"));
                return false;
            }
        }

        /// <summary>
        /// Makes up to 5 attempts with 500 ms between them, returning true on the first success.
        /// </summary>
        private async Task<bool> PingDevice()
        {
            const int retries = 5;
            int count = 0;

            while(count < retries)
            {
                count++;
                Ping ping = new Ping();

                var response = await ping.SendPingAsync(this.IPAddress);
                ping.Dispose();

                if (response.Status == IPStatus.Success)
                {
                    return true;
                }

                await Task.Delay(500);

            }

            return false;
        }

        private async void ConnectToDevice()
        {
            try
            {
                splashScreenManager2.ShowWaitForm();
                splashScreenManager2.SetWaitFormCaption("Connecting");
                splashScreenManager2.SetWaitFormDescription("Connecting to SSID");
                Logs.Add(new Log($"Connecting to {selectedSSID}"));
                // Each early return still runs the finally, so the wait form closes.
                if (!ConnectSSID())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot connect to Device AP");
                    return;
                }
                await Task.Delay(1000);
                Logs.Add(new Log("Pinging device"));
                splashScreenManager2.SetWaitFormDescription("Pinging device");
                if (!await PingDevice())
                {
                    DevExpress.XtraEditors.XtraMessageBox.Show("Cannot ping device");
                    return;
                }

                scannedAPs.Clear();

                await Task.Delay(500);

                splashScreenManager2.SetWaitFormDescription("Gettings APs");
                Logs.Add(new Log("Getting APs"));
                await TCPWriteRead($"[GETAPS]");

                // The reply holds up to 5 records of 34 bytes: a type byte, a signed RSSI byte,
                // then a 32-byte NUL-padded ASCII SSID. Record i starts at i*34, so record 2
                // starts at byte 68.
                for (int i = 0; i < 5; i++)
                {
                    // Stops when not even the type and RSSI bytes of this record arrived. A record
                    // cut short inside its SSID makes Array.Copy throw, and the catch below skips
                    // it.
                    if (messageBytes.Count < (i * 34) + 2)
                    {
                        break;
                    }
                    try
                    {
                        ScannedAP scannedAP = new ScannedAP();

                        scannedAP.ScannedWifiType = messageBytes[i * 34];
                        int rssiByte = messageBytes[(i * 34) + 1];
                        try
                        {
                            // The cast reinterprets the byte as signed, so 0xC4 (196) becomes -60.
                            scannedAP.RSSI = (sbyte)rssiByte;
                        }
                        catch { }
                        byte[] ssidBytes = new byte[32];
                        Array.Copy(messageBytes.ToArray(), (i * 34) + 2, ssidBytes, 0, 32);
                        string convertedString = Encoding.ASCII.GetString(ssidBytes);                        
                        // NUL padding is removed, and all-padding records give an empty SSID and
                        // are not added.
                        scannedAP.SSID = convertedString.Replace("\0", "");
                        

                        if (!string.IsNullOrEmpty(scannedAP.SSID))
                        {
                            scannedAPs.Add(scannedAP);
                        }
                    }
                    catch {
                    }
                }

                ScannedAPLookUp.Properties.DataSource = scannedAPs;

                if (scannedAPs.Count > 0)
                {
                    // Selecting the first AP and enabling both Set buttons happens only when the
                    // device reported at least one network.
                    ScannedAPLookUp.EditValue = scannedAPs[0];

                    BtnManualSet.Enabled = true;
                    BtnSetWifi.Enabled = true;
                }
                
            }
            catch(Exception ex)
            {
                DevExpress.XtraEditors.XtraMessageBox.Show($"Exception: {ex}");
            }
            finally
            {
                splashScreenManager2.CloseWaitForm();
            }
        }

        /// <summary>
        /// Connects to the device port, writes the ASCII message, then reads on a worker thread
        /// until a CRLF arrives, a read fails, or 10 seconds pass. Returns the text before the
        /// first CRLF; the raw bytes stay in messageBytes. A connect or write failure closes the
        /// client and rethrows to the caller.
        /// </summary>
        private async Task<string> TCPWriteRead(string message)
        {
            client = new TcpClient();
            byte[] data = Encoding.ASCII.GetBytes(message);

            try
            {
                await client.ConnectAsync(this.IPAddress, 6669);

                stream = client.GetStream();
                // Waits 100 ms after connecting before writing.
                await Task.Delay(100);
                stream.Write(data, 0, data.Length);
            }
            catch
            {
                client.Close();
                throw;
            }

            data = new byte[100];

            // Start 10s timeout timer
            System.Windows.Forms.Timer tcpListeningStop = new System.Windows.Forms.Timer();
            tcpListeningStop.Interval = 10000;
            tcpListeningStop.Tick += TcpListeningStop_Tick;
            tcpListeningStop.Start();
            stopTCPRead = false;
            messageBytes = new List<byte>();

            string responseData = string.Empty;
            string finalMessage = string.Empty;

            await Task.Run(() => 
            {
                while (!stopTCPRead)
                {
                    try
                    {
                        // Blocks until data arrives. When the timeout tick closes the stream, this
                        // throws and the catch ends the loop.
                        int bytes = stream.Read(data, 0, data.Length);
                        if (bytes > 0)
                        {
                            responseData += Encoding.ASCII.GetString(data, 0, bytes);
                            this.messageBytes.AddRange(data.Take(bytes));
                            if (responseData.Contains("\r\n"))
                            {
                                tcpListeningStop.Stop();
                                // Everything after the first CRLF is dropped from the returned
                                // text, though those bytes remain in messageBytes.
                                var finalResponseTemp = responseData.Substring(0, responseData.IndexOf("\r\n") + 2);
                                finalMessage = finalResponseTemp.Replace("\r\n", string.Empty);
                                stopTCPRead = true;
                                break;
                            }
                        }
                    }
                    catch
                    {
                        stopTCPRead = true;
                    }
                }
            });

            tcpListeningStop.Stop();
            stream.Close();
            client.Close();
            return finalMessage;
        }

        private void TcpListeningStop_Tick(object sender, EventArgs e)
        {
            // Show blocks this handler, so the stop flag is set and the stream closed only after
            // the message box is dismissed.
            DevExpress.XtraEditors.XtraMessageBox.Show("TCP Connection timed out");
            stopTCPRead = true;
            try
            {
                this.stream.Close();
                this.client.Close();
            }

            catch { }
        }

        private void BtnConnect_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
        {
            ConnectToDevice();
        }

        private async void BtnSetWifi_Click(object sender, EventArgs e)
        {
            try
            {
                // Null when nothing is selected, and then nothing is sent.
                var selectedAPDetail = ScannedAPLookUp.EditValue as ScannedAP;

                if (selectedAPDetail != null)
                {
                    // Sends "[WIFI];type;SSID;password", using the type byte the device reported
                    // for that AP.
                    string message = $"[WIFI];{selectedAPDetail.ScannedWifiType};{selectedAPDetail.SSID};{ApPasswordTextEdit.Text}";
                    Logs.Add(new Log("Sending Wifi data"));
                    await TCPWriteRead(message);
                    Logs.Add(new Log("Wifi data sent"));
                }
            }
            catch
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error occurred setting wifi details");
            }
        }

        private async void BtnManualSet_Click(object sender, EventArgs e)
        {
            try
            {
                Logs.Add(new Log("Sending Wifi data"));
                // The security number is the combo index plus one: OPEN 1, WPA/WPA2 2, WEP 3.
                string message = $"[WIFI];{ManualSecurityCombobox.SelectedIndex + 1};{ManualSSIDTextEdit.Text};{ManualPasswordTextEdit.Text}";
                await TCPWriteRead(message);
                Logs.Add(new Log("Wifi data sent"));
            }
            catch 
            {
                DevExpress.XtraEditors.XtraMessageBox.Show("Error occurred setting wifi details");
            }
        }

        private void ScannedAPLookUp_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Draws a centered hint only while the device grid has no rows; the text depends on
        /// whether a scan has completed.
        /// </summary>
        private void gridView2_CustomDrawEmptyForeground(object sender, DevExpress.XtraGrid.Views.Base.CustomDrawEventArgs e)
        {
            var view = sender as DevExpress.XtraGrid.Views.Grid.GridView;
            if (view.RowCount != 0)
            {
                return;
            }

            StringFormat sf = new StringFormat();
            sf.Alignment = sf.LineAlignment = StringAlignment.Center;

            if (scanPressed)
            {
                e.Graphics.DrawString("No devices found", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
            }
            else
            {
                e.Graphics.DrawString("Press scan to find devices", e.Appearance.Font, SystemBrushes.ControlDark, new RectangleF(e.Bounds.X, e.Bounds.Y, e.Bounds.Width, e.Bounds.Height), sf);
            }

            sf.Dispose();
            
        }

        private void ribbonControl1_Click(object sender, EventArgs e)
        {

        }
    }
}
