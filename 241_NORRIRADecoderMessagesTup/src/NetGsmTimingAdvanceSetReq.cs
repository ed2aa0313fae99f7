using System;

using System.ComponentModel;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region NetGsmTimingAdvanceSetReq
    /// <summary>
    /// NET GSM TIMING ADVANCE SET REQ
    /// </summary>
    /// <remarks>
    /// Service Primitive  - NET GSM TIMING ADVANCE SET
    /// 
    /// ASN.1 DEFINITION
    ///  V68.x, V74 & V103
    /// -- NET-GSM-TIMING-ADVANCE-SET.Request --
    /// -- (Subsystem:Message 32:17)
    /// NtGSMTIME::= SEQUENCE
    /// {
    /// -- Basic message header (refer to Note 1)
    /// 
    /// Contaddr ContextAddress, -- Context Address (refer to Note 8)
    /// Port PortRef,  -- Logical port number
    /// 
    /// -- Message specific elements
    /// 
    /// Type TimingAdvanceSetType, -- The type of timing advance 
    ///                            -- (manual or automatic)
    /// Value INTEGER (0..31)   -- Timing advance value (in bits)
    /// }
    /// </remarks>
    [MessageAttribute(41631), ParentMessageAttribute(new Byte[] { 0x08, 0x11 }, typeof(GsmIframe)), DisplayName("NET_GSM_TIMING_ADVANCE_SET_REQ"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class NetGsmTimingAdvanceSetReq : GsmIframe
    {
        #region Member Variables
        private byte m_TimingAdvanceMode;
        private byte m_TimingAdvance;
        #endregion
        #region Public Methods
        // Identification hook. It builds the instance through DecodedMessage.InternalCreateMessage
        // by type and does not read the cursor or context.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmTimingAdvanceSetReq));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new NetGsmTimingAdvanceSetReq(identity, data);
        }

        protected NetGsmTimingAdvanceSetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region IE Properties
        // This holds the TimingAdvanceSetType element (manual or automatic) as a raw byte.
        public byte TimingAdvanceMode
        {
            get
            {
                return m_TimingAdvanceMode;
            }
            internal set
            {
                
                m_TimingAdvanceMode = value;
            }
        }
        
        // The byte is stored as read. The 0..31 range in the definition is not checked here, so
        // any value from 0 to 255 passes through.
        public byte TimingAdvance
        {
            get
            {
                return m_TimingAdvance;
            }
            internal set
            {
                
                m_TimingAdvance = value;
            }
        }
        #endregion
        #region Implementation of DecodedMessage
        // Fields are read in definition order (Type, then Value), one byte each.
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            base.DecodeMessage(frame, cursor, context);
            // The cursor is shared and advances 8 bits per read, so swapping these two lines would
            // swap mode and value.
            TimingAdvanceMode = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            TimingAdvance = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
    #endregion
}
