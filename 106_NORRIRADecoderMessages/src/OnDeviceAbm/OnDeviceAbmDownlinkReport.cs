using System;
using System.ComponentModel;
using System.CodeDom.Compiler;
using System.Runtime.CompilerServices;
using NORRIRA.Core;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.OnDeviceAbm
{
	[MessagePath("Mode Reports;OnDevice;ABM"), ParentMessage(new byte[] { (byte)17, (byte)4 }, typeof(OnDeviceAbmMessage)), GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable, DisplayName("ABM Downlink Report"), Message(MessageIdentity.ABM_DOWNLINK_REPORT_13)]
	public class OnDeviceAbmDownlinkReport : OnDeviceAbmMessage
	{
		[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagExtension1
		{
			[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
			public class TagExtension2
			{
				private IeShowRemainingBits m_unhandledPayload;
				public IeShowRemainingBits UnhandledPayload
				{
					get
					{
						return this.m_unhandledPayload;
					}
					internal set
					{
						this.m_unhandledPayload = value;
					}
				}
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					IeShowRemainingBits ieShowRemainingBits = new IeShowRemainingBits();
					ieShowRemainingBits.Decode(frame, cursor, context);
					this.UnhandledPayload = ieShowRemainingBits;
				}
			}
			private int m_oneWayDelayJitter;
			private uint m_usedBandwidth;
			private long m_uncompensatedOneWayDelay;
			private long m_estimatedClockOffset;
			private OnDeviceAbmDownlinkReport.TagExtension1.TagExtension2 m_optionalExtension2;
			public int OneWayDelayJitter
			{
				get
				{
					return this.m_oneWayDelayJitter;
				}
				internal set
				{
					this.m_oneWayDelayJitter = value;
				}
			}
			public uint UsedBandwidth
			{
				get
				{
					return this.m_usedBandwidth;
				}
				internal set
				{
					this.m_usedBandwidth = value;
				}
			}
			public long UncompensatedOneWayDelay
			{
				get
				{
					return this.m_uncompensatedOneWayDelay;
				}
				internal set
				{
					this.m_uncompensatedOneWayDelay = value;
				}
			}
			public long EstimatedClockOffset
			{
				get
				{
					return this.m_estimatedClockOffset;
				}
				internal set
				{
					this.m_estimatedClockOffset = value;
				}
			}
			public OnDeviceAbmDownlinkReport.TagExtension1.TagExtension2 OptionalExtension2
			{
				get
				{
					return this.m_optionalExtension2;
				}
				internal set
				{
					this.m_optionalExtension2 = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.OneWayDelayJitter = DataBitConverter.ToInt32LittleEndian(frame.Data, cursor);
				this.UsedBandwidth = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.UncompensatedOneWayDelay = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
				this.EstimatedClockOffset = DataBitConverter.ToInt64LittleEndian(frame.Data, cursor);
				if (cursor.BitsLeft > 0)
				{
					OnDeviceAbmDownlinkReport.TagExtension1.TagExtension2 tagExtension = new OnDeviceAbmDownlinkReport.TagExtension1.TagExtension2();
					tagExtension.Decode(frame, cursor, context);
					this.OptionalExtension2 = tagExtension;
				}
			}
		}
		private uint m_ueTimestamp;
		private byte m_targetServerId;
		private uint m_bandwidth;
		private uint m_numberOfExpectedPackets;
		private uint m_numberOfLostPackets;
		private uint m_measuredPacketDelay;
		private uint m_oneWayDelay;
		private uint m_serverDelay;
		private uint m_roundtripDelay;
		private AbmRadioAccessTechnology m_rat;
		private byte m_hopCount;
		private OnDeviceAbmDownlinkReport.TagExtension1 m_optionalExtension1;
		public uint UeTimestamp
		{
			get
			{
				return this.m_ueTimestamp;
			}
			internal set
			{
				this.m_ueTimestamp = value;
			}
		}
		public byte TargetServerId
		{
			get
			{
				return this.m_targetServerId;
			}
			internal set
			{
				this.m_targetServerId = value;
			}
		}
		public uint Bandwidth
		{
			get
			{
				return this.m_bandwidth;
			}
			internal set
			{
				this.m_bandwidth = value;
			}
		}
		public uint NumberOfExpectedPackets
		{
			get
			{
				return this.m_numberOfExpectedPackets;
			}
			internal set
			{
				this.m_numberOfExpectedPackets = value;
			}
		}
		public uint NumberOfLostPackets
		{
			get
			{
				return this.m_numberOfLostPackets;
			}
			internal set
			{
				this.m_numberOfLostPackets = value;
			}
		}
		public uint MeasuredPacketDelay
		{
			get
			{
				return this.m_measuredPacketDelay;
			}
			internal set
			{
				this.m_measuredPacketDelay = value;
			}
		}
		public uint OneWayDelay
		{
			get
			{
				return this.m_oneWayDelay;
			}
			internal set
			{
				this.m_oneWayDelay = value;
			}
		}
		public uint ServerDelay
		{
			get
			{
				return this.m_serverDelay;
			}
			internal set
			{
				this.m_serverDelay = value;
			}
		}
		public uint RoundtripDelay
		{
			get
			{
				return this.m_roundtripDelay;
			}
			internal set
			{
				this.m_roundtripDelay = value;
			}
		}
		public AbmRadioAccessTechnology Rat
		{
			get
			{
				return this.m_rat;
			}
			internal set
			{
				this.m_rat = value;
			}
		}
		public byte HopCount
		{
			get
			{
				return this.m_hopCount;
			}
			internal set
			{
				this.m_hopCount = value;
			}
		}
		public OnDeviceAbmDownlinkReport.TagExtension1 OptionalExtension1
		{
			get
			{
				return this.m_optionalExtension1;
			}
			internal set
			{
				this.m_optionalExtension1 = value;
			}
		}
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.UeTimestamp = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.TargetServerId = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.Bandwidth = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfExpectedPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.NumberOfLostPackets = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.MeasuredPacketDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.OneWayDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.ServerDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			this.RoundtripDelay = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			int rat = (int)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);
			this.Rat = (AbmRadioAccessTechnology)rat;
			this.HopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			if (cursor.BitsLeft >= 192)
			{
				OnDeviceAbmDownlinkReport.TagExtension1 tagExtension = new OnDeviceAbmDownlinkReport.TagExtension1();
				tagExtension.Decode(frame, cursor, context);
				this.OptionalExtension1 = tagExtension;
			}
		}
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(OnDeviceAbmDownlinkReport));
		}
		protected static Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new OnDeviceAbmDownlinkReport(identity, data);
		}
		protected OnDeviceAbmDownlinkReport(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}
	}
}
