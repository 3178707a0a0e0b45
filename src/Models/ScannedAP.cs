/*
 * One scanned network: its security type byte, its signal strength in dBm, and its name.
 */
namespace WEST.BMS.Tools.WifiProvisioning.Models
{
    public class ScannedAP
    {
        public byte ScannedWifiType { get; set; }
        public int RSSI { get; set; }
        public string SSID { get; set; }
        public string RSSIDisplay => $"{RSSI} dBm";
    }
}
