using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Nokia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    [DisplayName("WCDMA RLC Link Error")]
    [MessageAttribute(MessageIdentity.Nokia_V3_Message_Layer_4_Group_5_Message_2)]
    [ParentMessageAttribute(new byte[] {4, 5, 0, }, typeof(NokiaV3Message))]
    public partial class NokiaWcdmaRlcLinkError
        : NokiaV3Message
    {
        #region Fields

        private byte m_radioBearerId;
        #endregion

        #region Constructors

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,  typeof(NokiaWcdmaRlcLinkError));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaWcdmaRlcLinkError(identity, data);
        }

        #endregion
        #region Public Properties

        #region  public byte radioBearerId 
        
        public byte radioBearerId
        {
            get
            {
                return this.m_radioBearerId;
            }
            internal set
            {
                this.m_radioBearerId = value;
            }
        }

        #endregion


        #endregion
        #region protected override DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.radioBearerId = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }

        #endregion

    }
}
