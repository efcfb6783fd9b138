/*
 * Binds the shared remote configuration service to the guest screen settings by giving it a file
 * name and a fallback configuration. The constructor passes its dependencies straight to the base
 * class. A null save writes the defaults instead.
 */
using LazyCache;
using Plugin.App.Models.Config;
using Plugin.Sdk.Models;
using Plugin.Sdk.Services;
using Serilog;
using System.Collections.Generic;
using TerminalService.Sdk.Interfaces;

namespace Plugin.App.Services
{
    public sealed class GuestScreenRemoteConfigurationService : RemoteConfigurationService<GuestScreenConfig>
    {
        public GuestScreenRemoteConfigurationService(ITerminalService terminalService,
                                                GeneralTerminalInfo generalTerminal,
                                                IAppCache appCache,
                                                ILogger logger) : base(terminalService,
                                                                       generalTerminal,
                                                                       appCache,
                                                                       logger)
        {
        }

        /// <summary>
        /// File name handed to the base class for this configuration.
        /// </summary>
        protected override string ConfigFileName => "guest_screen_config.json";

        public override void Save(GuestScreenConfig config)
        {
            // Swapping null for a freshly built default means the base save never receives null
            // from this override.
            if (config == null)
            {
                config = GetDefaultConfig();
            }

            base.Save(config);
        }

        /// <summary>
        /// Each call builds a new instance with an empty connection list, so callers can change it
        /// without affecting other copies; 400 minutes is 6 hours 40 minutes.
        /// </summary>
        protected override GuestScreenConfig GetDefaultConfig()
        {
            return new GuestScreenConfig
            {
                PluginEnabled = true,
                AppSettings = new AppSettings
                {
                    Enabled = true,
                    QRCodeExpirationTime = 5,
                    Connections = new List<AppConnection>(),
                    SessionExpirationTimeMinutes = 400
                }
            };
        }
    }
}
