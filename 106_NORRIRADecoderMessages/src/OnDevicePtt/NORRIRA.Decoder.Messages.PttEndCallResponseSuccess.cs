/*
 * Represents the PTT end-call success response, a message that carries nothing beyond the
 * on-device PTT header. It is registered under OnDevicePttMessage by the two-byte key in the
 * ParentMessage attribute and built through IdentifyMessage or CreateMessage; decoding is left
 * entirely to the base class.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
 
	[System.Serializable(), System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute(MessageIdentity.PttEndCallResponseSuccess)]
	[System.ComponentModel.DisplayName("PTT End Call Response Success")]
	[ParentMessageAttribute(new byte[]{0x16, 0x02}, typeof(OnDevicePttMessage))]
	public class OnDevicePttEndCallResponseSuccess : OnDevicePttMessage
	{
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttEndCallResponseSuccess));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttEndCallResponseSuccess(identity, data);
		}
		
		protected OnDevicePttEndCallResponseSuccess(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		
		// No payload follows the header, so only the base decode runs and the cursor is not
		// advanced further here.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
