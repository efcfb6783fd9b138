/*
 * Saves the JSON config from the first argument, or null without one, then prints the saved file
 * and the resulting theme.
 */
using LazyCache;
using Plugin.App.Models.Config;
using Plugin.App.Services;
using Serilog;
using System;
using System.IO;
using System.Text.Json;

namespace Plugin.App.Example
{
    public static class Program
    {
        public static void Main(string[] args)
        {
            // Terminal service and terminal info are null; only the cache and logger are real
            // objects.
            var config = new GuestScreenRemoteConfigurationService(null, null, new CachingService(), new LoggerConfiguration().CreateLogger());
            config.Save(args.Length > 0 ? JsonSerializer.Deserialize<GuestScreenConfig>(args[0]) : null);
            Console.WriteLine(File.ReadAllText("guest_screen_config.json"));
            Console.WriteLine(new ExampleResourceService(config).Theme);
        }
    }
}
