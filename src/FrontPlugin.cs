/*
 * Routes global Serilog logging to the front sink on construction, logs the start, and flushes it
 * on disposal.
 */
using Resto.Front.Api;
using Resto.Front.Api.Attributes;
using Serilog;

namespace Plugin.Extension
{
    [PluginLicenseModuleId(Consts.PluginLicenseModuleId)]
    public sealed class FrontPlugin : IFrontPlugin
    {
        public FrontPlugin()
        {
            Log.Logger = new LoggerConfiguration().WriteTo.IikoSink().CreateLogger();
            // The :l specifier prints the strings without quotes.
            Log.Information("{PluginName:l} {ReleaseVersion:l} started", Consts.PluginName, Consts.ReleaseVersion);
        }

        public void Dispose()
        {
            Log.CloseAndFlush();
        }
    }
}
