using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	using System.ComponentModel;
	[Serializable]
	[ParentMessage(66864, typeof(HiSiliconReportedDataMessage))]
	[Message(LteLTieHiMessageIdentities.RrcG2LRedirectedSucceed)]
	[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE Event Messages")]
	[DisplayName("RRC GERAN To LTE Redirected Success")]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class HiSiliconRrcG2LRedirectedSucceed : HiSiliconReportedDataMessage
	{
		#region " Wrapper functions "

		protected new static Message IdentifyMessage(HierarchyManager manager,
			Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data,
				typeof(HiSiliconRrcG2LRedirectedSucceed));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new HiSiliconRrcG2LRedirectedSucceed(identity, data);
		}

		#endregion

		#region " Constructors "

		/// <summary>
		/// Constructor based on messageidentity and dataframe
		/// </summary>
		protected HiSiliconRrcG2LRedirectedSucceed(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		#endregion


		/// <summary>
		/// Internal decoder
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
