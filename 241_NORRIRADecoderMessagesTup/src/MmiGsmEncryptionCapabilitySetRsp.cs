/*
 * Decodes a GSM response whose only body field is a generic response result. DecodeMessage first
 * lets the GsmIframe base consume its part. It then builds an IeGenericResponseResult, lets it
 * read from the same cursor, and stores it through the internal result setter. Identification and
 * creation use the same static pair as the other messages: IdentifyMessage passes the type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage calls the protected constructor.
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
    #region MmiGsmEncryptionCapabilitySetRsp
    /// <summary>
    /// MMI GSM ENCRYPTION CAPABILITY SET RSP
    /// </summary>
    /// <remarks>
    /// Service Primitive  - MMI GSM ENCRYPTION CAPABILITY SET
    /// 
    /// ASN.1 DEFINITION
    ///  V74 & V103
    /// -- M-GSM-SET-ENCRYPTION-CAPABILITY.Response --
    /// -- (Subsystem:Message 52:10)
    /// 
    /// MtGSMENCRYPTSETRSP::= SEQUENCE
    /// {
    /// -- Basic message header (see Note 1)
    /// Contaddr ContextAddress, -- Context Address (see Note 8)
    /// Port PortRef, -- Logical port number
    /// -- Message specific elements
    /// Result GenericResponseResult -- SUCCESS == 0
    /// }
    /// 
    /// </remarks>
    [MessageAttribute(41513), ParentMessageAttribute(new Byte[] { 0x02, 0x85 }, typeof(GsmIframe)), DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_SET_RSP"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class MmiGsmEncryptionCapabilitySetRsp : GsmIframe
    {
        #region Member Variables
        // This field stays null until DecodeMessage assigns it, because nothing else in the class
        // sets it.
        private IeGenericResponseResult m_result;
        #endregion
        #region Public Methods
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmEncryptionCapabilitySetRsp));
        }

        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiGsmEncryptionCapabilitySetRsp(identity, data);
        }

        protected MmiGsmEncryptionCapabilitySetRsp(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region IE Properties
        // The setter is internal, so only code inside this assembly fills the value. Callers
        // should read it after decoding has run.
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
        #endregion
        #region Implementation of DecodedMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // The base must run first so the cursor sits past the base part before the result
            // element is read. Swapping these steps would make the result read the base's bits.
            base.DecodeMessage(frame, cursor, context);
            IeGenericResponseResult varResult = new IeGenericResponseResult();
            // Decode advances the shared cursor, so any field added to this message must be read
            // after this call.
            varResult.Decode(frame, cursor, context);
            // This is assigned only after Decode returns. If Decode throws, result keeps its
            // earlier value, which is null on a fresh object.
            result = varResult;
        }
        #endregion
    }
    #endregion
}
