/*
 * Settings tree saved as JSON: a config holds app settings, which hold a list of connections.
 */
using System.Collections.Generic;

namespace Plugin.App.Models.Config
{
    public class GuestScreenConfig
    {
        public bool PluginEnabled { get; set; }

        public AppSettings AppSettings { get; set; }
    }

    public class AppSettings
    {
        public bool Enabled { get; set; }

        public int QRCodeExpirationTime { get; set; }

        public List<AppConnection> Connections { get; set; }

        public int SessionExpirationTimeMinutes { get; set; }
    }

    /// <summary>
    /// It has no properties, so each connection is saved as an empty JSON object.
    /// </summary>
    public class AppConnection
    {
    }
}
