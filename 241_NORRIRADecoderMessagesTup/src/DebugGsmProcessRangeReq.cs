/*
 * Declares a GSM debug request message with no fields of its own. Its parent attribute places it
 * beneath GsmIframe with a two-byte code. IdentifyMessage hands this type to
 * DecodedMessage.InternalCreateMessage. CreateMessage builds an instance through the protected
 * constructor. DecodeMessage only delegates to the base, so every decoded value comes from
 * GsmIframe.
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
    /// DebugGsmProcessRangeReq Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0xf, 0x2 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41650), DisplayName("DBG_GSM_PROCESS_RANGE_REQ"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class DebugGsmProcessRangeReq : GsmIframe
    {
    
        // Uses only manager and data; the cursor and context parameters are not read here.
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(DebugGsmProcessRangeReq));}
		
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new DebugGsmProcessRangeReq(identity, data);
        }
        protected DebugGsmProcessRangeReq(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}
        
        // Adds nothing after the base decode, so the cursor is left wherever GsmIframe's decoding
        // leaves it.
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            base.DecodeMessage(frame, cursor, context);
        }

    }
}
