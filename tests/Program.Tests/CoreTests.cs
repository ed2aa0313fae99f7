using System;
using System.IO;
using Microsoft.Practices.Unity;
using NORRIRA.Core.Container;
using NORRIRA.Core.Trace;
using Xunit;

namespace Program.Tests
{
    public class CoreTests
    {
        public interface IGreeter
        {
            string Greet();
        }

        public class Greeter : IGreeter
        {
            public string Greet()
            {
                return "hello";
            }
        }

        private const string UnityConfig = @"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""unity"" type=""Microsoft.Practices.Unity.Configuration.UnityConfigurationSection, Microsoft.Practices.Unity"" />
  </configSections>
  <unity xmlns=""http://schemas.microsoft.com/practices/2010/unity"">
    <alias alias=""IGreeter"" type=""Program.Tests.CoreTests+IGreeter, Program.Tests"" />
    <assembly name=""Program.Tests"" />
    <namespace name=""Program.Tests"" />
    <container name=""Services"">
      <register type=""IGreeter"" mapTo=""CoreTests+Greeter"">
        <lifetime type=""singleton"" />
      </register>
    </container>
  </unity>
</configuration>";

        private static string WriteTempFile(string content)
        {
            string path = Path.Combine(Path.GetTempPath(), "CoreTests-" + Guid.NewGuid().ToString("N") + ".config");
            File.WriteAllText(path, content);
            return path;
        }

        [Fact]
        public void ConfigurationLoaderRegistersTheNamedContainerOfAFile()
        {
            string path = WriteTempFile(UnityConfig);
            try
            {
                var container = new UnityContainer();
                Assert.True(ConfigurationLoader.LoadConfiguration(container, path, "unity", "Services"));

                var greeter = container.Resolve<IGreeter>();
                Assert.Equal("hello", greeter.Greet());
                Assert.Same(greeter, container.Resolve<IGreeter>());
                Assert.Null(container.ResolveSafe<IFormattable>());
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void ConfigurationLoaderRethrowsWhenTheContainerIsNotInTheFile()
        {
            string path = WriteTempFile(UnityConfig);
            try
            {
                Assert.Throws<ArgumentException>(() => ConfigurationLoader.LoadConfiguration(new UnityContainer(), path, "unity", "Missing"));
            }
            finally
            {
                File.Delete(path);
            }
        }

        [Fact]
        public void TracerWritesOnlyWhatTheLoggingSettingsEnable()
        {
            string log = Path.Combine(Path.GetTempPath(), "CoreTests-" + Guid.NewGuid().ToString("N") + ".log");
            string config = WriteTempFile(@"<?xml version=""1.0"" encoding=""utf-8""?>
<configuration>
  <configSections>
    <section name=""loggingConfiguration"" type=""Microsoft.Practices.EnterpriseLibrary.Logging.Configuration.LoggingSettings, Microsoft.Practices.EnterpriseLibrary.Logging"" />
  </configSections>
  <loggingConfiguration tracingEnabled=""true"" defaultCategory=""General"">
    <listeners>
      <add name=""Trace File"" fileName=""" + log + @""" header="""" footer="""" formatter=""Line"" />
    </listeners>
    <formatters>
      <add name=""Line"" template=""{category}|{severity}|{message}"" />
    </formatters>
    <categorySources>
      <add switchValue=""Warning"" name=""Core""><listeners><add name=""Trace File"" /></listeners></add>
      <add switchValue=""Off"" name=""Equipment""><listeners><add name=""Trace File"" /></listeners></add>
    </categorySources>
  </loggingConfiguration>
</configuration>");

            // The tracer reads the application's configuration once: run it in a domain whose configuration file is ours.
            AppDomain domain = AppDomain.CreateDomain("CoreTests", null, new AppDomainSetup
            {
                ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                ConfigurationFile = config,
            });
            try
            {
                domain.DoCallBack(TraceInThisDomain);
                Assert.Equal(true, domain.GetData("WillTraceWarning"));
                Assert.Equal(false, domain.GetData("WillTraceVerbose"));
            }
            finally
            {
                AppDomain.Unload(domain);
                File.Delete(config);
            }

            string[] lines = File.ReadAllLines(log);
            File.Delete(log);
            Assert.Equal(new[] { "Core|Error|kept 1", "Core|Warning|kept 2" }, lines);
        }

        private static void TraceInThisDomain()
        {
            Tracer.Write(TraceCategory.Core, TraceEventType.Error, "kept {0}", 1);
            Tracer.Write(TraceCategory.Core, TraceEventType.Verbose, "below the switch");
            Tracer.Write(TraceCategory.Equipment, TraceEventType.Critical, "category switched off");
            Tracer.Write(TraceCategory.Service, TraceEventType.Critical, "category not configured");
            Tracer.Write(TraceCategory.Core, TraceEventType.Warning, "kept {0}", 2);
            AppDomain.CurrentDomain.SetData("WillTraceWarning", Tracer.WillTrace(TraceCategory.Core, TraceEventType.Warning));
            AppDomain.CurrentDomain.SetData("WillTraceVerbose", Tracer.WillTrace(TraceCategory.Core, TraceEventType.Verbose));
            Microsoft.Practices.EnterpriseLibrary.Logging.Logger.Writer.Dispose();
        }
    }
}
