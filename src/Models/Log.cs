/*
 * Holds one log entry: its message and the local time at which the entry was created.
 */
using System;

namespace WEST.BMS.Tools.WifiProvisioning.Models
{
    public class Log
    {
        public Log(string message)
        {
            Time = DateTime.Now;
            Message = message;
        }

        public DateTime Time { get; }
        public string Message { get; }
    }
}
