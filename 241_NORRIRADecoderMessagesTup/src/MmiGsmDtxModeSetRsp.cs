/*
 * Declares a GSM response message beneath GsmIframe whose body, after the base decoding, is a
 * single generic response result. IdentifyMessage passes this type and the frame to
 * DecodedMessage.InternalCreateMessage, and CreateMessage constructs the message directly.
 * DecodeMessage fills result from the shared cursor.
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
    /// MmiGsmDtxModeSetRsp Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0x2, 0x83 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41509), DisplayName("MMI_GSM_DTX_MODE_SET_RSP"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class MmiGsmDtxModeSetRsp : GsmIframe
    {
    
        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmDtxModeSetRsp));}
		
	    protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MmiGsmDtxModeSetRsp(identity, data);
        }
        protected MmiGsmDtxModeSetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}

            // Holds the decoded result; null until DecodeMessage has run.
            private IeGenericResponseResult m_result;
	// The internal setter keeps the value fixed for code outside the assembly.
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
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // Runs before the result is read, so the element starts where the base decoding stops
            // on the cursor.
            base.DecodeMessage(frame, cursor, context);
	// A fresh element is created on each decode, so decoding again replaces the stored result
	// rather than changing the old object.
	IeGenericResponseResult LocalInitializedVariable_result = new IeGenericResponseResult();
				LocalInitializedVariable_result.Decode(frame, cursor, context);
			result = LocalInitializedVariable_result;
        }
        
    }
}
