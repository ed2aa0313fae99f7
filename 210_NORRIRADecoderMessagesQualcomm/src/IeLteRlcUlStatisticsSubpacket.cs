namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.L3;

	[System.Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeLteRlcUlStatisticsSubpacket
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement> m_logicalChannels;

		private byte m_numberOfLogicalChannels;

		private uint m_numberOfRlcUlErrorsThatOccurredDuringTheCurrentCall;

		public byte NumberOfLogicalChannels
		{
			get
			{
				return this.m_numberOfLogicalChannels;
			}
			internal set
			{
				this.m_numberOfLogicalChannels = value;
			}
		}

		public uint NumberOfRlcUlErrorsThatOccurredDuringTheCurrentCall
		{
			get
			{
				return this.m_numberOfRlcUlErrorsThatOccurredDuringTheCurrentCall;
			}
			internal set
			{
				this.m_numberOfRlcUlErrorsThatOccurredDuringTheCurrentCall = value;
			}
		}

		public System.Collections.ObjectModel.ReadOnlyCollection<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement> LogicalChannels
		{
			get
			{
				if (this.m_logicalChannels == null)
				{
					this.m_logicalChannels = new System.Collections.ObjectModel.ReadOnlyCollection<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement>(new System.Collections.Generic.List<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement>());
				}
				return this.m_logicalChannels;
			}
			internal set
			{
				this.m_logicalChannels = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SubPacketVersion)
		{
			this.NumberOfLogicalChannels = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.NumberOfRlcUlErrorsThatOccurredDuringTheCurrentCall = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
			int capacity = ((this.NumberOfLogicalChannels > 256) ?
				256 :
				this.NumberOfLogicalChannels);
			System.Collections.Generic.List<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement> list = new System.Collections.Generic.List<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement>(capacity);
			int index = 0;
			for (; ((index < 256) && (index < this.NumberOfLogicalChannels)); )
			{
				IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement element = new IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement();
				element.Decode(frame, cursor, context, this.NumberOfLogicalChannels);
				list.Add(element);
				index++;
			}
			this.LogicalChannels = new System.Collections.ObjectModel.ReadOnlyCollection<IeLteRlcUlStatisticsSubpacket.LogicalChannelsElement>(list);
		}

		[System.Serializable()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class LogicalChannelsElement
		{
			private byte m_radioBearerConfigurationIndex;

			private NORRIRA.Decoder.Messages.Qualcomm.LteRlcMode m_logicalChannelMode;

			private uint m_numberOfRlcReestablishmentDuringThisCall;

			private uint m_numberOfNewRlcDataPdusTransmitted;

			private uint m_numberOfNewDataPduBytesTransmittedIncludingRlcHeaders;

			private uint m_numberOfRlcSdusTransmitted;

			private uint m_numberOfRlcSduBytesTransmitted;

			private uint m_numberOfRlcControlPdusTransmitted;

			private uint m_numberOfRlcControlPduBytesTransmitted;

			private uint m_numberOfRlcPdusRetransmitted;

			private uint m_numberOfPduBytesRetransmitted;

			private uint m_numberOfControlPdusReceived;

			private uint m_numberOfCompleteRlcPduNacksReceived;

			private uint m_numberOfNacksForRlcSegmentsReceived;

			private uint m_numberOfInvalidControlPduReceived;

			private uint m_numberOfRlcPdusTransmittedWithPollBitSet;

			private uint m_numberOfTimesT_PollRetransmitTimerExpired;

			private uint m_numberOfNewRlcDataPdusTransmittedSinceLastRlcReestablishment;

			private uint m_numberOfNewDataPduBytesTransmittedSinceLastRlcReestablishment;

			private uint m_numberOfRlcSdusTransmittedSinceLastRlcReestablishment;

			private uint m_numberOfRlcSduBytesTransmittedSinceLastRlcReestablishment;

			private uint m_numberOfRlcControlPdusTransmittedSinceLastRlcReestablishment;

			private uint m_numberOfRlcControlPduBytesTransmittedSinceLastRlcReestablishment;

			private uint m_numberOfRlcPdusRetransmittedSinceLastRlcReestablishment;

			private uint m_numberOfPduBytesRetransmittedSinceLastRlcReestablishment;

			private uint m_numberOfControlPdusReceivedSinceLastRlcReestablishment;

			private uint m_numberOfCompleteRlcPduNacksReceivedSinceLastRlcReestablishment;

			private uint m_numberOfNacksDorRlcSegmentsReceivedSinceLastRlcReestablishment;

			private uint m_numberOfInvalidControlPduReceivedSinceLastRlcReesbablishment;

			private uint m_numberOfRlcPdusTransmittedWithPollBitSetSinceLastRlcReestablishment;

			private uint m_numberOfTimesT_PollRetransmitTimerExpiredSinceLastRlcReestablishment;

			public byte RadioBearerConfigurationIndex
			{
				get
				{
					return this.m_radioBearerConfigurationIndex;
				}
				internal set
				{
					this.m_radioBearerConfigurationIndex = value;
				}
			}

			public NORRIRA.Decoder.Messages.Qualcomm.LteRlcMode LogicalChannelMode
			{
				get
				{
					return this.m_logicalChannelMode;
				}
				internal set
				{
					this.m_logicalChannelMode = value;
				}
			}

			public uint NumberOfRlcReestablishmentDuringThisCall
			{
				get
				{
					return this.m_numberOfRlcReestablishmentDuringThisCall;
				}
				internal set
				{
					this.m_numberOfRlcReestablishmentDuringThisCall = value;
				}
			}

			public uint NumberOfNewRlcDataPdusTransmitted
			{
				get
				{
					return this.m_numberOfNewRlcDataPdusTransmitted;
				}
				internal set
				{
					this.m_numberOfNewRlcDataPdusTransmitted = value;
				}
			}

			public uint NumberOfNewDataPduBytesTransmittedIncludingRlcHeaders
			{
				get
				{
					unchecked
					{
						return this.m_numberOfNewDataPduBytesTransmittedIncludingRlcHeaders;
					}
				}
				internal set
				{
					this.m_numberOfNewDataPduBytesTransmittedIncludingRlcHeaders = value;
				}
			}

			public uint NumberOfRlcSdusTransmitted
			{
				get
				{
					return this.m_numberOfRlcSdusTransmitted;
				}
				internal set
				{
					this.m_numberOfRlcSdusTransmitted = value;
				}
			}

			public uint NumberOfRlcSduBytesTransmitted
			{
				get
				{
					return this.m_numberOfRlcSduBytesTransmitted;
				}
				internal set
				{
					this.m_numberOfRlcSduBytesTransmitted = value;
				}
			}

			public uint NumberOfRlcControlPdusTransmitted
			{
				get
				{
					return this.m_numberOfRlcControlPdusTransmitted;
				}
				internal set
				{
					this.m_numberOfRlcControlPdusTransmitted = value;
				}
			}

			public uint NumberOfRlcControlPduBytesTransmitted
			{
				get
				{
					return this.m_numberOfRlcControlPduBytesTransmitted;
				}
				internal set
				{
					this.m_numberOfRlcControlPduBytesTransmitted = value;
				}
			}

			public uint NumberOfRlcPdusRetransmitted
			{
				get
				{
					return this.m_numberOfRlcPdusRetransmitted;
				}
				internal set
				{
					this.m_numberOfRlcPdusRetransmitted = value;
				}
			}

			public uint NumberOfPduBytesRetransmitted
			{
				get
				{
					unchecked
					{
						return this.m_numberOfPduBytesRetransmitted;
					}
				}
				internal set
				{
					this.m_numberOfPduBytesRetransmitted = value;
				}
			}

			public uint NumberOfControlPdusReceived
			{
				get
				{
					return this.m_numberOfControlPdusReceived;
				}
				internal set
				{
					this.m_numberOfControlPdusReceived = value;
				}
			}

			public uint NumberOfCompleteRlcPduNacksReceived
			{
				get
				{
					return this.m_numberOfCompleteRlcPduNacksReceived;
				}
				internal set
				{
					this.m_numberOfCompleteRlcPduNacksReceived = value;
				}
			}

			public uint NumberOfNacksForRlcSegmentsReceived
			{
				get
				{
					unchecked
					{
						return this.m_numberOfNacksForRlcSegmentsReceived;
					}
				}
				internal set
				{
					this.m_numberOfNacksForRlcSegmentsReceived = value;
				}
			}

			public uint NumberOfInvalidControlPduReceived
			{
				get
				{
					return this.m_numberOfInvalidControlPduReceived;
				}
				internal set
				{
					this.m_numberOfInvalidControlPduReceived = value;
				}
			}

			public uint NumberOfRlcPdusTransmittedWithPollBitSet
			{
				get
				{
					return this.m_numberOfRlcPdusTransmittedWithPollBitSet;
				}
				internal set
				{
					this.m_numberOfRlcPdusTransmittedWithPollBitSet = value;
				}
			}

			public uint NumberOfTimesT_PollRetransmitTimerExpired
			{
				get
				{
					return this.m_numberOfTimesT_PollRetransmitTimerExpired;
				}
				internal set
				{
					this.m_numberOfTimesT_PollRetransmitTimerExpired = value;
				}
			}

			public uint NumberOfNewRlcDataPdusTransmittedSinceLastRlcReestablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfNewRlcDataPdusTransmittedSinceLastRlcReestablishment;
					}
				}
				internal set
				{
					this.m_numberOfNewRlcDataPdusTransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfNewDataPduBytesTransmittedSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfNewDataPduBytesTransmittedSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfNewDataPduBytesTransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfRlcSdusTransmittedSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfRlcSdusTransmittedSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfRlcSdusTransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfRlcSduBytesTransmittedSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfRlcSduBytesTransmittedSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfRlcSduBytesTransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfRlcControlPdusTransmittedSinceLastRlcReestablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfRlcControlPdusTransmittedSinceLastRlcReestablishment;
					}
				}
				internal set
				{
					this.m_numberOfRlcControlPdusTransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfRlcControlPduBytesTransmittedSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfRlcControlPduBytesTransmittedSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfRlcControlPduBytesTransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfRlcPdusRetransmittedSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfRlcPdusRetransmittedSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfRlcPdusRetransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfPduBytesRetransmittedSinceLastRlcReestablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfPduBytesRetransmittedSinceLastRlcReestablishment;
					}
				}
				internal set
				{
					this.m_numberOfPduBytesRetransmittedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfControlPdusReceivedSinceLastRlcReestablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfControlPdusReceivedSinceLastRlcReestablishment;
					}
				}
				internal set
				{
					this.m_numberOfControlPdusReceivedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfCompleteRlcPduNacksReceivedSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfCompleteRlcPduNacksReceivedSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfCompleteRlcPduNacksReceivedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfNacksDorRlcSegmentsReceivedSinceLastRlcReestablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfNacksDorRlcSegmentsReceivedSinceLastRlcReestablishment;
					}
				}
				internal set
				{
					this.m_numberOfNacksDorRlcSegmentsReceivedSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfInvalidControlPduReceivedSinceLastRlcReesbablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfInvalidControlPduReceivedSinceLastRlcReesbablishment;
					}
				}
				internal set
				{
					this.m_numberOfInvalidControlPduReceivedSinceLastRlcReesbablishment = value;
				}
			}

			public uint NumberOfRlcPdusTransmittedWithPollBitSetSinceLastRlcReestablishment
			{
				get
				{
					unchecked
					{
						return this.m_numberOfRlcPdusTransmittedWithPollBitSetSinceLastRlcReestablishment;
					}
				}
				internal set
				{
					this.m_numberOfRlcPdusTransmittedWithPollBitSetSinceLastRlcReestablishment = value;
				}
			}

			public uint NumberOfTimesT_PollRetransmitTimerExpiredSinceLastRlcReestablishment
			{
				get
				{
					return this.m_numberOfTimesT_PollRetransmitTimerExpiredSinceLastRlcReestablishment;
				}
				internal set
				{
					this.m_numberOfTimesT_PollRetransmitTimerExpiredSinceLastRlcReestablishment = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte NumberOfLogicalChannels)
			{
				this.RadioBearerConfigurationIndex = NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if ((this.RadioBearerConfigurationIndex > 34))
				{
					context.AddRangeFaultWarning("RadioBearerConfigurationIndex", this.RadioBearerConfigurationIndex, "9.2.17 in 3GPP TS 36.341", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
				this.LogicalChannelMode = ((NORRIRA.Decoder.Messages.Qualcomm.LteRlcMode)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8)));
				this.NumberOfRlcReestablishmentDuringThisCall = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfNewRlcDataPdusTransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfNewDataPduBytesTransmittedIncludingRlcHeaders = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfRlcSdusTransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfRlcSduBytesTransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfRlcControlPdusTransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfRlcControlPduBytesTransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfRlcPdusRetransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfPduBytesRetransmitted = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfControlPdusReceived = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfCompleteRlcPduNacksReceived = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfNacksForRlcSegmentsReceived = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfInvalidControlPduReceived = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfRlcPdusTransmittedWithPollBitSet = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfTimesT_PollRetransmitTimerExpired = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				cursor.Move(32);
				unchecked
				{
					this.NumberOfNewRlcDataPdusTransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfNewDataPduBytesTransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfRlcSdusTransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfRlcSduBytesTransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfRlcControlPdusTransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfRlcControlPduBytesTransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfRlcPdusRetransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfPduBytesRetransmittedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfControlPdusReceivedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfCompleteRlcPduNacksReceivedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				unchecked
				{
					this.NumberOfNacksDorRlcSegmentsReceivedSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfInvalidControlPduReceivedSinceLastRlcReesbablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
					this.NumberOfRlcPdusTransmittedWithPollBitSetSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				}
				this.NumberOfTimesT_PollRetransmitTimerExpiredSinceLastRlcReestablishment = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				cursor.Move(32);
			}
		}
	}
}
