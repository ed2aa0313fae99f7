namespace NORRIRA.Decoder.Messages.HiSilicon
{
    using System;
    using System.ComponentModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.MessageIdentification;
    using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
    using NORRIRA.IdentityRepository;

    [ParentMessage(22327319, typeof(HiSiliconCommandResponseMessage))]
    [Message((MessageIdentity)64521)]
    [MessagePath("Mode Reports;HiSilicon;GU Status;GSM Messages")]
    [DisplayName("GSM NCells Response")]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class HiSiliconGuGsmNCellsCnf : HiSiliconCommandResponseMessage
    {
        private ErrorCode mErrorCode;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuGsmNCellsCnf));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuGsmNCellsCnf(identity, data);
        }

        protected HiSiliconGuGsmNCellsCnf(NORRIRA.IdentityRepository.MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ErrorCode ErrorCode
        {
            get
            {
                return this.mErrorCode;
            }
            internal set
            {
                this.mErrorCode = value;
            }
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            long errorCodeAsInt = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            ErrorCode = (ErrorCode)errorCodeAsInt;
        }
    }
}
