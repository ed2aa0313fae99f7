namespace NORRIRA.Decoder.Messages.L3
{
    using System.Reflection;
    using System;
    using System.CodeDom.Compiler;
    using System.ComponentModel;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    // PacketSystemInformationType7
    [Serializable]
    [Obfuscation(Feature = "renaming", Exclude = true)]
    [Message((MessageIdentity)4152)]
    [DisplayName("Packet System Information Type 7")]
    [ParentMessageAttribute(56, typeof(GprsRlcMacDownlinkMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class PacketSystemInformationType7 : GprsRlcMacDownlinkMessage
    {
        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return InternalCreateMessage(manager, data, typeof(PacketSystemInformationType7));
        }

        // CreateMessage
        protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new PacketSystemInformationType7(identity, data);
        }

        // Constructor
        protected PacketSystemInformationType7(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }
        public IePageMode pageMode
        {
        get;
        internal set;
        }

        public byte PSI7_CHANGE_MARK
        {
        get;
        internal set;
        }

        public byte PSI7_INDEX
        {
        get;
        internal set;
        }

        public byte PSI7_COUNT
        {
        get;
        internal set;
        }

        public IePSI6_NonGsmMessage nonGsmMessage
        {
        get;
        internal set;
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IePageMode pageMode = new IePageMode();
            pageMode.Decode(frame, cursor, context);
            this.pageMode = pageMode;

            this.PSI7_CHANGE_MARK = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);

            this.PSI7_INDEX = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);

            this.PSI7_COUNT = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);

            IePSI6_NonGsmMessage nonGsmMessage = new IePSI6_NonGsmMessage();
            nonGsmMessage.Decode(frame, cursor, context);
            this.nonGsmMessage = nonGsmMessage;

        }
    // End of outer class
    }
}
