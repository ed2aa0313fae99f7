/*
 * Models a GSM request that carries no fields of its own beyond what the GsmIframe base decodes.
 * The framework reaches it through two static hooks. IdentifyMessage passes this class's Type to
 * DecodedMessage.InternalCreateMessage, and CreateMessage builds the instance through the
 * protected constructor. DecodeMessage then only runs the base decoding, so the cursor is left
 * wherever the base stops.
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
    #region MmiGsmDtxModeGetReq
    /// <summary>
    /// MMI GSM DTX MODE GET REQ
    /// </summary>
    /// <remarks>
    /// ASN.1 DEFINITION
    /// -- MMI-GSM-DTX-MODE-GET.Request --
    /// -- (Subsystem:Message 02:04)
    /// MtGSMDTXGETREQ ::= SEQUENCE
    /// {
    /// -- Basic message header (see Note 1)
    /// Contaddr ContextAddress, -- Context Address (see Note 8)
    /// Port PortRef -- Logical port number
    /// }
    /// 
    /// </remarks>
    [MessageAttribute(41510), ParentMessageAttribute(new Byte[] { 0x02, 0x04 }, typeof(GsmIframe)), DisplayName("MMI_GSM_DTX_MODE_GET_REQ"), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class MmiGsmDtxModeGetReq : GsmIframe
    {
        #region Public Methods
        // The cursor and context arguments are not used. The class is picked purely by handing
        // typeof(MmiGsmDtxModeGetReq) to InternalCreateMessage with the manager and frame.
        protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
        {
            return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmDtxModeGetReq));
        }

        // The constructor is protected, so outside code gets instances only through this factory
        // or through subclasses.
        protected static Message CreateMessage(MessageIdentity identity, Frame data)
        {
            return new MmiGsmDtxModeGetReq(identity, data);
        }

        protected MmiGsmDtxModeGetReq(MessageIdentity identity, Frame data) : base(identity, data)
        {
        }
        #endregion

        #region Implementation of DecodedMessage
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            
            // Nothing is read after the base part, so any bytes beyond it stay unread on the
            // cursor.
            base.DecodeMessage(frame, cursor, context);
        }
        #endregion

    }
    #endregion
}
