using System;
using System.Linq;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Domain;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;

namespace Program.Tests
{
    // 071 NORRIRA.ServiceProvider.Qualcomm: the Qualcomm service provider module is found beside the application by the
    // DomainResolver's locator and initialised as the program does (as OnDeviceAltairServiceProviderTests): what it registers is
    // resolvable under its name, and its decoders identify and format a Qualcomm log record through 215's managers.
    [Collection("DomainResolver")]
    public class ServiceProviderQualcommTests
    {
        [Fact]
        public void LocatedQualcommModuleRegistersWhatIdentifiesAndFormatsItsLogRecords()
        {
            // A GSM RR radio link timeout counter log record (0x5139) as QualcommDecoderTests lays it out, counter 3.
            byte[] bytes = new byte[] { 0, 0, 0x10, 0, 28, 0, 28, 0, 0x39, 0x51, 0, 0, 0x20, 0x03, 0, 0, 0, 0 }
                .Concat(Enumerable.Repeat((byte)3, 16)).ToArray();
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.Qualcomm, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());

            using (var resolver = new DomainResolver())
            {
                Assert.Contains(resolver.Modules, module => module is NORRIRA.ServiceProvider.Qualcomm.QualcommModuleBase);
                IUnityContainer container = resolver.Container.CreateChildContainer();
                container.RegisterType<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var identification = container.Resolve<NORRIRA.Decoder.Framework.MessageIdentification.DecoderManager>();
                var text = container.Resolve<NORRIRA.Decoder.Framework.Text.DecoderManager>();

                Message message = identification.GetIdentifiers(ProducerIdentity.Qualcomm).Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
                Assert.IsType<NORRIRA.Decoder.Messages.Qualcomm.QualcommGsmRrRadioLinkTimeoutCounter>(message);
                Assert.Contains("Counter : 3", text.FormatMessage(message));

                var registrations = resolver.Container.Registrations.ToList();
                foreach (var r in new[]
                {
                    Tuple.Create(typeof(NORRIRA.Equipment.Framework.AutoDetector), "QualcommDetector", typeof(NORRIRA.Equipment.Qualcomm.QualcommDetector)),
                    Tuple.Create(typeof(IdentificationDecoder), "QualcommMessageIdentificationDecoder", typeof(NORRIRA.Decoder.Messages.Qualcomm.QualcommMessageIdentificationDecoder)),
                    Tuple.Create(typeof(TextDecoder), "QualcommTextDecoder", typeof(NORRIRA.Decoder.Text.Qualcomm.QualcommTextDecoder)),
                    Tuple.Create(typeof(IComposerResolver), "Qualcomm", typeof(NORRIRA.Refinement.Qualcomm.Resolver)),
                    Tuple.Create(typeof(NORRIRA.Domain.DataReduction.ITransformationProvider), "Qualcomm", typeof(NORRIRA.Transformation.Qualcomm.TransformationProvider)),
                })
                {
                    Assert.Contains(registrations, x => x.RegisteredType == r.Item1 && x.Name == r.Item2 && x.MappedToType == r.Item3);
                    object resolved = resolver.Container.Resolve(r.Item1, r.Item2);
                    Assert.IsType(r.Item3, resolved);
                    (resolved as IDisposable)?.Dispose();
                }
            }
        }
    }
}
