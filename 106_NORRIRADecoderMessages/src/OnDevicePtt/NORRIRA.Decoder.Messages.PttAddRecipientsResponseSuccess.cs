/*
 * Represents the PTT add-recipients success response, a message with no fields of its own. The
 * framework identifies it under OnDevicePttMessage by the two-byte key in the ParentMessage
 * attribute and creates it through IdentifyMessage or CreateMessage; DecodeMessage only lets the
 * base class consume the shared header.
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
	[MessageAttribute(MessageIdentity.PttAddRecipientsResponseSuccess)]
	[System.ComponentModel.DisplayName("PTT Add Recipients Response Success")]
	[ParentMessageAttribute(new byte[]{0x12, 0x02}, typeof(OnDevicePttMessage))]
	public class OnDevicePttAddRecipientsResponseSuccess : OnDevicePttMessage
	{
		
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttAddRecipientsResponseSuccess));
		}
		
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDevicePttAddRecipientsResponseSuccess(identity, data);
		}
		
		protected OnDevicePttAddRecipientsResponseSuccess(MessageIdentity identity, Frame data) : 
				base(identity, data)
		{
		}
		
		
		// Nothing follows the base header, so the cursor stays wherever the base decode leaves it,
		// and no property beyond the inherited ones is filled.
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
