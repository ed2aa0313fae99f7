using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.HiSilicon;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeUePdpInfo
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PDPInfoListElement
		{
			private uint m_pdpId;

			private PdpType m_pdpType;

			private IeLength8AsciiString_8bit m_apn;

			private IeUePdpInfoIpInfo m_ipInfo;

			private IeUePdpInfoQoSInfo m_qoSInfo;

			public uint PdpId
			{
				internal set
				{
					m_pdpId = value;
				}
				get
				{
					return m_pdpId;
				}
			}

			public PdpType PdpType
			{
				internal set
				{
					m_pdpType = value;
				}
				get
				{
					return m_pdpType;
				}
			}

			public IeLength8AsciiString_8bit APN
			{
				internal set
				{
					m_apn = value;
				}
				get
				{
					return m_apn;
				}
			}

			public IeUePdpInfoIpInfo IpInfo
			{
				internal set
				{
					m_ipInfo = value;
				}
				get
				{
					return m_ipInfo;
				}
			}

			public IeUePdpInfoQoSInfo QoSInfo
			{
				internal set
				{
					m_qoSInfo = value;
				}
				get
				{
					return m_qoSInfo;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				PdpId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				PdpType = (PdpType)(int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
				cursor.Move(24);
				cursor.PushBitLimit(800);
				try
				{
					IeLength8AsciiString_8bit apn = new IeLength8AsciiString_8bit();
					apn.Decode(frame, cursor, context);
					APN = apn;
				}
				finally
				{
					cursor.PopBitLimit();
				}
				IeUePdpInfoIpInfo ipInfo = new IeUePdpInfoIpInfo();
				ipInfo.Decode(frame, cursor, context);
				IpInfo = ipInfo;
				IeUePdpInfoQoSInfo qoSInfo = new IeUePdpInfoQoSInfo();
				qoSInfo.Decode(frame, cursor, context);
				QoSInfo = qoSInfo;
			}
		}

		private ReadOnlyCollection<PDPInfoListElement> m_pDPInfoList;

		private uint m_activePdpNum;

		public uint ActivePdpNum
		{
			get
			{
				return m_activePdpNum;
			}
			internal set
			{
				m_activePdpNum = value;
			}
		}

		public ReadOnlyCollection<PDPInfoListElement> PDPInfoList
		{
			get
			{
				if (m_pDPInfoList == null)
				{
					m_pDPInfoList = new ReadOnlyCollection<PDPInfoListElement>(new List<PDPInfoListElement>());
				}
				return m_pDPInfoList;
			}
			internal set
			{
				m_pDPInfoList = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ActivePdpNum = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			if (ActivePdpNum > 8u)
			{
				context.AddRangeFaultWarning("", ActivePdpNum, "", cursor.BitPosition - 32, cursor.BitPosition - 1);
			}
			List<PDPInfoListElement> list = new List<PDPInfoListElement>(ActivePdpNum <= 8u ? (int)ActivePdpNum : 8);
			for (int i = 0; i < 8 && i < ActivePdpNum; i++)
			{
				PDPInfoListElement element = new PDPInfoListElement();
				element.Decode(frame, cursor, context);
				list.Add(element);
			}
			PDPInfoList = new ReadOnlyCollection<PDPInfoListElement>(list);
		}
	}
}
