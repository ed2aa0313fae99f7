using System;
using System.Linq;
using System.Net;
using Microsoft.Practices.Unity;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Decoder;
using NORRIRA.Equipment.Frames.Data;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;
using TextDecoder = NORRIRA.Decoder.Framework.Text.Decoder;
using Data = NORRIRA.Decoder.Messages.Data;
using DataText = NORRIRA.Decoder.Text.Data;

namespace Program.Tests
{
    // The data text 078: data object reports (the frames the data services hand on) identified by 038's data object
    // decoder and formatted through 215's text decoder manager, both registered by name under the names that 248's
    // module (NORRIRA.ServiceProvider.Data, not built) gives them.
    public class DataTextTests
    {
        static string FormatDataObject<T>(Frame frame)
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, Data.DataObjectMessageIdentificationDecoder>("Assets"),
                c => c.RegisterType<TextDecoder, DataText.DataObjectTextDecoder>("Assets")).InitModule(container);
            var message = container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.DataObject)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
            Assert.IsType<T>(message);
            return container.Resolve<IMessageFormatter<string>>().FormatMessage(message);
        }

        // Data object reports (the frames the data services send) reach the message class of their identity and its
        // formatter: a ping's delay and packet size, a failed ping's error cause.
        [Fact]
        public void PingReportsAreFormattedWithTheirResultOrErrorCause()
        {
            string ping = FormatDataObject<Data.PingMessage>(new PingFrame(ProducerIdentity.DataObject, TimeSpan.FromMilliseconds(42), new FileSize(1500)));
            Assert.Contains("Packet Size : 1,500 B", ping);
            Assert.Contains("Delay : 00:00:00.0420000", ping);

            string error = FormatDataObject<Data.PingErrorMessage>(new PingErrorFrame(ProducerIdentity.DataObject, new ErrorCause(ErrorCauseIdentity.Timeout, "no echo reply")));
            Assert.Contains("no echo reply", error);
        }

        [Fact]
        public void NetworkConnectReportListsItsLocalAddresses()
        {
            var addresses = new[] { IPAddress.Parse("10.0.0.7"), IPAddress.Parse("fe80::1") };
            string text = FormatDataObject<Data.NetworkConnectMessage>(new NetworkConnectFrame(ProducerIdentity.DataObject, NetworkConnectMode.Ras, addresses, NetworkConnectStatus.Connected));

            Assert.Contains("Mode : Ras", text);
            Assert.Contains("10.0.0.7", text);
            Assert.Contains("fe80::1", text);
        }
    }
}
