using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.DataReduction.Filter;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Domain.Decoder;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Transformation.Qualcomm
{
    /// <summary>
    /// Written: the filter the Qualcomm transformation provider adds before the IMS one; it stood nowhere. From its name,
    /// the part's configuration section (sendDpl) and its neighbour QuavilorImsStackToIpSnifferMessageFilter: a DPL (data
    /// protocol logging) log record is passed on and, where the configuration asks for it, the IP packet it carries is
    /// handed on as an IP sniffer frame (the sniffer header as 038's IeIPSnifferHeader reads it, version 2, and an Ethernet
    /// header) for the IP sniffer's decoder. Guesses: a record whose data is no IPv4 or IPv6 packet is not handed on;
    /// direction bit 1 is the downlink; segmented packets are not joined.
    /// </summary>
    internal class DplLogMessageToIpSnifferMessageFilter : TransformationMessageFilter
    {
        private readonly bool sendDpl;

        public DplLogMessageToIpSnifferMessageFilter(IMessageIdentificationManager manager)
            : base(manager, ProducerIdentity.Transformation_Qualcomm)
        {
            this.sendDpl = Configuration.ConfigurationSection.CreateConfigurationSection().IsSendDplEnabled;
        }

        protected override void OnTransform(IIdentifiable obj)
        {
            base.OnTransform(obj);
            SendOriginal(obj);
            var msg = obj as QualcommDplLogMessages;
            if (!this.sendDpl || msg == null || !msg.TryDecodeMessage() || msg.Data == null || msg.Data.Data.Count == 0)
            {
                return;
            }

            byte[] packet = msg.Data.Data.ToArray();
            int version = packet[0] >> 4;
            if (version != 4 && version != 6)
            {
                return;
            }

            var size = DataBitConverter.FromUInt16BigEndian((ushort)(EthernetMessage.EthernetHeaderLength + packet.Length));
            var bytes = new List<byte> { 0x02 };
            bytes.AddRange(QualcommTimestampHelper.QualcommTimestampToIpSnifferHeaderTimestamp(msg));
            bytes.AddRange(size);
            bytes.AddRange(size);
            bytes.Add((byte)ServiceType.None);
            bytes.Add((byte)(msg.DataDirection == 1 ? SnifferDirection.Downlink : SnifferDirection.Uplink));
            bytes.Add(0x0);
            bytes.AddRange(new byte[12]);
            bytes.AddRange(DataBitConverter.FromUInt16BigEndian((ushort)(version == 4 ? 0x0800 : 0x86DD)));
            bytes.AddRange(packet);
            AddGeneratedData(default(GeneratedMessageType), bytes.ToArray());
            SendGeneratedMessagesAndClear();
        }
    }
}
