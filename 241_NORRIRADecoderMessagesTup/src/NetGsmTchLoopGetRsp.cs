using System;

using System.ComponentModel;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region NetGsmTchLoopGetRsp
    /// <summary>
    /// NET GSM TCH LOOP GET RSP
    /// </summary>
    /// <remarks>
    /// ASN.1 DEFINITION
    ///  V74 & V103
    /// -- NET-GSM-TCH-LOOP-GET.Response --
    /// -- (Subsystem:Message 08:12)
    /// MtGSMGGPGRSP ::= SEQUENCE
    /// {
    /// -- Basic message header
    /// header LayerMessageHeader,
    /// 
    /// -- Message specific elements
    /// result GenericResponseResult, -- Overall response(success or a failure code)
    /// GPGRSPOPT GSMGGPGRSPOPT OPTIONAL -- SUCCESS == 0
    /// }
    /// 
    /// </remarks>
    [MessageAttribute(41619), ParentMessageAttribute(new Byte[] { 0x08, 0x8A }, typeof(GsmIframe)), DisplayName("NET_GSM_TCH_LOOP_GET_RSP"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NetGsmTchLoopGetRsp : GsmIframe
    {
        #region TagVALID
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagVALID
        {
            #region Member Variables
            private byte m_Mod;
            private byte m_Reserved;
            private byte m_LoopValue;
            #endregion
            #region Public Methods
            public void Decode(NORRIRA.DataModel.DataFrame  frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext   context)
            {
                
                Mod = ((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,1));
                Reserved = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, ((int)7));
                LoopValue = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            }
            #endregion

            #region Properties
            public byte Mod
            {
                get
                {
                    return m_Mod;
                }
                internal set
                {
                    
                    m_Mod = value;
                }
            }
            public byte Reserved
            {
                get
                {
                    return m_Reserved;
                }
                internal set
                {
                    m_Reserved = value;
                }
            }
            public byte LoopValue
            {
                get
                {
                    return m_LoopValue;
                }
                internal set
                {
                    
                    m_LoopValue = value;
                }
            }
            #endregion
        }
        #endregion

        #region Member Variables
        private IeGenericResponseResult m_result;
        private TagVALID m_OptionalVALID;
        #endregion
        #region Public Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmTchLoopGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmTchLoopGetRsp(identity, data);
        }

        protected NetGsmTchLoopGetRsp(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region IE Properties
        public IeGenericResponseResult result
        {
            get
            {
                return m_result;
            }
            internal set
            {
                
                
                m_result = value;
            }
        }
        public TagVALID OptionalVALID
        {
            get
            {
                return m_OptionalVALID;
            }
            internal set
            {
                
                m_OptionalVALID = value;
            }
        }
        #endregion
        #region Implementation of DecodedMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult varResult = new IeGenericResponseResult();
            varResult.Decode(frame, cursor, context);
            result = varResult;
            if (result.Result == 0)
            {
                TagVALID varOptionalVALID = new TagVALID();
                varOptionalVALID.Decode(frame, cursor, context);
                OptionalVALID = varOptionalVALID;
            }
        }
        #endregion
    }
    #endregion
}
