using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [System.Serializable]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(42843))]
    [DisplayName("LTE NAS IP Info Message")]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        (byte)(2),
        (byte)(94)
    },typeof(QuavilorMessage))]
    public class QuavilorLnasIPInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address ipv4Address;
        private uint ipv6Address;
        private uint ipMode;
        private uint dhcpFlag;


        protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLnasIPInfoMessage));
        }


        protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new QuavilorLnasIPInfoMessage(identity, data);
        }


        protected QuavilorLnasIPInfoMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
            : base(identity, data)
        {
        }


        public IeTimestamp Timestamp
        {
            get
            {
                return this.timestamp;
            }
            internal set
            {
                this.timestamp = value;
            }
        }


        public NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address Ipv4Address
        {
            get
            {
                return this.ipv4Address;
            }
            internal set
            {
                this.ipv4Address = value;
            }
        }


        public uint Ipv6Address
        {
            get
            {
                return this.ipv6Address;
            }
            internal set
            {
                this.ipv6Address = value;
            }
        }


        public uint IpMode
        {
            get
            {
                return this.ipMode;
            }
            internal set
            {
                this.ipMode = value;
            }
        }


        public uint DhcpFlag
        {
            get
            {
                return this.dhcpFlag;
            }
            internal set
            {
                this.dhcpFlag = value;
            }
        }


        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp timestamp_1 = new IeTimestamp();
            timestamp_1.Decode(frame, cursor, context);
            this.Timestamp = timestamp_1;

            NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address dataField_2_1 = new NORRIRA.Decoder.Messages.SharedUtility.IeIPV4Address();
            dataField_2_1.Decode(frame, cursor, context);
            this.Ipv4Address = dataField_2_1;

            this.Ipv6Address = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.IpMode = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            this.DhcpFlag = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
        }
    }
}
