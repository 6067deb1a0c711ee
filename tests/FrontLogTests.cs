/*
 * Checks exact front log text: each Serilog level's mapped prefix, culture-formatted values, and
 * the plugin's start line.
 */
using System;
using System.Globalization;
using System.IO;
using Plugin.Extension;
using Serilog;
using Xunit;

// One class: its tests read standard output, where the stand-in front log writes.
public class FrontLogTests
{
    private static string Capture(Action action)
    {
        var output = new StringWriter();
        // Sink output written during the action lands in this writer.
        Console.SetOut(output);
        action();
        return output.ToString();
    }

    [Fact]
    public void SinkMapsEachLevelToFrontLog()
    {
        var error = new InvalidOperationException("boom");
        var output = Capture(() =>
        {
            // Verbose minimum lets Verbose and Debug events reach the sink; German culture renders
            // 1.5 as "1,5".
            using var logger = new LoggerConfiguration().MinimumLevel.Verbose()
                .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE")).CreateLogger();
            logger.Error(error, "failed {Value}", 1.5);
            logger.Error("plain");
            logger.Information("info");
            logger.Verbose("verbose");
            logger.Debug("debug");
            logger.Warning("warning");
            logger.Fatal(error, "fatal");
        });
        var nl = Environment.NewLine;
        // Only Error and Information keep their own prefixes; every other level maps to WARN, and
        // only Error appends the exception text on its own line.
        Assert.Equal($"ERROR failed 1,5{nl}{error}{nl}ERROR plain{nl}INFO info{nl}WARN verbose{nl}" +
            $"WARN debug{nl}WARN warning{nl}WARN fatal{nl}", output);
    }

    [Fact]
    public void FrontPluginLogsItsStart()
    {
        var output = Capture(() => new FrontPlugin().Dispose());
        Assert.Equal($"INFO {Consts.PluginName} {Consts.ReleaseVersion} started{Environment.NewLine}", output);
    }
}
