// Stand-in for ManagedNativeWifi, which no registry here serves and which drives a Windows Wi-Fi radio: a simulated
// radio with one interface. The networks in range are read afresh at each call from the text file that the
// environment variable WIFI_AIR names, one a line: SSID;signal quality 0-100;security type 1|2|3.
// Without WIFI_AIR there is no radio. Profiles are kept by name for as long as the program runs; setting a
// group-policy profile is refused, as it is for an ordinary user.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.NetworkInformation;
using System.Threading.Tasks;
using System.Xml.Linq;

namespace ManagedNativeWifi
{
    public enum ProfileType { PerUser, GroupPolicy }
    public enum BssType { Infrastructure }

    public class InterfaceConnectionInfo
    {
        public Guid Id { get; set; }
        public string Description { get; set; }
    }

    public class RadioInfo
    {
        public Guid Id { get; set; }
    }

    public class AvailableNetworkPack
    {
        public string Ssid { get; set; }
        public int SignalQuality { get; set; }
        public byte SecurityType { get; set; }
    }

    public static class NativeWifi
    {
        private static readonly InterfaceConnectionInfo Interface = new InterfaceConnectionInfo { Id = new Guid("5f1c1a8e-0b7d-4c52-9a41-3e2f6d8b7c10"), Description = "Simulated Wi-Fi adapter" };
        private static readonly Dictionary<string, string> ProfileSSIDs = new Dictionary<string, string>();

        private static string AirFile => Environment.GetEnvironmentVariable("WIFI_AIR") ?? throw new InvalidOperationException("No Wi-Fi radio");

        public static IEnumerable<InterfaceConnectionInfo> EnumerateInterfaceConnections()
        {
            _ = AirFile; // throws where there is no radio
            return new[] { Interface };
        }

        public static RadioInfo GetInterfaceRadio(Guid interfaceId) => interfaceId == Interface.Id ? new RadioInfo { Id = interfaceId } : null;

        public static Task ScanNetworksAsync(TimeSpan timeout) => Task.Delay(500);

        public static IEnumerable<string> EnumerateProfileNames() => ProfileSSIDs.Keys.ToList();

        public static IEnumerable<AvailableNetworkPack> EnumerateAvailableNetworks() =>
            File.ReadAllLines(AirFile).Where(line => line.Trim().Length > 0).Select(line => line.Split(';')).Select(fields => new AvailableNetworkPack
            {
                Ssid = fields[0],
                SignalQuality = int.Parse(fields[1]),
                SecurityType = byte.Parse(fields[2]),
            }).ToList();

        public static bool SetProfile(Guid interfaceId, ProfileType profileType, string profileXml, string profileSecurity, bool overwrite)
        {
            if (profileType == ProfileType.GroupPolicy)
            {
                throw new UnauthorizedAccessException("Access is denied");
            }
            var profile = XElement.Parse(profileXml);
            var ns = profile.Name.Namespace;
            ProfileSSIDs[(string)profile.Element(ns + "name")] = (string)profile.Element(ns + "SSIDConfig").Element(ns + "SSID").Element(ns + "name");
            return true;
        }

        public static bool ConnectNetwork(Guid interfaceId, string profileName, BssType bssType, PhysicalAddress bssid) =>
            interfaceId == Interface.Id && ProfileSSIDs.TryGetValue(profileName, out var ssid) && EnumerateAvailableNetworks().Any(network => network.Ssid == ssid);
    }
}
