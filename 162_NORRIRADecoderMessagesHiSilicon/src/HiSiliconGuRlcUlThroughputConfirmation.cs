using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    [Serializable()]
    [MessageAttribute(MessageIdentity.HISILICONGURLCULTHROUGHPUTCONFIRMATION)]
    [ParentMessageAttribute(22345018, typeof(HiSiliconCommandResponseMessage))]
    [MessagePathAttribute("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [System.ComponentModel.DisplayName("RLC Uplink Throughput Confirmation")]
    public class HiSiliconGuRlcUlThroughputConfirmation : HiSiliconCommandResponseMessage
    {
        private ErrorCode errorCode;

        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuRlcUlThroughputConfirmation));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuRlcUlThroughputConfirmation(identity, data);
        }

        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            this.ErrorCode = (ErrorCode)(DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32));
        }

        protected HiSiliconGuRlcUlThroughputConfirmation(MessageIdentity identity, Frame data)
            : base(identity, data)
        {
        }

        public ErrorCode ErrorCode
        {
            get
            {
                return this.errorCode;
            }
            internal set
            {
                this.errorCode = value;
            }
        }
    }
}
