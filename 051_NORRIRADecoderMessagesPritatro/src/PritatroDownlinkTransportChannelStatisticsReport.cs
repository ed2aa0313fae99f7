using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
		[Message(MessageIdentity.DOWNLINK_TRCH_STATS_REPORT)]
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[ParentMessage(new ushort[] { 3, 26 }, typeof(PritatroGeneralFormatMessage))]
		[DisplayName("Downlink Transport Channel Statistics Report")]
		public partial class PritatroDownlinkTransportChannelStatisticsReport : PritatroGeneralFormatMessage
		{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class TransportChannelsElement
				{
						public byte TrChId
						{
							get
							{
								return m_trChId;
							}
							internal set
							{
								m_trChId = value;
							}
						}
						private byte		m_trChId;

						public ushort NrOfErrorBlocks
						{
							get
							{
								return m_nrOfErrorBlocks;
							}
							internal set
							{
								m_nrOfErrorBlocks = value;
							}
						}
						private ushort		m_nrOfErrorBlocks;

						public ushort NrOfTrBlocks
						{
							get
							{
								return m_nrOfTrBlocks;
							}
							internal set
							{
								m_nrOfTrBlocks = value;
							}
						}
						private ushort		m_nrOfTrBlocks;

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							this.TrChId = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
							if (this.TrChId > 32)
							{
									context.AddRangeFaultWarning("DownlinkTrChStatsReport.TransportChannelId", this.TrChId, "Bit field exceeds range 0 to 32", cursor.BitPosition - 5, cursor.BitPosition - 1);
							}
							NrOfErrorBlocks = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
							if (NrOfErrorBlocks > 1023)
							{
									context.AddRangeFaultWarning("DownlinkTrChStatsReport.NumberOfErrorblocks", NrOfErrorBlocks, "Bit field exceeds range 0 to 1023", cursor.BitPosition - 11, cursor.BitPosition - 1);
							}
							NrOfTrBlocks = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						}

						public TransportChannelsElement()
						{
						}
				}
				private ReadOnlyCollection<TransportChannelsElement> m_transportChannels;
				protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
				{
						return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroDownlinkTransportChannelStatisticsReport));
				}
				protected static Message CreateMessage(MessageIdentity identity, Frame data)
				{
						return new PritatroDownlinkTransportChannelStatisticsReport(identity, data);
				}
				public byte TrChNumbers
				{
					get
					{
						return m_trChNumbers;
					}
					internal set
					{
						m_trChNumbers = value;
					}
				}
				private byte		m_trChNumbers;

				public byte TrChType
				{
					get
					{
						return m_trChType;
					}
					internal set
					{
						m_trChType = value;
					}
				}
				private byte		m_trChType;

				public ReadOnlyCollection<TransportChannelsElement> TransportChannels
				{
					get
					{
						if (m_transportChannels == null)
						{
								m_transportChannels = new ReadOnlyCollection<TransportChannelsElement>(new List<TransportChannelsElement>());
						}
						return m_transportChannels;
					}
					internal set
					{
						m_transportChannels = value;
					}
				}
				public IeStopSyncPattern stopSyncPattern
				{
					get
					{
						return m_stopSyncPattern;
					}
					internal set
					{
						m_stopSyncPattern = value;
					}
				}
				private IeStopSyncPattern	m_stopSyncPattern;

				protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
				{
						base.DecodeMessage(frame, cursor, context);
						TrChNumbers = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						if (TrChNumbers < 1 || TrChNumbers > 8)
						{
								context.AddRangeFaultWarning("DownlinkTrChStatsReport.NumberOfTrCh", TrChNumbers, "Bit field exceeds range 1 to 8", cursor.BitPosition - 8, cursor.BitPosition - 1);
						}
						TrChType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
						if (TrChType > 2)
						{
								context.AddRangeFaultWarning("DownlinkTrChStatsReport.TransportChannelType", TrChType, "Bit field exceeds range 0 to 2", cursor.BitPosition - 8, cursor.BitPosition - 1);
						}
						cursor.Move(16);
						cursor.PushBitLimit(TrChNumbers * 32);
						try
						{
								int capacity = (TrChNumbers > 8) ? 8 : TrChNumbers;
								List<TransportChannelsElement> list = new List<TransportChannelsElement>(capacity);
								for (int i = 0; i < 8; i++)
								{
										if (i < TrChNumbers)
										{
												TransportChannelsElement transportChannelsElement = new TransportChannelsElement();
												transportChannelsElement.Decode(frame, cursor, context);
												list.Add(transportChannelsElement);
												continue;
										}
										break;
								}
								TransportChannels = new ReadOnlyCollection<TransportChannelsElement>(list);
						}
						finally
						{
								cursor.PopBitLimit();
						}
						IeStopSyncPattern ieStopSyncPattern = new IeStopSyncPattern();
						ieStopSyncPattern.Decode(frame, cursor, context);
						stopSyncPattern = ieStopSyncPattern;
				}
		}
}
