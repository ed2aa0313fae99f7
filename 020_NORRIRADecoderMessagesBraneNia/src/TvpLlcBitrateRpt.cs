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
	[DisplayName("LLC Throughput")]
	[Message((MessageIdentity)37145)]
	[ParentMessage(1178, typeof(TvpMessage))]
	[Serializable]
	public class TvpLlcBitrateRpt : TvpMessage
	{
		private IeLlcBitrateUl m_optionallbUl;
		private IeLlcBitrateDl m_optionallbDl;

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpLlcBitrateRpt));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpLlcBitrateRpt(identity, data);
		}

		protected TvpLlcBitrateRpt(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		public IeLlcBitrateUl OptionallbUl
		{
			get
			{
				return m_optionallbUl;
			}
			internal set
			{
				m_optionallbUl = value;
			}
		}

		public IeLlcBitrateDl OptionallbDl
		{
			get
			{
				return m_optionallbDl;
			}
			internal set
			{
				m_optionallbDl = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			bool flag = false;
			while (!flag)
			{
				if (OptionallbUl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 0u))
				{
					IeLlcBitrateUl ieLlcBitrateUl = new IeLlcBitrateUl();
					ieLlcBitrateUl.Decode(frame, cursor, context);
					OptionallbUl = ieLlcBitrateUl;
				}
				else if (OptionallbDl == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 8, 1u))
				{
					IeLlcBitrateDl ieLlcBitrateDl = new IeLlcBitrateDl();
					ieLlcBitrateDl.Decode(frame, cursor, context);
					OptionallbDl = ieLlcBitrateDl;
				}
				else
				{
					flag = true;
				}
			}
		}
	}
}
