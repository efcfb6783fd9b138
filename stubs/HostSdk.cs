// Stand-in for the host's SDKs, which no registry serves.
using LazyCache;
using Serilog;
using System.IO;
using System.Text.Json;

namespace TerminalService.Sdk.Interfaces
{
    public interface ITerminalService
    {
    }
}

namespace Plugin.Sdk.Models
{
    public class GeneralTerminalInfo
    {
    }
}

namespace Plugin.Sdk.Services
{
    public abstract class RemoteConfigurationService<T>
    {
        protected RemoteConfigurationService(TerminalService.Sdk.Interfaces.ITerminalService terminalService,
            Models.GeneralTerminalInfo generalTerminal, IAppCache appCache, ILogger logger)
        {
        }

        protected abstract string ConfigFileName { get; }

        protected abstract T GetDefaultConfig();

        public virtual void Save(T config)
        {
            File.WriteAllText(ConfigFileName, JsonSerializer.Serialize(config));
        }
    }
}

namespace Plugin.Sdk.Wpf.Services
{
    public abstract class ResourceService
    {
        public string Theme { get; private set; }

        protected abstract bool IsDarkTheme { get; }

        protected void Load()
        {
            Theme = IsDarkTheme ? "Dark" : "Light";
        }
    }
}
