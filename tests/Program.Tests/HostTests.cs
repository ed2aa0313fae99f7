using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // examples/Host, the main program's managed part, run as its README says (built beside the tests by the solution)
    // on a route that it makes: its folder holds what the parts read from the program's folder.
    public class HostTests
    {
        private static readonly Lazy<string> Output = new Lazy<string>(() =>
        {
            string directory = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(directory, "examples", "Host")))
            {
                directory = Path.GetDirectoryName(directory.TrimEnd(Path.DirectorySeparatorChar));
            }
            string host = Path.Combine(directory, "examples", "Host", "bin", "Debug", "net48", "Host.exe");
            Assert.True(File.Exists(host), host);
            string work = Path.Combine(Path.GetTempPath(), "HostTests-" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(work);
            Run("mono", "\"" + host + "\" --make n.trp", work);
            // 208's device manager watches the device notifications with a hidden window: the program runs inside xvfb.
            return Run("xvfb-run", "-a mono \"" + host + "\" n.trp", work);
        });

        private static string Run(string program, string arguments, string work)
        {
            using (Process process = Process.Start(new ProcessStartInfo(program, arguments) { UseShellExecute = false, RedirectStandardOutput = true, WorkingDirectory = work }))
            {
                string output = process.StandardOutput.ReadToEnd();
                Assert.True(process.WaitForExit(120000), output);
                return output;
            }
        }

        // An application domain beside the tests that takes the program's configuration (examples/Host/App.config,
        // copied beside the tests as Host.config), as the refinement tests' domains do.
        // (Made one at a time: Mono's first proxy of the default domain is not made safely by two at once.)
        internal static AppDomain ProgramDomain(string name)
        {
            lock (Output)
            {
                return AppDomain.CreateDomain(name, null, new AppDomainSetup
                {
                    ApplicationBase = AppDomain.CurrentDomain.BaseDirectory,
                    ConfigurationFile = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Host.config"),
                });
            }
        }

        // The equipment server's device manager reads the program's device description (UEDescription.xml beside the
        // program): the supplier activates and finds what this machine has, nothing (the cfgmgr32 stand-in's device
        // tree is empty); the program then measures as before.
        [Fact]
        public void TheEquipmentSupplierActivatesWithTheProgramsDeviceDescription()
        {
            string output = Output.Value;
            Assert.Matches(@"equipment supplier [0-9a-f-]+: activated", output);
            Assert.DoesNotContain("not activated", output);
            Assert.Contains("service providers: 0 attached, no scan service offered", output);
            Assert.Contains("domain shut down", output);
        }

        // In the program's configuration the domain's refinement gives a producer its composers in generations, each
        // after those that compose an element it depends on (055's rule): the Dorleren receiver's fix and quality after
        // the shared refinement's deactivation (generation 1), then its position and speed, then its heading. The
        // program shows it for its scanner.
        [Fact]
        public void TheProgramsConfigurationGivesAProducersComposersInTheirGenerations()
        {
            Assert.Matches(@"refinement: \w+: [1-9][0-9]* composers in [1-9][0-9]* generations", Output.Value);
            AppDomain domain = ProgramDomain("HostTests");
            domain.DoCallBack(Generations);
            Assert.Equal("FixIndicatorComposer=2;QualityIndicatorComposer=2;PositionComposer=3;SpeedComposer=3;HeadingComposer=4", domain.GetData("Generations"));
            Assert.Equal("", domain.GetData("Unordered"));
        }

        // The Dorleren receiver's composers by generation, and those that come no later than a composer of the
        // producer that composes an element they depend on.
        private static void Generations()
        {
            using (var resolver = new NORRIRA.Domain.DomainResolver())
            {
                resolver.ComposerGroupResolver.GetComposers(Identity.Empty, ProducerIdentity.Dorleren);
                var composers = resolver.Container.ResolveAll<IComposerResolver>().SelectMany(composerResolver => composerResolver.Composers)
                    .Where(composer => composer.ProducerIdentities.Contains(ProducerIdentity.Dorleren)).ToList();
                AppDomain.CurrentDomain.SetData("Generations", string.Join(";", composers.OrderBy(composer => composer.Generation).ThenBy(composer => composer.GetType().Name, StringComparer.Ordinal)
                    .Select(composer => composer.GetType().Name + "=" + composer.Generation)));
                AppDomain.CurrentDomain.SetData("Unordered", string.Join(";", composers.Where(composer => composer.DependentInformationElementIdentities.Any(element =>
                    composers.Any(other => other.ComposesInformationElements.Contains(element)) && !composers.Any(other => other.ComposesInformationElements.Contains(element) && other.Generation < composer.Generation)))
                    .Select(composer => composer.GetType().Name)));
            }
        }
    }
}
