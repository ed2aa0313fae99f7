namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.Core;
    using NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.Decoder.Messages.Internal;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

    [Serializable, DisplayName("PUSCH HARQ BLER Info")]
    [ParentMessageAttribute(789, typeof(HiSiliconReportedDataMessage)),
    MessageAttribute((MessageIdentity)65374), 
    MessagePathAttribute("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconPuschHarqBlerInfo : HiSiliconReportedDataMessage
    {
        
        private uint _messageId;
        private ushort _initTotal;
        private ushort _initError;
        private ushort _reTotal;
        private ushort _reError;
        
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPuschHarqBlerInfo));
        }
        
        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconPuschHarqBlerInfo(identity, data);
        }
        
        protected HiSiliconPuschHarqBlerInfo(MessageIdentity identity, Frame data):base(identity, data)
        {
        }

        public uint MessageId { get { return _messageId; } internal set { _messageId = value; } }
        public ushort InitTotal { get { return _initTotal; } internal set { _initTotal = value; } }
        public ushort InitError { get { return _initError; } internal set { _initError = value; } }
        public ushort ReTotal { get { return _reTotal; } internal set { _reTotal = value; } }
        public ushort ReError { get { return _reError; } internal set { _reError = value; } }

        /// <summary>
        /// Decode this message.
        /// </summary>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            InitTotal = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            InitError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReTotal = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            ReError = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
