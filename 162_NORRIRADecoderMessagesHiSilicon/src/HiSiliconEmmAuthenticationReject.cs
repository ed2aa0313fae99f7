namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System;
	using System.Linq;
	using System.Text;
	using System.ComponentModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Diagnostics;
	using NORRIRA.Decoder.Messages.L3Eps;
	using DataBitConverter = DataModel.DataBitConverter;
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.Sip;
	using NORRIRA.IdentityRepository;
using System.ComponentModel;
				using NORRIRA.Decoder.Messages.SharedUtility;
	/// <summary>Represents the decoded HiSilicon EMM Authentication Reject</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 0xFA65)]
	[ParentMessage(66917, typeof (HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[DisplayName("EMM Authentication Reject")]
	public class HiSiliconEmmAuthenticationReject : HiSiliconReportedDataMessage
	{
		/// <summary> Called to identify a new message </summary>
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			Message message = DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconEmmAuthenticationReject));
			return message;
		}

		/// <summary> Called from MessageFactory to create an instance of this Message </summary>
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconEmmAuthenticationReject(identity, data);
		}

		/// <summary>
		/// Initializes the message from the given <paramref name="identity"/> and <paramref name="data"/>.
		/// </summary>
		/// <param name="identity">The unique message identifier.</param>
		/// <param name="data">The binary frame.</param>
		protected HiSiliconEmmAuthenticationReject(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// Decodes the message from the given <paramref name="frame"/> and <paramref name="cursor"/>.
		/// </summary>
		/// <param name="frame">The binary frame.</param>
		/// <param name="cursor">The cursor to the binary data.</param>
		/// <param name="context">The decoding context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
