using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.BraneNia
{

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMTR_Scan_PlatformfoundIe
{
		private byte m_ieiLength;

		private IeFrequencyProgressIE m_progress;

		private uint m_networkId;

		private uint m_platformId;

		private IeAsciiString_8bit m_networkName;

		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}

		public IeFrequencyProgressIE Progress
		{
			get
			{
				return m_progress;
			}
			internal set
			{
				m_progress = value;
			}
		}

		public uint NetworkID
		{
			get
			{
				return m_networkId;
			}
			internal set
			{
				m_networkId = value;
			}
		}

		public uint PlatformID
		{
			get
			{
				return m_platformId;
			}
			internal set
			{
				m_platformId = value;
			}
		}

		public IeAsciiString_8bit NetworkName
		{
			get
			{
				return m_networkName;
			}
			internal set
			{
				m_networkName = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeFrequencyProgressIE ieFrequencyProgressIE = new IeFrequencyProgressIE();
			ieFrequencyProgressIE.Decode(frame, cursor, context);
			Progress = ieFrequencyProgressIE;
			NetworkID = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			PlatformID = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			IeAsciiString_8bit ieAsciiString_8bit = new IeAsciiString_8bit();
			ieAsciiString_8bit.Decode(frame, cursor, context, (ushort)(byte)(IeiLength - 13));
			NetworkName = ieAsciiString_8bit;
		}

		public IeMTR_Scan_PlatformfoundIe()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeBootstrappingStatus
	{
		private byte m_ieiLength;

		private byte m_bootstrappingState;

		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}

		public byte BootstrappingState
		{
			get
			{
				return m_bootstrappingState;
			}
			internal set
			{
				m_bootstrappingState = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeiLength < 1 || IeiLength > 1)
			{
				context.AddRangeFaultWarning("Value", IeiLength, "byte", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			BootstrappingState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeBootstrappingStatus()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRtpImsRx
	{
		private byte m_ieiLength;

		private byte m_sessionType;

		private byte m_mediaType;

		private ushort m_sequenceNo;

		private uint m_arrivalTime;

		private uint m_rtpTimeStamp;

		private uint m_ssrc;

		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}

		public byte SessionType
		{
			get
			{
				return m_sessionType;
			}
			internal set
			{
				m_sessionType = value;
			}
		}

		public byte MediaType
		{
			get
			{
				return m_mediaType;
			}
			internal set
			{
				m_mediaType = value;
			}
		}

		public ushort SequenceNo
		{
			get
			{
				return m_sequenceNo;
			}
			internal set
			{
				m_sequenceNo = value;
			}
		}

		public uint ArrivalTime
		{
			get
			{
				return m_arrivalTime;
			}
			internal set
			{
				m_arrivalTime = value;
			}
		}

		public uint RTPTimeStamp
		{
			get
			{
				return m_rtpTimeStamp;
			}
			internal set
			{
				m_rtpTimeStamp = value;
			}
		}

		public uint SSRC
		{
			get
			{
				return m_ssrc;
			}
			internal set
			{
				m_ssrc = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeiLength < 16 || IeiLength > 16)
			{
				context.AddRangeFaultWarning("Value", IeiLength, "byte", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			SessionType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			MediaType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			SequenceNo = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
			ArrivalTime = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			RTPTimeStamp = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			SSRC = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
		}

		public IeRtpImsRx()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeESGretrievalStatus
	{
		private byte m_ieiLength;

		private byte m_esgRetrievalState;

		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}

		public byte ESGretrievalState
		{
			get
			{
				return m_esgRetrievalState;
			}
			internal set
			{
				m_esgRetrievalState = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (IeiLength < 1 || IeiLength > 1)
			{
				context.AddRangeFaultWarning("Value", IeiLength, "byte", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			ESGretrievalState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}

		public IeESGretrievalStatus()
		{
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageIdentification.MessagePath("Debug;Mode Reports;BraneNia;Multimedia")]
	[MessageAttribute((MessageIdentity)21523)]
	[MessageIdentification.ParentMessage(115, typeof(TvpMessage))]
	[DisplayName("Player Stopped")]
	public class TvpPOnPlayerStoppedCause : TvpMessage
	{
		private byte m_data;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPOnPlayerStoppedCause));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPOnPlayerStoppedCause(identity, data);
		}

		protected TvpPOnPlayerStoppedCause(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte data
		{
			get
			{
				return m_data;
			}
			internal set
			{
				m_data = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageIdentification.ParentMessage(892, typeof(TvpMessage))]
	[MessageIdentification.MessagePath("Debug;Mode Reports;BraneNia;Multimedia")]
	[MessageAttribute((MessageIdentity)21527)]
	[DisplayName("MTSI MT Invite Success")]
	public class TvpPMtsiSessionOnMTInviteSuccess : TvpMessage
	{
		private byte m_data;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMtsiSessionOnMTInviteSuccess));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPMtsiSessionOnMTInviteSuccess(identity, data);
		}

		protected TvpPMtsiSessionOnMTInviteSuccess(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte data
		{
			get
			{
				return m_data;
			}
			internal set
			{
				m_data = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			data = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}

	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)21505)]
	[MessageIdentification.ParentMessage(975, typeof(TvpMessage))]
	[MessageIdentification.MessagePath("Debug;Mode Reports;BraneNia;Multimedia")]
	[DisplayName("MM Protocol SIP Session State")]
	public class TvpPMmProtocolSipSessionState : TvpMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class ContentsElement
		{
			private uint m_sessionId;

			private byte m_sipState;

			public uint SessionID
			{
				get
				{
					return m_sessionId;
				}
				internal set
				{
					m_sessionId = value;
				}
			}

			public byte SIPState
			{
				get
				{
					return m_sipState;
				}
				internal set
				{
					m_sipState = value;
				}
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				SessionID = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
				SIPState = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}

			public ContentsElement()
			{
			}
		}

		private ReadOnlyCollection<ContentsElement> m_contents;

		private byte m_iei;

		private byte m_ieiLength;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpPMmProtocolSipSessionState));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new TvpPMmProtocolSipSessionState(identity, data);
		}

		protected TvpPMmProtocolSipSessionState(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}

		public byte Iei
		{
			get
			{
				return m_iei;
			}
			internal set
			{
				m_iei = value;
			}
		}

		public byte IeiLength
		{
			get
			{
				return m_ieiLength;
			}
			internal set
			{
				m_ieiLength = value;
			}
		}

		public ReadOnlyCollection<ContentsElement> Contents
		{
			get
			{
				if (m_contents == null)
				{
					m_contents = new ReadOnlyCollection<ContentsElement>(new List<ContentsElement>());
				}
				return m_contents;
			}
			internal set
			{
				m_contents = value;
			}
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Iei = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (Iei > 0)
			{
				context.AddRangeFaultWarning("Number of occurencies", Iei, "n", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			IeiLength = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			List<ContentsElement> list = new List<ContentsElement>(128);
			for (int i = 0; i < 128 && cursor.BitsLeft > 39; i++)
			{
				ContentsElement contentsElement = new ContentsElement();
				contentsElement.Decode(frame, cursor, context);
				list.Add(contentsElement);
			}
			Contents = new ReadOnlyCollection<ContentsElement>(list);
		}
	}
}
