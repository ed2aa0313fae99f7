using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using Microsoft.Practices.Unity;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Domain.DataReduction;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;
using Xunit;
using IdentificationDecoder = NORRIRA.Decoder.Framework.MessageIdentification.Decoder;

namespace Program.Tests
{
    // The data transformation 272, registered as 248's module registers it (with 038's IP sniffer decoder; named, as
    // 202's ResolveAll returns only named providers) and created by 202's data reduction manager for the IP sniffer's
    // channel. The IP sniffer frames are made from 038's layout: the
    // sniffer header (version 2: type, time stamp, captured and real size, service type, direction, instance), an
    // Ethernet header, an IPv4 header and UDP.
    public class DataTransformationTests
    {
        static IUnityContainer Container()
        {
            var container = new UnityContainer();
            new NORRIRA.Decoder.Framework.DomainModule().InitModule(container);
            new NORRIRA.DataReduction.DomainModule().InitModule(container);
            new SmallDecoderModule(c => c.RegisterType<IdentificationDecoder, IPSnifferMessageIdentificationDecoder>("IPSniffer"), null).InitModule(container);
            container.RegisterType<ITransformationProvider, NORRIRA.Transformation.Data.TransformationProvider>("Data");
            return container;
        }

        static byte[] Be16(int value) { return new[] { (byte)(value >> 8), (byte)value }; }

        static byte[] Udp(ushort sourcePort, ushort destinationPort, string payload)
        {
            byte[] data = Encoding.ASCII.GetBytes(payload);
            return Be16(sourcePort).Concat(Be16(destinationPort)).Concat(Be16(8 + data.Length)).Concat(new byte[] { 0, 0 }).Concat(data).ToArray();
        }

        // An IPv4 packet (protocol UDP) from 10.0.0.2 to 10.0.0.1 in an IP sniffer frame whose service type the sniffer
        // left unknown (0); flags (3 bits, more fragments 1) and offset (13 bits, in 8 bytes) as the IP header has them.
        static byte[] Sniffer(byte[] ipPayload, int flagsAndOffset = 0)
        {
            var ip = new List<byte> { 0x45, 0 };
            ip.AddRange(Be16(20 + ipPayload.Length));
            ip.AddRange(new byte[] { 0, 7 }); ip.AddRange(Be16(flagsAndOffset));
            ip.AddRange(new byte[] { 64, 17, 0, 0, 10, 0, 0, 2, 10, 0, 0, 1 });
            ip.AddRange(ipPayload);
            var frame = new List<byte> { 2, 0, 0, 0, 1, 0, 0, 0, 0 };
            frame.AddRange(Be16(14 + ip.Count)); frame.AddRange(Be16(14 + ip.Count));
            frame.AddRange(new byte[] { 0, 1, 0 });
            frame.AddRange(new byte[] { 1, 2, 3, 4, 5, 6, 6, 5, 4, 3, 2, 1, 0x08, 0x00 });
            frame.AddRange(ip);
            return frame.ToArray();
        }

        static Message Identify(IUnityContainer container, byte[] bytes)
        {
            Frame frame = Frame.CreateFromBytes(ProducerIdentity.IPSniffer, MessageIdentity.None, 0, UtcTime.Now, FrameType.DataFrame, bytes);
            frame.ProviderInstanceIdentity = new ProviderCompoundIdentity(Identity.NewIdentity(), Identity.NewIdentity());
            return container.Resolve<IMessageIdentificationManager>().GetIdentifiers(ProducerIdentity.IPSniffer)
                .Select(identifier => identifier.IdentifyMessage(frame)).First(m => m != null);
        }

        static List<IIdentifiable> Transform(IUnityContainer container, ITransformationProvider provider, params byte[][] frames)
        {
            var passed = new List<IIdentifiable>();
            provider.Activate(passed.Add);
            foreach (byte[] frame in frames) provider.Transform(Identify(container, frame));
            return passed;
        }

        static ITransformationProvider Provider(IUnityContainer container)
        {
            return container.Resolve<IDataReductionManager>().CreateTransformationFilters(default(Identity), ProducerIdentity.IPSniffer);
        }

