// Stand-in for the building-management device (a device, not rebuilt here): a console program that listens on the
// address and port given as arguments (127.0.0.1 6669 here) and answers one message a connection:
// [GETAPS] -> up to five networks that it sees in the simulated air (WIFI_AIR, as the Wi-Fi stand-in reads it),
// 34 bytes each (security type, RSSI in dBm as a signed byte, SSID in ASCII zero-padded to 32 bytes), then \r\n;
// [WIFI];type;ssid;password -> prints the message on a line and answers OK\r\n.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using ManagedNativeWifi;

namespace Device
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            var listener = new TcpListener(IPAddress.Parse(args[0]), int.Parse(args[1]));
            listener.Start();
            while (true)
            {
                using (var client = listener.AcceptTcpClient())
                {
                    var stream = client.GetStream();
                    var buffer = new byte[256];
                    string message = Encoding.ASCII.GetString(buffer, 0, stream.Read(buffer, 0, buffer.Length));
                    var answer = new List<byte>();
                    if (message == "[GETAPS]")
                    {
                        foreach (var network in NativeWifi.EnumerateAvailableNetworks().Take(5))
                        {
                            var ssid = new byte[32];
                            Encoding.ASCII.GetBytes(network.Ssid, 0, Math.Min(network.Ssid.Length, ssid.Length), ssid, 0);
                            answer.Add(network.SecurityType);
                            answer.Add((byte)(network.SignalQuality / 2 - 100));
                            answer.AddRange(ssid);
                        }
                        answer.AddRange(Encoding.ASCII.GetBytes("\r\n"));
                    }
                    else if (message.StartsWith("[WIFI];"))
                    {
                        Console.WriteLine(message);
                        answer.AddRange(Encoding.ASCII.GetBytes("OK\r\n"));
                    }
                    stream.Write(answer.ToArray(), 0, answer.Count);
                }
            }
        }
    }
}
