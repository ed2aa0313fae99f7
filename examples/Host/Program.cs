using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.Domain.Route;
using NORRIRA.Domain.ServiceModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Route.Storage;
using NORRIRA.Equipment.Frames.Garterio.Response;
using IServiceProvider = NORRIRA.Domain.ServiceModel.IServiceProvider;

namespace NORRIRA.Host
{
    // The main program's managed part (written as an example): what the native host, Investigation.exe, does through
    // 094's entries. TryInitializeDomain takes 346's one DomainResolver, whose locator finds and initialises the modules
    // beside the program; ShutdownDomain disposes its container. Between them each route file is opened through what
    // the domain resolves, and each recorded message is identified, decoded, formatted to text and refined; then the
    // domain's service providers measure live.
    internal static class Program
    {
        private static int Main(string[] args)
        {
            if (args.Length == 2 && args[0] == "--make")
            {
                Make(args[1]);
                Console.WriteLine("made " + args[1]);
                return 0;
            }
            if (args.Length == 0)
            {
                Console.WriteLine("Host <route file>... | Host --make <route file>");
                return 2;
            }

            var domain = NORRIRA.Integration.Base.DomainResolver.Instance;
            Console.WriteLine("domain: " + string.Join(", ", domain.Modules.Select(module => module.GetType().FullName).OrderBy(name => name)));
            Console.WriteLine("resolves: identification {0}, text {1}, refinement {2}, route reader {3}, position {4}",
                Name(domain.MessageIdentificationManager), Name(domain.TextMessageFormatter), Name(domain.ComposerGroupResolver), Name(domain.RouteReaderManager),
                Name(domain.PositionManager));
            Console.WriteLine("information elements: {0}, {1} descriptors", Name(domain.InformationElementManager), domain.InformationElementManager?.Descriptors.Count ?? 0);
            Refinement(domain, ProducerIdentity.GarterioScan);
            int exit = 0;
            try
            {
                foreach (string file in args)
                {
                    // 063's reader manager ends the program on an open unless the domain's verdict on its modules has
                    // reached it; the domain publishes it once the reader manager exists.
                    Console.WriteLine(file + ": opening");
                    try
                    {
                        foreach (IRouteReader reader in domain.RouteReaderManager.Open(new Uri(Path.GetFullPath(file))))
                        {
                            Console.WriteLine("opened " + reader.Uri);
                            foreach (IServiceProviderInformation provider in reader.ServiceProviders)
                            {
                                provider.AttachToList(items => Describe(domain, items.OfType<Frame>()));
                            }
                            reader.Load();
                        }
                    }
                    catch (RouteException e)
                    {
                        // Not opened (no route file, or 063's route licence, which nothing here holds, refuses it): the
                        // host says so and goes on.
                        Console.WriteLine("{0}: not opened: {1}", file, e.Message);
                        exit = 1;
                    }
                }
                Measure(domain);
            }
            finally
            {
                ((IDisposable)domain.Container).Dispose();
                Console.WriteLine("domain shut down");
            }
            return exit;
        }

        private static string Name(object resolved)
        {
            return resolved == null ? "none" : resolved.GetType().Name;
        }

        // The refinement that the domain gives one producer: the composers that its resolvers register for it, in the
        // generations that the program's configuration (App.config) gives them; without it GetComposers throws.
        private static void Refinement(NORRIRA.Domain.DomainResolver domain, ProducerIdentity producer)
        {
            domain.ComposerGroupResolver.GetComposers(Identity.Empty, producer);
            List<IComposer> composers = domain.Container.ResolveAll<NORRIRA.Refinement.Composer.IComposerResolver>()
                .SelectMany(resolver => resolver.Composers).Where(composer => composer.ProducerIdentities.Contains(producer)).ToList();
            Console.WriteLine("refinement: {0}: {1} composers in {2} generations", producer, composers.Count, composers.Select(composer => composer.Generation).Distinct().Count());
        }

