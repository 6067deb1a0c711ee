/*
 * Lets a Serilog configuration register IikoSink with one extension call, passing an optional
 * format provider through to it.
 */
using System;
using Plugin.Extension.LogEventSinks;
using Serilog;
using Serilog.Configuration;

namespace Plugin.Extension
{
    public static class LoggerSinkConfigurationExtensions
    {
        public static LoggerConfiguration IikoSink(
            this LoggerSinkConfiguration loggerConfiguration,
            IFormatProvider? formatProvider = null) =>
            loggerConfiguration.Sink(new IikoSink(formatProvider));
    }
}