        static string Sip(string requestLine, string callId, string contact = "")
        {
            return requestLine + " SIP/2.0\r\nVia: SIP/2.0/UDP 10.0.0.2:5060;branch=z9hG4bK1\r\nFrom: <sip:alice@10.0.0.2>;tag=1\r\n"
                + "To: <sip:bob@10.0.0.1>\r\nCall-ID: " + callId + "\r\nCSeq: 1 " + requestLine.Split(' ')[0] + "\r\n" + contact
                + "Content-Length: 0\r\n\r\n";
        }

        // A SIP INVITE that the sniffer did not type is a plain UDP message; on the SIP port the transformation identifies
        // it again as SIP and hands on the SIP message in its place.
        [Fact]
        public void UntypedUdpOnTheSipPortIsHandedOnAsTheSipMessage()
        {
            var container = Container();
            byte[] frame = Sniffer(Udp(5060, 5060, Sip("INVITE sip:bob@10.0.0.1", "call-1@10.0.0.2")));
            Assert.IsType<UdpMessage>(Identify(container, frame));
            ITransformationProvider provider = Provider(container);
            Assert.IsType<NORRIRA.Transformation.Data.TransformationProvider>(provider);

            var invite = Assert.IsType<SipInviteRequestMessage>(Assert.Single(Transform(container, provider, frame)));

            Assert.True(invite.TryDecodeMessage());
            Assert.Equal("call-1@10.0.0.2", invite.SipHeader.OptionalCallId.Value);
        }

        // The contact of an INVITE makes its address and port carry SIP for the call; its BYE (taken there) ends that.
        [Fact]
        public void ContactPortOfACallCarriesSipUntilItsBye()
        {
            var container = Container();
            byte[] bye = Sniffer(Udp(7000, 6000, Sip("BYE sip:bob@10.0.0.1", "call-2@10.0.0.2")));
            byte[] invite = Sniffer(Udp(5060, 5060, Sip("INVITE sip:bob@10.0.0.1", "call-2@10.0.0.2", "Contact: <sip:bob@10.0.0.1:6000>\r\n")));

            var passed = Transform(container, Provider(container), bye, invite, bye, bye);

            Assert.Equal(new[] { typeof(UdpMessage), typeof(SipInviteRequestMessage), typeof(SipByeRequestMessage), typeof(UdpMessage) },
                passed.Select(item => item.GetType()));
        }

        // An IPv4 packet in two fragments (the first 16 bytes with more fragments to follow, the rest at offset 2) is
        // passed on as it came and joined: the joined UDP datagram is then identified as the SIP message it carries.
        [Fact]
        public void IpFragmentsAreJoinedAndTheJoinedPacketIdentified()
        {
            var container = Container();
            byte[] udp = Udp(5060, 5060, Sip("INVITE sip:bob@10.0.0.1", "call-3@10.0.0.2"));

            var passed = Transform(container, Provider(container), Sniffer(udp.Take(16).ToArray(), 0x2000), Sniffer(udp.Skip(16).ToArray(), 2));

            Assert.Equal(3, passed.Count);
            Assert.All(passed.Take(2), item => Assert.IsType<IPFragmentMessage>(item));
            var invite = Assert.IsType<SipInviteRequestMessage>(passed[2]);
            Assert.True(invite.TryDecodeMessage());
            Assert.Equal("call-3@10.0.0.2", invite.SipHeader.OptionalCallId.Value);
        }

        // A fragment that starts before the data already delivered (stream offset 1000, fragment at 990) gives only its
        // bytes from the offset on.
        [Fact]
        public void FragmentOverlappingDeliveredDataGivesOnlyItsNewBytes()
        {
            byte[] fragment = Enumerable.Range(0, 30).Select(i => (byte)i).ToArray();
            byte[] delivered = null;

            new NORRIRA.Transformation.Data.DataFragmentBuffer(1000, 100).Post(fragment, 0, 30, 990, true,
                (data, offset, count) => delivered = data.Skip(offset).Take(count).ToArray());

            Assert.Equal(fragment.Skip(10), delivered);
        }
    }
}