        // Each frame identified by its producer's decoders, formatted to text and fed to the refinement's composers.
        private static void Describe(NORRIRA.Domain.DomainResolver domain, IEnumerable<Frame> frames)
        {
            foreach (Frame frame in frames)
            {
                Message message = domain.MessageIdentificationManager.GetIdentifiers(frame.ProducerIdentity)
                    .Select(identifier => identifier.IdentifyMessage(frame)).FirstOrDefault(m => m != null);
                if (message == null)
                {
                    Console.WriteLine("{0}: not identified", frame.ProducerIdentity);
                    continue;
                }
                Describe(domain, message);
            }
        }

        // An identified message formatted to text and fed to the refinement's composers of its producer.
        private static void Describe(NORRIRA.Domain.DomainResolver domain, Message message)
        {
            Console.WriteLine(domain.TextMessageFormatter.FormatMessage(message));
            if (domain.ComposerGroupResolver == null)
            {
                return;
            }
            // The producers that 055's provider asks for: the message's, the data reduction's and the information element's.
            IComposerGroupAggregator refinement = domain.ComposerGroupResolver.GetComposers(Identity.Empty, message.Frame.ProducerIdentity,
                ProducerIdentity.DataReduction, ProducerIdentity.InformationElement);
            refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()),
                result => Console.WriteLine(string.Join(Environment.NewLine, result.ProducerResult.Select(element => "  " + element.Identity + " = " + element))));
            refinement.Compose(new ComposerGroupContainer(message));
            refinement.Deactivate();
        }

        // Live measurement: the domain's service provider manager is activated and each provider it attaches printed
        // with its services (its suppliers detect equipment for a few seconds); the first scan service offered runs a
        // few seconds with its provider's channels attached and activated, and each message that arrives is described;
        // then the manager deactivates, detaching its providers.
        private static void Measure(NORRIRA.Domain.DomainResolver domain)
        {
            IServiceProviderManager manager = domain.ServiceProviderManager;
            manager.ProviderAttached += (sender, e) => Console.WriteLine("attached: {0} {1}", e.ServiceProviderDescriptor.Manufacturer, e.ServiceProviderDescriptor.Model);
            manager.ProviderNoLicense += (sender, e) => Console.WriteLine("not attached, no licence: {0} {1}", e.ServiceProviderDescriptor.Manufacturer, e.ServiceProviderDescriptor.Model);
            manager.ActivationFailed += (sender, e) => Console.WriteLine("equipment supplier {0}: not activated", e.SupplierIdentity);
            manager.ServiceProviderSupplierActivated += (sender, e) => Console.WriteLine("equipment supplier {0}: activated", e.SupplierIdentity);
            Console.WriteLine("service providers: activating");
            manager.Activate();
            Thread.Sleep(5000);
            foreach (IServiceProvider provider in manager.ServiceProviders)
            {
                Console.WriteLine("{0} ({1} {2}): {3}", provider.Label, provider.ProviderDescriptor.Manufacturer, provider.ProviderDescriptor.Model,
                    string.Join(", ", provider.Services.Select(service => service.Identity)));
            }
            // The live position: the position manager's provider follows the provider that offers positions, if one
            // attached.
            NORRIRA.Domain.Components.IPositionProvider live = domain.PositionManager.LivePositionProvider;
            Console.WriteLine("position: preferred provider {0}, position {1}", live.PreferredProvider.ProviderInstanceIdentity,
                live.CurrentPosition == null ? "none" : live.CurrentPosition.ToString());
            IService scan = manager.ServiceProviders.SelectMany(provider => provider.Services).FirstOrDefault(service => (service.Categories & ServiceCategories.Scan) != 0);
            if (scan == null)
            {
                Console.WriteLine("service providers: {0} attached, no scan service offered", manager.ServiceProviders.Count());
            }
            else
            {
                IServiceProvider provider = manager.GetServiceProvider(scan.ServiceProviderInstanceIdentity);
                foreach (ChannelDescriptor channel in provider.ProviderDescriptor.ChannelDescriptors)
                {
                    provider.AttachChannel(channel, item => Describe(domain, (Message)item));
                }
                Run(provider.GetService(ServiceIdentity.ActivateAll).First(), 20000);
                Console.WriteLine("{0}: {1} for 5 s", provider.Label, scan.Identity);
                Run(scan, 5000);
                provider.DetachAllChannels();
            }
            manager.Deactivate();
            Console.WriteLine("service providers: deactivated");
        }

        // A service started with a new settings set; it is stopped after the time given, unless it ended before.
        private static void Run(IService service, int milliseconds)
        {
            IServiceSettingsSet settings = service.Settings.CreateSet();
            service.Settings.TryAddSet(settings);
            ServiceSession session = service.StartAsync(settings);
            if (!session.Wait(TimeSpan.FromMilliseconds(milliseconds)))
            {
                service.StopAllAsync();
                session.Wait(TimeSpan.FromSeconds(10));
            }
        }

        // A route package as 056 keeps it, with a recording of two vendors: a Garterio scanner's raw RSSI response
        // (scan 5, device 2, scan number 77, one block at 1850000: -71.5 dBm) and a Rendalor scanner's answer to a
        // location request. An object frame is recorded as the typed frame that reads it.
        private static void Make(string file)
        {
            var time = new UtcTime(new DateTime(2026, 3, 1, 12, 0, 0, DateTimeKind.Utc));
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(w, new Version(1, 0));
            w.Write((byte)1); w.Write((byte)0);
            w.Write((byte)1); w.Write((byte)0); w.Write(5); w.Write(2); w.Write(77);
            w.Write((byte)1); w.Write((byte)0); w.Write(1);
            w.Write((byte)1); w.Write((byte)0); w.Write(1850000); w.Write(1);
            w.Write(-71.5f);
            w.Flush();
            var received = (ObjectFrame)Frame.CreateFromBytes(ProducerIdentity.GarterioScan, new RssiRawDataResponseFrame().Identity, 0, time, FrameType.ObjectFrame, stream.ToArray());
            Frame garterio = ObjectFrame.CreateFrame<RssiRawDataResponseFrame>(received);
            // 358's scan frame header (direction 0: from the scanner), then the scanner's text.
            Frame rendalor = Frame.CreateFromBytes(ProducerIdentity.RendalorScan, default(MessageIdentity), 0, time, FrameType.DataFrame,
                new byte[] { 0x00, 0x00 }.Concat(System.Text.Encoding.ASCII.GetBytes("PP 354112.34N,1394512.34E\r\n")).ToArray());

            using (var store = RouteStore.Create(file))
            {
                Write(store.GetStream(PartDescriptors.ContentPartDescriptor), "<content/>");
                foreach (var recorded in new[] { Tuple.Create("Garterio", garterio), Tuple.Create("Rendalor", rendalor) })
                {
                    Write(store.GetStream(PartDescriptors.SpecificServiceProviderPartDescriptor(recorded.Item1)), "<provider/>");
                    Write(store.GetStream(PartDescriptors.SpecificServiceProviderChannelPartDescriptor(recorded.Item1, "SPCI.1")), "<channel/>");
                    using (var writer = new FrameStreamWriter(store.GetStream(PartDescriptors.SpecificServiceProviderChannelLogPartDescriptor(recorded.Item1, "SPCI.1"))))
                    {
                        writer.WriteFrame(recorded.Item2);
                    }
                }
            }
        }

        private static void Write(Stream stream, string text)
        {
            using (stream)
            {
                byte[] bytes = System.Text.Encoding.UTF8.GetBytes(text);
                stream.Write(bytes, 0, bytes.Length);
            }
        }
    }
}
