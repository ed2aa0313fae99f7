using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// BA List Response
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    [System.ComponentModel.DisplayName("BA List Response")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;Generic GU Messages")]
    [ParentMessage(0x154E52A, typeof(HiSiliconCommandResponseMessage))]
    [Message((MessageIdentity)0xFC5D)]
    public class HiSiliconGuBaListCnf : HiSiliconCommandResponseMessage
    {
        protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuBaListCnf));
        }
        protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuBaListCnf(identity, data);
        }
        protected HiSiliconGuBaListCnf(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        /// <param name="frame">The owner of the readable data</param>
        /// <param name="cursor">The current position of the decoder, needs to be moved to the end of the data item when successfully decoded</param>
        /// <param name="context">The context for decoding</param>
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
            ErrorCode = (ErrorCode)(long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
        }
        ErrorCode errorCode;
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
