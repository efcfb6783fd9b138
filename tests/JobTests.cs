/*
 * Saves configs through the configuration service and reads the written JSON file back, then
 * checks the theme a resource service reports.
 */
using Plugin.App.Models.Config;
using Plugin.App.Services;
using System.IO;
using System.Text.Json;
using Xunit;

namespace Plugin.App.Tests
{
    public class JobTests
    {
        private readonly GuestScreenRemoteConfigurationService service = new GuestScreenRemoteConfigurationService(null, null, null, null);

        /// <summary>
        /// Reads the file back after each save; a later call overwrites it, so only the last save
        /// shows.
        /// </summary>
        private GuestScreenConfig Saved(GuestScreenConfig config)
        {
            service.Save(config);
            return JsonSerializer.Deserialize<GuestScreenConfig>(File.ReadAllText("guest_screen_config.json"));
        }

        [Fact]
        public void SaveWritesTheConfigOrTheDefaults()
        {
            Assert.Equal(9, Saved(new GuestScreenConfig { AppSettings = new AppSettings { QRCodeExpirationTime = 9 } }).AppSettings.QRCodeExpirationTime);

            var defaults = Saved(null);
            Assert.True(defaults.PluginEnabled && defaults.AppSettings.Enabled);
            Assert.Equal(5, defaults.AppSettings.QRCodeExpirationTime);
            Assert.Equal(400, defaults.AppSettings.SessionExpirationTimeMinutes);
            // Assert.Empty throws on null, so the defaults must hold an actual empty list.
            Assert.Empty(defaults.AppSettings.Connections);
        }

        [Fact]
        public void ResourcesLoadTheLightTheme()
        {
            // Light needs IsDarkTheme to be false when ResourceService.Load runs; without Load,
            // Theme stays null.
            Assert.Equal("Light", new ExampleResourceService(service).Theme);
        }
    }
}
