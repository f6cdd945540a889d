#:project ../src/Plugin.Extension.csproj
// What a plugin does: set Serilog up with the sink, write a few events and dispose the logger.
using System;
using System.Globalization;

using Plugin.Extension;

using Serilog;

var log = new LoggerConfiguration()
    .WriteTo.IikoSink(CultureInfo.GetCultureInfo("de-DE"))
    .CreateLogger();

log.Information("Order total {Total}", 1234.5m);
log.Warning("Printer {Printer} is offline", 2);
log.Error(new InvalidOperationException("Payment declined"), "Payment of order {Order} failed", 17);
log.Dispose();
