/*
 * Declares a GSM response message beneath GsmIframe carrying a generic response result and a
 * one-byte capability value. DecodeMessage runs the base decoding, then reads the result element,
 * then the capability byte, all from one shared cursor. The order of these reads is therefore the
 * order of the fields in the frame. Both properties keep their defaults, null and 0, until
 * decoding runs.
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
    /// MmiGsmSpeechCodecGetRsp Class
    /// </summary>
    [Serializable, ParentMessageAttribute(new byte[] { 0x2, 0x88 }, typeof(GsmIframe)), NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((NORRIRA.IdentityRepository.MessageIdentity)41519), DisplayName("MMI_GSM_SPEECH_CODEC_GET_RSP"), System.CodeDom.Compiler.GeneratedCode ("EMPSL", "2.0 (C#.NET)")]
    public class MmiGsmSpeechCodecGetRsp : GsmIframe
    {

        protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
        {return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiGsmSpeechCodecGetRsp));}
        
        protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
        {
            return new MmiGsmSpeechCodecGetRsp(identity, data);
        }
        protected MmiGsmSpeechCodecGetRsp(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
            : base(identity, data){}

            private IeGenericResponseResult m_result;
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
		// The raw byte as read from the frame; no mapping to named values is applied here.
		private byte m_capability;
	public byte capability
		{
			get
			{
				
				return m_capability;
			}
			internal set
			{
				
	m_capability = value;
				
			}
		}
        
        protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            // The base decoding runs first, so both fields below start where it leaves the cursor.
            base.DecodeMessage(frame, cursor, context);
	IeGenericResponseResult LocalInitializedVariable_result = new IeGenericResponseResult();
			LocalInitializedVariable_result.Decode(frame, cursor, context);
			result = LocalInitializedVariable_result;
// Read big-endian directly after the result element; swapping this with the result decode would
// read each field at the other's offset.
capability = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        }
        
    }
}
