/*
 * Pairs a network name with its signal strength, shown as dBm text.
 */
namespace WEST.BMS.Tools.WifiProvisioning.Models
{
    public class NetworkSSID
    {
        public string SSID { get; set; }
        public int RSSI { get; set; }
        public string RSSIDisplay => $"{RSSI} dBm";
    }
}
