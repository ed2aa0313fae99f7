using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Core.IO;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Quavilor
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.UL2_RLC_UM_CHANNEL_STATISTICS_INFO_MESSAGE_TYPE_ID)]
	[DisplayName("UL2 RLC UM Channel Statistics Info Message")]
	[ParentMessage(new byte[]
	{
		4,
		51
	}, typeof(QuavilorMessage))]
	public class QuavilorUl2RlcUmChannelStatisticsInfoMessage : QuavilorMessage
	{
		private ReadOnlyCollection<IeUrlcUplinkUmInfo> m_urlcUplinkUmInfoList;

		private ReadOnlyCollection<IeUrlcDownlinkUmInfo> m_urlcsDownlinkUmInfoList;

		private IeTimestamp _Timestamp;

		private byte _NumberOfRbUplink;

		private byte _NumberOfRbDownlink;

		public IeTimestamp Timestamp
		{
			get
			{
				return _Timestamp;
			}
			internal set
			{
				_Timestamp = value;
			}
		}

		public byte NumberOfRbUplink
		{
			get
			{
				return _NumberOfRbUplink;
			}
			internal set
			{
				_NumberOfRbUplink = value;
			}
		}

		public byte NumberOfRbDownlink
		{
			get
			{
				return _NumberOfRbDownlink;
			}
			internal set
			{
				_NumberOfRbDownlink = value;
			}
		}

		public ReadOnlyCollection<IeUrlcUplinkUmInfo> UrlcUplinkUmInfoList
		{
			get
			{
				if (m_urlcUplinkUmInfoList == null)
				{
					m_urlcUplinkUmInfoList = new ReadOnlyCollection<IeUrlcUplinkUmInfo>(new List<IeUrlcUplinkUmInfo>());
				}
				return m_urlcUplinkUmInfoList;
			}
			internal set
			{
				m_urlcUplinkUmInfoList = value;
			}
		}

		public ReadOnlyCollection<IeUrlcDownlinkUmInfo> UrlcsDownlinkUmInfoList
		{
			get
			{
				if (m_urlcsDownlinkUmInfoList == null)
				{
					m_urlcsDownlinkUmInfoList = new ReadOnlyCollection<IeUrlcDownlinkUmInfo>(new List<IeUrlcDownlinkUmInfo>());
				}
				return m_urlcsDownlinkUmInfoList;
			}
			internal set
			{
				m_urlcsDownlinkUmInfoList = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeTimestamp eTimestamp = new IeTimestamp();
			eTimestamp.Decode(frame, cursor, context);
			Timestamp = eTimestamp;
			NumberOfRbUplink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			NumberOfRbDownlink = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit(1440);
			try
			{
				List<IeUrlcUplinkUmInfo> list = new List<IeUrlcUplinkUmInfo>((int)((NumberOfRbUplink > 256) ? 256 : NumberOfRbUplink));
				for (int i = 0; i < 256 && i < NumberOfRbUplink; i++)
				{
					IeUrlcUplinkUmInfo eUrlcUplinkUmInfo = new IeUrlcUplinkUmInfo();
					eUrlcUplinkUmInfo.Decode(frame, cursor, context);
					list.Add(eUrlcUplinkUmInfo);
				}
				UrlcUplinkUmInfoList = new ReadOnlyCollection<IeUrlcUplinkUmInfo>(list);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			List<IeUrlcDownlinkUmInfo> list2 = new List<IeUrlcDownlinkUmInfo>((int)((NumberOfRbDownlink > 256) ? 256 : NumberOfRbDownlink));
			for (int j = 0; j < 256 && j < NumberOfRbDownlink; j++)
			{
				IeUrlcDownlinkUmInfo eUrlcDownlinkUmInfo = new IeUrlcDownlinkUmInfo();
				eUrlcDownlinkUmInfo.Decode(frame, cursor, context);
				list2.Add(eUrlcDownlinkUmInfo);
			}
			UrlcsDownlinkUmInfoList = new ReadOnlyCollection<IeUrlcDownlinkUmInfo>(list2);
		}

		protected QuavilorUl2RlcUmChannelStatisticsInfoMessage(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new QuavilorUl2RlcUmChannelStatisticsInfoMessage(identity, data);
		}

		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(QuavilorUl2RlcUmChannelStatisticsInfoMessage));
		}
	}
}
