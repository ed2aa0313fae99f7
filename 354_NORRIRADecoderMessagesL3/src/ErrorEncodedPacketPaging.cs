using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// 3GPP TS 44.060: Undecoded Packet Paging Message
	/// </summary>
	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[System.Reflection.Obfuscation(Feature = "renaming", Exclude = true)]
	[ParentMessage(3, typeof(GsmGprsMessage))]
	[MessageAttribute(NORRIRA.IdentityRepository.MessageIdentity.GsmGprsErrorEncodedPacketPaging)]
	[System.ComponentModel.DisplayName("Undecoded Packet Paging Message")]
	public class ErrorEncodedPacketPaging : GsmGprsMessage
	{

		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(ErrorEncodedPacketPaging));
		}

		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new ErrorEncodedPacketPaging(identity, data);
		}


		protected ErrorEncodedPacketPaging(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		/// <summary>
		/// Decodes the current message.
		/// </summary>
		protected override internal void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
