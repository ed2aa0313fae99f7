using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.Business.Positioning;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using Xunit;

namespace Program.Tests
{
    // 111 Dorleren position refinement: Dorleren PVT and position packets decoded by 112's identification decoder are
    // composed into fix, quality, position and speed elements by 111's composers through 055's composer group resolver
    // (as SmallVendorRefinementTests), the decoder and the composers' resolver registered by the Dorleren module.
    public class DorlerenRefinementTests
    {
        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("DorlerenRefinementTests"));

        private static string Run(CrossAppDomainDelegate compose)
        {
            lock (Domain)
            {
                Domain.Value.DoCallBack(compose);
                return (string)Domain.Value.GetData("Composed");
            }
        }

        private static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.Refinement.DomainModule().InitModule(container);
            new NORRIRA.ServiceProvider.Dorleren.Module().InitModule(container);
            return container;
        }

        private static Message Identify(IUnityContainer container, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Dorleren, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.Dorleren)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        // The fix and quality elements as "Fix=n" and "Quality=n" (n the enum's number, empty out of context).
        private static string Text(NORRIRA.Domain.Refinement.InformationElement ie)
        {
            var fix = ie as NORRIRA.InformationElement.FixIndicator;
            if (fix != null) return "Fix=" + (fix.InContext ? fix.Value.ToString("D") : "");
            var quality = (NORRIRA.InformationElement.QualityIndicator)ie;
            return "Quality=" + (quality.InContext ? quality.Value.ToString("D") : "");
        }

        // A PVT data packet (packet type 20, id 51, size 64): altitude, three position errors, the fix, time of week,
        // latitude and longitude in radians, east, north and up speed (m/s), mean sea level height, leap seconds, week days.
        private static byte[] Pvt(NORRIRA.Common.Dorleren.Fix fix)
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(new byte[] { 20, 0, 0, 0, 51, 0, 0, 0, 64, 0, 0, 0 });
            w.Write(45.5f); w.Write(6f); w.Write(4f); w.Write(5f);
            w.Write((short)fix);
            w.Write(86418.0);
            w.Write(Math.PI / 3); w.Write(-Math.PI / 18);
            w.Write(3f); w.Write(4f); w.Write(0f); w.Write(20f);
            w.Write((short)18);
            w.Write(9835);
            w.Flush();
            return stream.ToArray();
        }

        // A position data packet (id 17, size 16): latitude and longitude in radians.
        private static byte[] PositionPacket()
        {
            var stream = new MemoryStream();
            var w = new BinaryWriter(stream);
            w.Write(new byte[] { 20, 0, 0, 0, 17, 0, 0, 0, 16, 0, 0, 0 });
            w.Write(Math.PI / 3); w.Write(-Math.PI / 18);
            w.Flush();
            return stream.ToArray();
        }

        // Through the group of the Dorleren producer: a 3D fix gives fix 3D and plain GPS quality; the same again gives
        // nothing; a 2D differential fix gives fix 2D and differential quality; an unusable fix puts both out of context.
        [Fact]
        public void PvtPacketsAreComposedIntoTheFixAndTheQualityOfTheReceiver()
        {
            string expected = string.Join(";", "Fix=" + FixIndicator.ThreeDimensional.ToString("D"), "Quality=" + QualityIndicator.GpsFix.ToString("D"), "|",
                "|",
                "Fix=" + FixIndicator.TwoDimensional.ToString("D"), "Quality=" + QualityIndicator.DifferentialGpsFix.ToString("D"), "|",
                "Fix=", "Quality=", "|");
            Assert.Equal(expected, Run(ComposePvtPackets));
        }

        private static void ComposePvtPackets()
        {
            IUnityContainer container = Container();
            var composed = new List<string>();
            var provider = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            IComposerGroupAggregator refinement = container.Resolve<IComposerGroupResolver>().GetComposers(Identity.Empty, ProducerIdentity.Dorleren);
            refinement.Activate(provider, result => composed.AddRange(result.ProducerResult
                .Where(ie => ie is NORRIRA.InformationElement.FixIndicator || ie is NORRIRA.InformationElement.QualityIndicator).Select(Text).OrderBy(text => text, StringComparer.Ordinal)));
            foreach (var fix in new[] { NORRIRA.Common.Dorleren.Fix.Fix3D, NORRIRA.Common.Dorleren.Fix.Fix3D,
                NORRIRA.Common.Dorleren.Fix.Differential2D, NORRIRA.Common.Dorleren.Fix.Unusable })
            {
                refinement.Compose(new ComposerGroupContainer(Identify(container, Pvt(fix))));
                composed.Add("|");
            }
            AppDomain.CurrentDomain.SetData("Composed", string.Join(";", composed));
        }

        // Speed and the PVT position wait for a fix element in context; the position packet's latitude does not.
        [Fact]
        public void SpeedAndPvtPositionWaitForAFixButThePositionPacketDoesNot()
        {
            Assert.Equal("Speed: -|-,Speed|-,-,-; Position: -|Latitude|-,Altitude", Run(ComposeWithAndWithoutFix));
        }

        // Each composer is given the inputs in turn; per input "-" when it sends nothing, else the first element it sends.
        private static string Sends(IComposer composer, params IIdentifiable[] inputs)
        {
            composer.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()));
            return string.Join(",", inputs.Select(input =>
            {
                var sent = new List<string>();
                composer.Compose(input, ie => sent.Add(ie.GetType().Name));
                return sent.FirstOrDefault() ?? "-";
            }));
        }

        private static void ComposeWithAndWithoutFix()
        {
            IUnityContainer container = Container();
            Message pvt = Identify(container, Pvt(NORRIRA.Common.Dorleren.Fix.Fix3D));
            Message position = Identify(container, PositionPacket());
            var other = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            var fix = new NORRIRA.InformationElement.FixIndicator(UtcTime.Now, other, FixIndicator.Fix3D);
            var noFix = new NORRIRA.InformationElement.FixIndicator(UtcTime.Now, other);
            AppDomain.CurrentDomain.SetData("Composed", string.Join("; ",
                "Speed: " + string.Join("|", Sends(new NORRIRA.Refinement.Dorleren.SpeedComposer(), pvt),
                    Sends(new NORRIRA.Refinement.Dorleren.SpeedComposer(), fix, pvt),
                    Sends(new NORRIRA.Refinement.Dorleren.SpeedComposer(), fix, noFix, pvt)),
                "Position: " + string.Join("|", Sends(new NORRIRA.Refinement.Dorleren.PositionComposer(), pvt),
                    Sends(new NORRIRA.Refinement.Dorleren.PositionComposer(), position),
                    Sends(new NORRIRA.Refinement.Dorleren.PositionComposer(), fix, pvt))));
        }
    }
}
