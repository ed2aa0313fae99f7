/*
 * Declares a GSM request message with no payload of its own. The parent attribute places it
 * beneath GsmIframe with a two-byte code, and the message attribute gives it a numeric identity.
 * IdentifyMessage and CreateMessage produce instances of this type, and DecodeMessage only
 * delegates to the base.
 */
using System;using System.Collections.Generic;
using System.ComponentModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Tup
{
    /// <summary>
    /// MmiGsmEncryptionCapabilityGetReq Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0x2, 0x6 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41514), DisplayName("MMI_GSM_ENCRYPTION_CAPABILITY_GET_REQ"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class MmiGsmEncryptionCapabilityGetReq : GsmIframe
    {
    
        // Passes only manager, data and this type onward; cursor and context are unused.
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmEncryptionCapabilityGetReq));}
		
	    // Builds the instance directly from the given identity and frame, without going through
	    // InternalCreateMessage.
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MmiGsmEncryptionCapabilityGetReq(identity, data);
        }
        protected MmiGsmEncryptionCapabilityGetReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}

        // No fields follow, so the cursor ends where GsmIframe's decoding leaves it.
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
