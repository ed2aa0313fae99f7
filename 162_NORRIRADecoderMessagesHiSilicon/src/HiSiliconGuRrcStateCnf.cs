using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
    /// <summary>
    /// HiSilicon_GU_RRC_STATE_Cnf
    /// 0x63AC   STATE_QUERY_RRC_STATUS
    /// </summary>
    [Serializable]
    [Message(MessageIdentity.HiSiliconGuRrcStateCnf)]
    [ParentMessageAttribute(ParentItemCode.HiSiliconCommandResponse, typeof(HiSiliconCommandResponseMessage))]
    [System.ComponentModel.DisplayName("RRC State Response")]
    [MessagePath("Mode Reports;HiSilicon;GU Status;WCDMA Messages")]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class HiSiliconGuRrcStateCnf : HiSiliconCommandResponseMessage
    {
        private ErrorCode _errorCode;

        #region Constructor
        protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconGuRrcStateCnf));
        }

        protected static new Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new HiSiliconGuRrcStateCnf(identity, data);
        }

        protected HiSiliconGuRrcStateCnf(MessageIdentity identity, Frame data)
            : base(identity, data) { }
        #endregion

        #region Public Properties
        public new ErrorCode ErrorCode
        {
            get { return _errorCode; }
            internal set
            { _errorCode = value; }
        }
        #endregion

        #region Decode
        protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            long tempErrorCodeValue = (long)DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor, 32);
            this.ErrorCode = (ErrorCode)tempErrorCodeValue;
        }
        #endregion
    }
}
