using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.Domain.Refinement;
using NORRIRA.Equipment.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;

namespace Program.Tests
{
    // The LG, HiSilicon, Melvovo and VIA service provider modules are found by 349's locator beside the
    // program, in a domain of the test's folder: the equipment loader finds each detector under its device family, and a
    // vendor message (made as its decoder's tests make it) is identified and formatted through the domain's managers and
    // composed by the vendor's resolver through the domain's composer group resolver.
    [Collection("DomainResolver")]
    public class LgHiSiliconMelvovoViaModuleTests
    {
        sealed class Case
        {
            public Type Module, Message;
            public Type[] Detectors;
            public ProducerIdentity Producer;
            public ProducerIdentity? Composer;
            public MessageIdentity Identity;
            public FrameType FrameType;
            public byte[] Bytes;
            public string Text, Composed;
        }

        static readonly Dictionary<string, Case> Cases = new Dictionary<string, Case>
        {
            // As PhoneVendorDecoderTests makes it: an LTE serving cell information log (log code 0xB462), RRC state 1
            // (connected), physical cell id 257.
            ["LG"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.LG.Module),
                Detectors = new[] { typeof(NORRIRA.Equipment.LG.LGDetector), typeof(NORRIRA.Equipment.LG.LGNetworkDetector) },
                Producer = ProducerIdentity.LGAirInterface, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0, 0xFF, 0xFF, 44, 0, 40, 0, 0x62, 0xB4 }.Concat(new byte[12]).Concat(new byte[] { 1, 0, 0, 0 })
                    .Concat(BitConverter.GetBytes(18300u)).Concat(BitConverter.GetBytes(300u))
                    .Concat(BitConverter.GetBytes(257u)).Concat(BitConverter.GetBytes(4660u))
                    .Concat(new byte[] { 0x10, 0xF0, 0x42, 0x00 }).Concat(BitConverter.GetBytes(0x01234567u)).ToArray(),
                Message = typeof(NORRIRA.Decoder.Messages.LG.LGLteServingCellInformation),
                Text = "Physical Cell Id : 257",
                Composed = "EpsRrcState=Connected",
            },
            // As HiSiliconTextTests makes it: the UE camp cell info report (command id 4432), FDD, cell 100, which 183's
            // serving cell composers (producer HiSilicon, not the frame's) refine.
            ["HiSilicon"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.HiSilicon.Module),
                Detectors = new[] { typeof(NORRIRA.Equipment.HiSilicon.Detector.HiSiliconSimulatorDetector) },
                Producer = ProducerIdentity.HiSiliconGenericFrame, FrameType = FrameType.DataFrame,
                Bytes = new byte[]
                {
                    1, 3, 0x50, 0x11, 0, 0, 7, 0, 0, 0, 0x00, 0x80, 0, 0, 0, 0, 0, 0, 0, 0, 1, 0,
                    0, 3, 2, 2, 0x14, 0x05, 0x18, 0x47, 100, 0, 0, 0, 5, 5, 2, 1
                },
                Message = typeof(NORRIRA.Decoder.Messages.HiSilicon.HiSiliconUeCampCellInfo),
                Text = "Phy Cell ID : 100",
                Composer = ProducerIdentity.HiSilicon,
                Composed = "EpsServingCellIdentity=;EpsServingCell_DuplexMode=FDD;ServingBand=Band 3",
            },
            // As SmallVendorDecoderTests makes it: a cell measurement report (item version 1.1), no serving cell, one
            // neighbour (EARFCN 1300, PCI 7, RSRP -101, RSRQ -14), which 324's neighbour composer lists.
            ["Melvovo"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.Melvovo.Module),
                Detectors = new[] { typeof(NORRIRA.Equipment.Melvovo.MelvovoDetector) },
                Producer = ProducerIdentity.Melvovo, Identity = MessageIdentity.MelvovoCellMeasReport, FrameType = FrameType.ObjectFrame,
                Bytes = ObjectFrameBytes(w =>
                {
                    w.Write((byte)1); w.Write((byte)0);
                    w.Write((byte)1); w.Write((byte)1);
                    w.Write(false);
                    w.Write(1);
                    w.Write((byte)1); w.Write((byte)0);
                    w.Write((byte)1); w.Write((byte)0); w.Write(1300u); w.Write(7u);
                    w.Write((byte)1); w.Write((byte)0); w.Write(-101); w.Write(-14);
                }),
                Message = typeof(NORRIRA.Decoder.Messages.Melvovo.MelvovoCellMeasReport),
                Text = "EARFCN : 1300",
                Composed = "EpsNeighborCellIdentity=;EpsNeighborDownlinkEarfcn=;EpsNeighborRsrp=;EpsNeighborRsrq=",
            },
            // A protocol revision in use response (ETS response, version 1, message id 1010 little endian) of revision 6.
            ["VIA"] = new Case
            {
                Module = typeof(NORRIRA.ServiceProvider.VIA.Module),
                Detectors = new[] { typeof(NORRIRA.Equipment.VIA.VIADetector) },
                Producer = ProducerIdentity.Via, FrameType = FrameType.DataFrame,
                Bytes = new byte[] { 0, 1, 0xF2, 0x03, 6 },
                Message = typeof(NORRIRA.Decoder.Messages.VIA.ViaCpProtocolRevInUseRsp),
                Text = "ViaCdmaPrev : 6",
                Composed = "CdmaProtocolRevisionInUse=6",
            },
        };

        static byte[] ObjectFrameBytes(Action<BinaryWriter> body)
        {
            var stream = new MemoryStream();
            var writer = new BinaryWriter(stream);
            ObjectFrameSerializationHelper.Serialize(writer, new Version(1, 0));
            body(writer);
            writer.Flush();
            return stream.ToArray();
        }

        // The composers take their generation from the program's configuration (examples/Host/App.config), read once
        // per domain: one domain that takes it.
        private static readonly Lazy<AppDomain> Domain = new Lazy<AppDomain>(() => HostTests.ProgramDomain("LgHiSiliconMelvovoViaModuleTests"));

        [Theory]
        [InlineData("LG")]
        [InlineData("HiSilicon")]
        [InlineData("Melvovo")]
        [InlineData("VIA")]
        public void LocatedVendorModuleRegistersTheDetectorsAndThePartsThatIdentifyFormatAndRefineItsMessage(string vendor)
        {
            string[] result;
            lock (Domain)
            {
                Domain.Value.SetData("Vendor", vendor);
                Domain.Value.DoCallBack(RunInThisDomain);
                result = (string[])Domain.Value.GetData("Result");
            }
            Case expected = Cases[vendor];

            Assert.Equal(expected.Module.FullName, result[0]);
            Assert.Equal(string.Join(",", expected.Detectors.Select(type => type.FullName)), result[1]);
            Assert.Equal(expected.Message.FullName, result[2]);
            Assert.Contains(expected.Text, result[3]);
            Assert.Contains(expected.Composed, result[4]);
        }

        // In the test's AppDomain: a domain over the folder; what it found and made is handed back as texts.
        private static void RunInThisDomain()
        {
            string vendor = (string)AppDomain.CurrentDomain.GetData("Vendor");
            Case c = Cases[vendor];
            var result = new string[5];
            using (var resolver = new DomainResolver())
            {
                result[0] = resolver.Modules.Select(module => module.GetType()).FirstOrDefault(type => type == c.Module)?.FullName;

                // The equipment loader looks a device's detector up by the device's family.
                var detectors = resolver.Resolve<DetectorManager>();
                result[1] = string.Join(",", new Detector[] { detectors.GetAutoDetector(vendor), detectors.GetPeriodicDetector(vendor) }
                    .Where(detector => detector != null).Select(detector => detector.GetType().FullName));

                Frame frame = Frame.CreateFromBytes(c.Producer, c.Identity, 0, UtcTime.Now, c.FrameType, c.Bytes);
                Message message = resolver.MessageIdentificationManager.GetIdentifiers(c.Producer)
                    .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                result[2] = message.GetType().FullName;
                result[3] = resolver.TextMessageFormatter.FormatMessage(message);

                var composed = new List<string>();
                IComposerGroupAggregator refinement = resolver.ComposerGroupResolver.GetComposers(Identity.Empty, c.Composer ?? c.Producer);
                refinement.Activate(new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity()),
                    r => composed.AddRange(r.ProducerResult.Select(ie => ie.Identity + "=" + ie)));
                refinement.Compose(new ComposerGroupContainer(message));
                result[4] = string.Join(";", composed.OrderBy(s => s, StringComparer.Ordinal));
            }
            AppDomain.CurrentDomain.SetData("Result", result);
        }
    }
}
