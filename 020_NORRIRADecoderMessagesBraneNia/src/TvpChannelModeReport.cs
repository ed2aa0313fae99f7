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
	[DisplayName("Channel Mode Report")]
	[Message((MessageIdentity)37140)]
	[ParentMessage(299, typeof(TvpMessage))]
	[Serializable]
	public class TvpChannelModeReport : TvpMessage
	{
		private IeTvpDummyIe m_optionalNoMode;
		private IeTvpChannelModeReportChannelModeType1 m_optionalModeOfType1;
		private IeTvpChannelModeReportAmrV1Acs m_optionalAmrV1AcsDownlink;
		private IeTvpChannelModeReportAmrV1Acs m_optionalAmrV1AcsUplink;
		private IeTvpChannelModeReportAmrV1V2LimitsDownlink m_optionalAmrV1V2LimitsDownlink;
		private IeTvpChannelModeReportCipheringInformation m_optionalCipheringInformation;
		private IeTvpChannelModeReportAmrV2Acs m_optionalAmrV2AcsDownlink;
		private IeTvpChannelModeReportAmrV2Acs m_optionalAmrV2AcsUplink;
		private IeTvpChannelModeReportDtmInformation m_optionalDtmInformation;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpChannelModeReport));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpChannelModeReport(identity, data);
		}

		protected TvpChannelModeReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeTvpDummyIe OptionalNoMode
		{
			get
			{
				return m_optionalNoMode;
			}
			internal set
			{
				m_optionalNoMode = value;
			}
		}

		public IeTvpChannelModeReportChannelModeType1 OptionalModeOfType1
		{
			get
			{
				return m_optionalModeOfType1;
			}
			internal set
			{
				m_optionalModeOfType1 = value;
			}
		}

		public IeTvpChannelModeReportAmrV1Acs OptionalAmrV1AcsDownlink
		{
			get
			{
				return m_optionalAmrV1AcsDownlink;
			}
			internal set
			{
				m_optionalAmrV1AcsDownlink = value;
			}
		}

		public IeTvpChannelModeReportAmrV1Acs OptionalAmrV1AcsUplink
		{
			get
			{
				return m_optionalAmrV1AcsUplink;
			}
			internal set
			{
				m_optionalAmrV1AcsUplink = value;
			}
		}

		public IeTvpChannelModeReportAmrV1V2LimitsDownlink OptionalAmrV1V2LimitsDownlink
		{
			get
			{
				return m_optionalAmrV1V2LimitsDownlink;
			}
			internal set
			{
				m_optionalAmrV1V2LimitsDownlink = value;
			}
		}

		public IeTvpChannelModeReportCipheringInformation OptionalCipheringInformation
		{
			get
			{
				return m_optionalCipheringInformation;
			}
			internal set
			{
				m_optionalCipheringInformation = value;
			}
		}

		public IeTvpChannelModeReportAmrV2Acs OptionalAmrV2AcsDownlink
		{
			get
			{
				return m_optionalAmrV2AcsDownlink;
			}
			internal set
			{
				m_optionalAmrV2AcsDownlink = value;
			}
		}

		public IeTvpChannelModeReportAmrV2Acs OptionalAmrV2AcsUplink
		{
			get
			{
				return m_optionalAmrV2AcsUplink;
			}
			internal set
			{
				m_optionalAmrV2AcsUplink = value;
			}
		}

		public IeTvpChannelModeReportDtmInformation OptionalDtmInformation
		{
			get
			{
				return m_optionalDtmInformation;
			}
			internal set
			{
				m_optionalDtmInformation = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool result = false;
			while (!result)
			{
				if (OptionalNoMode == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					IeTvpDummyIe ieTvpDummyIe = new IeTvpDummyIe();
					ieTvpDummyIe.Decode(frame, cursor, context);
					OptionalNoMode = ieTvpDummyIe;
				}
				else if (OptionalModeOfType1 == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeTvpChannelModeReportChannelModeType1 ieTvpChannelModeReportChannelModeType = new IeTvpChannelModeReportChannelModeType1();
					ieTvpChannelModeReportChannelModeType.Decode(frame, cursor, context);
					OptionalModeOfType1 = ieTvpChannelModeReportChannelModeType;
				}
				else if (OptionalAmrV1AcsDownlink == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 2u))
				{
					IeTvpChannelModeReportAmrV1Acs ieTvpChannelModeReportAmrV1Acs = new IeTvpChannelModeReportAmrV1Acs();
					ieTvpChannelModeReportAmrV1Acs.Decode(frame, cursor, context);
					OptionalAmrV1AcsDownlink = ieTvpChannelModeReportAmrV1Acs;
				}
				else if (OptionalAmrV1AcsUplink == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 3u))
				{
					IeTvpChannelModeReportAmrV1Acs ieTvpChannelModeReportAmrV1Acs2 = new IeTvpChannelModeReportAmrV1Acs();
					ieTvpChannelModeReportAmrV1Acs2.Decode(frame, cursor, context);
					OptionalAmrV1AcsUplink = ieTvpChannelModeReportAmrV1Acs2;
				}
				else if (OptionalAmrV1V2LimitsDownlink == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 4u))
				{
					IeTvpChannelModeReportAmrV1V2LimitsDownlink ieTvpChannelModeReportAmrV1V2LimitsDownlink = new IeTvpChannelModeReportAmrV1V2LimitsDownlink();
					ieTvpChannelModeReportAmrV1V2LimitsDownlink.Decode(frame, cursor, context);
					OptionalAmrV1V2LimitsDownlink = ieTvpChannelModeReportAmrV1V2LimitsDownlink;
				}
				else if (OptionalCipheringInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 5u))
				{
					IeTvpChannelModeReportCipheringInformation ieTvpChannelModeReportCipheringInformation = new IeTvpChannelModeReportCipheringInformation();
					ieTvpChannelModeReportCipheringInformation.Decode(frame, cursor, context);
					OptionalCipheringInformation = ieTvpChannelModeReportCipheringInformation;
				}
				else if (OptionalAmrV2AcsDownlink == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 6u))
				{
					IeTvpChannelModeReportAmrV2Acs ieTvpChannelModeReportAmrV2Acs = new IeTvpChannelModeReportAmrV2Acs();
					ieTvpChannelModeReportAmrV2Acs.Decode(frame, cursor, context);
					OptionalAmrV2AcsDownlink = ieTvpChannelModeReportAmrV2Acs;
				}
				else if (OptionalAmrV2AcsUplink == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 7u))
				{
					IeTvpChannelModeReportAmrV2Acs ieTvpChannelModeReportAmrV2Acs2 = new IeTvpChannelModeReportAmrV2Acs();
					ieTvpChannelModeReportAmrV2Acs2.Decode(frame, cursor, context);
					OptionalAmrV2AcsUplink = ieTvpChannelModeReportAmrV2Acs2;
				}
				else if (OptionalDtmInformation == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 8u))
				{
					IeTvpChannelModeReportDtmInformation ieTvpChannelModeReportDtmInformation = new IeTvpChannelModeReportDtmInformation();
					ieTvpChannelModeReportDtmInformation.Decode(frame, cursor, context);
					OptionalDtmInformation = ieTvpChannelModeReportDtmInformation;
				}
				else
				{
					result = true;
				}
			}
		}
	}
}
