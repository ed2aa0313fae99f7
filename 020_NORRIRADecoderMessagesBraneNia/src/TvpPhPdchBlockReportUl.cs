using System;
using System.ComponentModel;
using System.Runtime.CompilerServices;
using System.Xml.Serialization;
using System.Xml.XPath;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.L3Eps;





namespace NORRIRA.Decoder.Messages.BraneNia
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("PH PDCH Block Report UL")]
	[Message((MessageIdentity)37161)]
	[ParentMessage(919, typeof(TvpMessage))]
	[Serializable]
	public class TvpPhPdchBlockReportUl : TvpMessage
	{
		private IeBlockQualityPdchUlBase m_optionalPdchBase;
		private IeBlockQualityPdchUlNewBase m_optionalbqPdchNewBase;
		private IeBlockQualityFrameNr m_optionalFrameNumber;
		private IeBlockQualityNativeFrameNr m_optionalbqNativeFrameNr;
		private IeBlockQualityPdchCS m_optionalPdchUplinkCodingScheme;
		private IeBlockQualityPdchBlTypeOpU m_optionalbqPdchUlBlTypeOption;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPhPdchBlockReportUl));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPhPdchBlockReportUl(identity, data);
		}

		protected TvpPhPdchBlockReportUl(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeBlockQualityPdchUlBase OptionalPdchBase
		{
			get
			{
				return m_optionalPdchBase;
			}
			internal set
			{
				m_optionalPdchBase = value;
			}
		}

		public IeBlockQualityPdchUlNewBase OptionalbqPdchNewBase
		{
			get
			{
				return m_optionalbqPdchNewBase;
			}
			internal set
			{
				m_optionalbqPdchNewBase = value;
			}
		}

		public IeBlockQualityFrameNr OptionalFrameNumber
		{
			get
			{
				return m_optionalFrameNumber;
			}
			internal set
			{
				m_optionalFrameNumber = value;
			}
		}

		public IeBlockQualityNativeFrameNr OptionalbqNativeFrameNr
		{
			get
			{
				return m_optionalbqNativeFrameNr;
			}
			internal set
			{
				m_optionalbqNativeFrameNr = value;
			}
		}

		public IeBlockQualityPdchCS OptionalPdchUplinkCodingScheme
		{
			get
			{
				return m_optionalPdchUplinkCodingScheme;
			}
			internal set
			{
				m_optionalPdchUplinkCodingScheme = value;
			}
		}

		public IeBlockQualityPdchBlTypeOpU OptionalbqPdchUlBlTypeOption
		{
			get
			{
				return m_optionalbqPdchUlBlTypeOption;
			}
			internal set
			{
				m_optionalbqPdchUlBlTypeOption = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool result = false;
			while (!result)
			{
				if (OptionalPdchBase == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeBlockQualityPdchUlBase ieBlockQualityPdchUlBase = new IeBlockQualityPdchUlBase();
					ieBlockQualityPdchUlBase.Decode(frame, cursor, context);
					OptionalPdchBase = ieBlockQualityPdchUlBase;
				}
				else if (OptionalbqPdchNewBase == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeBlockQualityPdchUlNewBase ieBlockQualityPdchUlNewBase = new IeBlockQualityPdchUlNewBase();
					ieBlockQualityPdchUlNewBase.Decode(frame, cursor, context);
					OptionalbqPdchNewBase = ieBlockQualityPdchUlNewBase;
				}
				else if (OptionalFrameNumber == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 10u))
				{
					IeBlockQualityFrameNr ieBlockQualityFrameNr = new IeBlockQualityFrameNr();
					ieBlockQualityFrameNr.Decode(frame, cursor, context);
					OptionalFrameNumber = ieBlockQualityFrameNr;
				}
				else if (OptionalbqNativeFrameNr == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 11u))
				{
					IeBlockQualityNativeFrameNr ieBlockQualityNativeFrameNr = new IeBlockQualityNativeFrameNr();
					ieBlockQualityNativeFrameNr.Decode(frame, cursor, context);
					OptionalbqNativeFrameNr = ieBlockQualityNativeFrameNr;
				}
				else if (OptionalPdchUplinkCodingScheme == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 30u))
				{
					IeBlockQualityPdchCS ieBlockQualityPdchCS = new IeBlockQualityPdchCS();
					ieBlockQualityPdchCS.Decode(frame, cursor, context);
					OptionalPdchUplinkCodingScheme = ieBlockQualityPdchCS;
				}
				else if (OptionalbqPdchUlBlTypeOption == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 32u))
				{
					IeBlockQualityPdchBlTypeOpU ieBlockQualityPdchBlTypeOpU = new IeBlockQualityPdchBlTypeOpU();
					ieBlockQualityPdchBlTypeOpU.Decode(frame, cursor, context);
					OptionalbqPdchUlBlTypeOption = ieBlockQualityPdchBlTypeOpU;
				}
				else
				{
					result = true;
				}
			}
		}
	}
}
