/*
 * Turns Quavilor TCP/IP dump messages into IP sniffer TCP messages. Each incoming object is
 * forwarded unchanged. A dump message that decodes also yields a binary record: a header of type
 * byte, file-time timestamp, length twice, direction and Ethernet type, followed by the IP
 * payload.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Core;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.Quavilor;
using NORRIRA.IdentityRepository;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Domain.Decoder;

namespace NORRIRA.Transformation.Quavilor
{
    class TcpIpMessageToIpSnifferMessageFilter : TransformationMessageFilter
    {
        public TcpIpMessageToIpSnifferMessageFilter(IMessageIdentificationManager manager) :
            base(manager, ProducerIdentity.QuavilorTransformationProvider)
            {}

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            // The original goes out before any checks, so every object passes through whatever its
            // type or decoding result.
            SendOriginal(obj);
            if (obj.IsMessage(QuavilorTcpIpDumpMessage.QuavilorTcpIpDumpMessageIdentity))
            {
                var rPacket = obj as QuavilorTcpIpDumpMessage;

                // A failed cast or decode generates nothing.
                if ((rPacket != null) && (rPacket.TryDecodeMessage()))
                {
                    AddGeneratedData(GeneratedMessageType.IpSnifferTcpMessage,
                        BuildIpMessage(rPacket));
                    SendGeneratedMessagesAndClear();
                }
            }
        }

        private static Data BuildIpMessage(QuavilorTcpIpDumpMessage msg)
        {
            var ret = new Data();
            ret.AddData((byte)0x02); //type - UDP 0x02
            ret.AddData(UtcTimeToIpSnifferHeaderTime(msg.UtcTime));
            // The length is written twice as big-endian 16 bits, e.g. 1500 gives 0x05 0xDC each
            // time.
            byte[] length = DataBitConverter.FromUInt16BigEndian(msg.Length); 
            ret.AddData(length);
            ret.AddData(length);
            ret.AddData((byte)0x00); //reserved
            // Direction 0 maps to 0x02, any other value to 0x01.
            ret.AddData((byte)((msg.IpDirection == 0) ? 0x02 : 0x01));
            ret.AddData((byte)0x00); //padding
            ret.AddData(new byte[12]);
            ret.AddData(DataBitConverter.FromUInt16BigEndian(msg.EthernetType)); //Ethernet type 0x0800 for IPv4, 0x0806 ARP, 0x86DD IPv6, 0x8847 MPLS, 0x8808 control
            ret.AddData(msg.IpData.ToArray());

            return ret;

        }

        private static byte[] UtcTimeToIpSnifferHeaderTime(UtcTime time)
        {
            var data = new List<byte>();
            // The Windows file time's high 32 bits come first, then the low 32, each big-endian,
            // giving eight bytes.
            data.AddRange(DataBitConverter.FromUInt32BigEndian((uint)(time.Time.ToFileTime() >> 32)));
            data.AddRange(DataBitConverter.FromUInt32BigEndian((uint)(time.Time.ToFileTime() & 0xFFFFFFFF)));
            return data.ToArray();
        }
    }
}
