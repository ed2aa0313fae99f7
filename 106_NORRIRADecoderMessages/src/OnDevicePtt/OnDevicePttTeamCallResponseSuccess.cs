#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.OnDevicePtt
{
	using System;
	using System.ComponentModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Data;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;

	
	[MessageAttribute(MessageIdentity.WCDMAOnDevicePttTeamCallResponseSuccess), ParentMessage(new byte[] { 19, 2 }, typeof(OnDevicePttMessage))]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("PTT Team Call Response Success")]
	public class OnDevicePttTeamCallResponseSuccess : OnDevicePttMessage 
	{
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{ return NORRIRA.Decoder.Framework.MessageIdentification.DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDevicePttTeamCallResponseSuccess)); }
		
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{ return new OnDevicePttTeamCallResponseSuccess(identity, data); }
		
		protected OnDevicePttTeamCallResponseSuccess(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}
		
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
