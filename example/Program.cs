/*
 * Builds a Debug-level Serilog logger that writes into the host log, then sends sample entries.
 */
using System;
using Plugin.Extension;
using Serilog;

var logger = new LoggerConfiguration().MinimumLevel.Debug().WriteTo.IikoSink().CreateLogger();
// The :l format renders these strings without quotes.
logger.Debug("{PluginName:l} {ReleaseVersion:l} starting", Consts.PluginName, Consts.ReleaseVersion);
logger.Information("Order {OrderId} closed", 42);
logger.Warning("Receipt printer is slow");
logger.Error(new InvalidOperationException("Till is offline"), "Sending the order failed");
