/*
 * Checks what IikoSink passes to the host log by capturing standard output, which the host log
 * writes to, while a Serilog logger sends entries through the sink.
 */
using System;
using System.Globalization;
using System.IO;
using Serilog;
using Xunit;

namespace Plugin.Extension.Tests
{
    public class IikoSinkTests
    {
        private static string HostLog(IFormatProvider formatProvider, Action<ILogger> log)
        {
            var output = new StringWriter();
            var standardOutput = Console.Out;
            // Output is swapped before the logger is built and restored in finally, so a failing
            // call cannot leave other tests writing here.
            Console.SetOut(output);
            try
            {
                // Verbose minimum lets every level through to the sink.
                log(new LoggerConfiguration().MinimumLevel.Verbose().WriteTo.IikoSink(formatProvider).CreateLogger());
            }
            finally
            {
                Console.SetOut(standardOutput);
            }
            return output.ToString();
        }

        [Fact]
        public void EachLevelReachesTheHostLogUnderItsOwnCall()
        {
            var exception = new InvalidOperationException("till offline");
            var hostLog = HostLog(null, logger =>
            {
                logger.Verbose("v");
                logger.Debug("d");
                logger.Information("i {Id}", 7);
                logger.Warning("w");
                logger.Error("e");
                logger.Error(exception, "ex");
                logger.Fatal("f");
                logger.Fatal(exception, "fx");
            });

            var n = Environment.NewLine;
            // Verbose and Debug are expected under WARN, and an exception follows its message
            // after a line break.
            Assert.Equal($"WARN v{n}WARN d{n}INFO i 7{n}WARN w{n}ERROR e{n}ERROR ex{n}{exception}{n}ERROR f{n}ERROR fx{n}{exception}{n}", hostLog);
        }

        [Fact]
        public void MessageIsRenderedWithTheGivenFormatProvider()
        {
            var hostLog = HostLog(new CultureInfo("de-DE"), logger => logger.Information("{Value}", 1.5));

            // de-DE renders 1.5 with a decimal comma.
            Assert.Equal("INFO 1,5" + Environment.NewLine, hostLog);
        }
    }
}
