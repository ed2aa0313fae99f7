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
	/// <summary>Represents the decoded HiSilicon RRC Handover Success</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message((MessageIdentity) 0xFA0F)]
	[ParentMessage(0x1050F, typeof (HiSiliconReportedDataMessage))]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[DisplayName("RRC Handover Success")]
	public class HiSiliconRrcHandoverSucceed : HiSiliconReportedDataMessage
	{
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconRrcHandoverSucceed));
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcHandoverSucceed(identity, data);
		}

		/// <summary>
		/// Initializes the message from the given <paramref name="identity"/> and <paramref name="data"/>.
		/// </summary>
		/// <param name="identity">The unique message identifier.</param>
		/// <param name="data">The binary frame.</param>
		protected HiSiliconRrcHandoverSucceed(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
