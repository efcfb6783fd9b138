/*
 * Supplies a resource service that calls the base Load during construction and always reports a
 * light theme.
 */
using Plugin.App.Models.Config;
using Plugin.Sdk.Wpf.Services;
using Plugin.Sdk.Services;

namespace Plugin.App.Services
{
    public class ExampleResourceService : ResourceService
    {
        public ExampleResourceService(RemoteConfigurationService<GuestScreenConfig> config) 
        {
            Load();            
        }

        protected override bool IsDarkTheme => false;
    }
}
