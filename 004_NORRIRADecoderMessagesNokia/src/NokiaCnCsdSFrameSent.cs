namespace NORRIRA.Decoder.Messages.Nokia
{
	using System;
	using System.ComponentModel;
	using System.Diagnostics.Contracts;
	using System.Diagnostics.Eventing.Reader;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.Decoder.Messages.Nokia;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.IdentityRepository;

	/// <summary>
	/// CN CSD S-Frame Sent
	/// </summary>
	[ParentMessage(new byte[]{5,1,2},typeof(NokiaV3Message))]
	[DisplayName("CN CSD S Frame Sent")]
	[Message(MessageIdentity.CsdSFrameSent)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class NokiaCnCsdSFrameSent : NokiaV3Message
	{
		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdSFrameSent));
		}

		/// <summary>
		/// 
		/// </summary>
		protected static new NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new NokiaCnCsdSFrameSent(identity, data);
		}

		/// <summary>
		/// 
		/// </summary>
		protected NokiaCnCsdSFrameSent(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : 
				base(identity, data)
		{
		}

		/// <summary>
		/// 
		/// </summary>
		protected internal override void DecodeMessage(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
	}
}
