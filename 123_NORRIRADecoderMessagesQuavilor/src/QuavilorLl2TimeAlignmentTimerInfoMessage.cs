using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Quavilor
{
    [System.Serializable]
    [DisplayName("LTE L2 Time Alignment Timer Info Message")]
    [NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)(42814))]
    [NORRIRA.Decoder.Framework.MessageIdentification.ParentMessageAttribute(new byte[]
    {
        (byte)(2),
        (byte)(51)
    },typeof(QuavilorMessage))]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class QuavilorLl2TimeAlignmentTimerInfoMessage : QuavilorMessage
    {
        private IeTimestamp timestamp;
        private ushort timeAlignmentTimer;


        protected static DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, DataModel.Cursor cursor, DataModel.Frame data, Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {
            return Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorLl2TimeAlignmentTimerInfoMessage));
        }


        protected static DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
        {
            return new QuavilorLl2TimeAlignmentTimerInfoMessage(identity, data);
        }


        protected QuavilorLl2TimeAlignmentTimerInfoMessage(NORRIRA.IdentityRepository.MessageIdentity identity, DataModel.Frame data)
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


        public ushort TimeAlignmentTimer
        {
            get
            {
                return this.timeAlignmentTimer;
            }
            internal set
            {
                this.timeAlignmentTimer = value;
            }
        }


        protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            IeTimestamp timestamp_1 = new IeTimestamp();
            timestamp_1.Decode(frame, cursor, context);
            this.Timestamp = timestamp_1;
            this.TimeAlignmentTimer = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
        }
    }
}
