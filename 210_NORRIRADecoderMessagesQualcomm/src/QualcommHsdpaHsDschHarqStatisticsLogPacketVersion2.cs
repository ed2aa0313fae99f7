namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.ComponentModel;
	using System.Runtime.InteropServices;
	using System.CodeDom.Compiler;
    
	using NORRIRA.Decoder.Messages.Internal;
	using NORRIRA.Decoder.Messages.SharedUtility;

    using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using NORRIRA.IdentityRepository;

	using Frame = NORRIRA.DataModel.Frame;
	using Cursor = NORRIRA.DataModel.Cursor;
	using DataFrame = NORRIRA.DataModel.DataFrame;
    using DataBitConverter = NORRIRA.DataModel.DataBitConverter;
	using Message = NORRIRA.DataModel.Message;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;

	[DisplayName("HSDPA HS-DSCH HARQ Statistics ver 2")]
	[Message(MessageIdentity.HsdpaHsDschHarqStatisticsVersion2)]
	[ParentMessage(16929, typeof(QualcommWcdmaLogrecordMessage))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public partial class QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2
		: QualcommWcdmaLogrecordMessage
	{
		/// <summary>
		/// Message identification
		/// </summary>
		protected new static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2));
		}

		protected new static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2(identity, data);
		}

		/// <summary>
		/// Creates a new instance of Qualcomm HSDPA HS-DSCH HARQ Statistics (ver 2)
		/// </summary>
		/// <param name="identity">Message identity instance</param>
		/// <param name="data">Data frame for the full message 
		/// including message header</param>
		protected QualcommHsdpaHsDschHarqStatisticsLogPacketVersion2(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		/// <summary>
		/// VersionNumber
		/// </summary>
		/// <remarks>Offset: 0, 1 bytes (8 bits)</remarks>
		public byte VersionNumber
		{
			get
			{
				return m_versionNumber;
			}
			internal set
			{
				m_versionNumber = value;
			}
		}
		private byte m_versionNumber;

		/// <summary>
		/// Optional tag: Lt for Version 3 <see cref="TagLtVer3"/>
		/// </summary>
		public TagLtVer3 OptionalLtVer3
		{
			get
			{
				return m_optionalLt_Ver3;
			}
			internal set
			{
				m_optionalLt_Ver3 = value;
			}
		}
		private TagLtVer3 m_optionalLt_Ver3;

		/// <summary>
		/// Optional tag: Ver3 or Ver4 <see cref="TagVer3"/>
		/// </summary>
		public TagVer3 OptionalVer3
		{
			get
			{
				return m_optionalVer3;
			}
			internal set
			{
				m_optionalVer3 = value;
			}
		}
		private TagVer3 m_optionalVer3;

		/// <summary>
		/// Optional tag: Ver5 <see cref="TagVersion5"/>
		/// </summary>
		public TagVersion5 OptionalVersion5
		{
			get
			{
				return m_optionalVersion5;
			}
			internal set
			{
				m_optionalVersion5 = value;
			}
		}
		private TagVersion5 m_optionalVersion5;

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

			VersionNumber = (byte)DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (VersionNumber < 1 || VersionNumber > 5)
			{
				context.AddRangeFaultWarning(MessageResourceKeys.TemplateFaultLabel, VersionNumber, MessageResourceKeys.__DecodeFaultLabel, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			if (VersionNumber < 3)
			{
				TagLtVer3 optionalLt3 = new TagLtVer3();

				optionalLt3.Decode(frame, cursor, context);

				OptionalLtVer3 = optionalLt3;
			}
			else if (VersionNumber == 3 || VersionNumber == 4)
			{
				TagVer3 optionalVer3 = new TagVer3();

				optionalVer3.Decode(frame, cursor, context, VersionNumber);

				OptionalVer3 = optionalVer3;
			}
			else if (VersionNumber == 5)
			{
				TagVersion5 optionalVersion5 = new TagVersion5();

				optionalVersion5.Decode(frame, cursor, context);

				OptionalVersion5 = optionalVersion5;
			}
		}                
    }
}
