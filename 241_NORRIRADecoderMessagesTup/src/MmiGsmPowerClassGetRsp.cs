/*
 * Decodes a GSM response that carries a generic result followed by a one-byte PowerState.
 * DecodeMessage reads in a fixed order on one shared cursor: first the GsmIframe base part, then
 * an IeGenericResponseResult, then one big-endian byte for PowerState. Instances come from
 * CreateMessage through the protected constructor. IdentifyMessage defers to
 * DecodedMessage.InternalCreateMessage with this class's type.
 */
using System;

using System.ComponentModel;


using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;

using NORRIRA.DataModel;

using NORRIRA.IdentityRepository;

using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.Tup
{
    #region MmiGsmPowerClassGetRsp
    /// <summary>
    /// MMI GSM POWER CLASS GET RSP
    /// </summary>
    /// <remarks>
    /// Service Primitive  - MMI GSM POWER CLASS GET
    /// 
    /// ASN.1 DEFINITION
    ///  V103
    /// -- MMI-GSM-POWER-CLASS-GET.Response --
    /// -- (Subsystem:Message 52:03)
    /// MtGSMGPCRSP ::= SEQUENCE
    /// {
    /// -- Basic message header (see Note 1)
    /// Contaddr ContextAddress, -- Context Address (see Note 8)
    /// Port PortRef, -- Logical port number
    /// -- Message specific elements
    /// Result GenericResponseResult, -- SUCCESS == 0
    /// PowerState INTEGER (0..7) -- PowerClass property in GSM subsystem
    /// }
    /// 
    /// </remarks>
    [MessageAttribute(41507), ParentMessageAttribute(new Byte[] { 0x02, 0x82 }, typeof(GsmIframe)), DisplayName("MMI_GSM_POWER_CLASS_GET_RSP"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public partial class MmiGsmPowerClassGetRsp : GsmIframe
    {
        // The constructor only forwards to the base, so both fields keep their defaults (null and
        // 0) until DecodeMessage runs.
        protected MmiGsmPowerClassGetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }
        #region Member Variables
        // This stays null until decoding reaches the result element.
        private IeGenericResponseResult m_result;
        private byte m_PowerState;
        #endregion
        #region Public Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmPowerClassGetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiGsmPowerClassGetRsp(identity, data);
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
        // PowerState holds the raw byte exactly as read. No range is enforced here, so any value
        // from 0 to 255 is kept.
        public byte PowerState
        {
            get
            {
                return m_PowerState;
            }
            internal set
            {
                
                m_PowerState = value;
            }
        }
        #endregion
        #region Implementation of DecodedMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // The base decoding must come first so the cursor is positioned past the base part
            // before the body fields are read.
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult varResult = new IeGenericResponseResult();
            // This call moves the shared cursor past the result element, which is where the
            // PowerState byte begins.
            varResult.Decode(frame, cursor, context);
            result = varResult;
            // This byte is read whatever value the result holds, so even a failure result still
            // consumes the next 8 bits as PowerState.
            PowerState = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        #endregion
    }
    #endregion
}
