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
    [DisplayName("CN GMM State")]
    [MessageAttribute(MessageIdentity.Nokia_V3_Message_Layer_5_Group_18_Message_0)]
    [ParentMessageAttribute(new byte[] {5, 18, 0, }, typeof(NokiaV3Message))]
    public class NokiaCnGmmState
        : NokiaV3Message
    {
        #region Fields

        private ushort m_gMMState;
        #endregion

        #region Constructors

        protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data,  typeof(NokiaCnGmmState));
        }

        protected static Message CreateMessage(MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new NokiaCnGmmState(identity, data);
        }

        protected NokiaCnGmmState(MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data)
        {
        }
        #endregion
        #region Public Properties

        #region  public ushort GMMState 
        
        public ushort GMMState
        {
            get
            {
                return this.m_gMMState;
            }
            internal set
            {
                this.m_gMMState = value;
            }
        }

        #endregion


        #endregion
        #region protected override DecodeMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, Cursor cursor, DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);

            this.GMMState = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
        }

        #endregion

    }
}
