using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.BraneNia
{
/// <summary>
/// The Error report of the TVP protocol.
/// </summary>
[MessageAttribute((IdentityRepository.MessageIdentity)0x910F)]
[ParentMessage((Int32)(-1), typeof(NORRIRA.Decoder.Messages.BraneNia.TvpMessage))]
[Serializable]
[System.ComponentModel.DisplayName("PTCCH Message reception failed")]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public partial class TvpErrorUnknownPtcchReport : TvpMessage
{
	#region Identification
	/// <summary>
	///  Identify the framed data.
	/// </summary>
	protected static new Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpErrorUnknownPtcchReport)); 
	}
		
	/// <summary>
	///  Creates the Message based on the provided identity and data.
	/// </summary>
	protected static new Message CreateMessage(IdentityRepository.MessageIdentity identity, Frame data)
	{
		return new TvpErrorUnknownPtcchReport(identity, data);
	}
	#endregion

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        base.DecodeMessage(frame, cursor, context);
	}

}
}
