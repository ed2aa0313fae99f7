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
		[Serializable]
		[Message(MessageIdentity.PDCP_SDU_STATS_REPORT)]
		[ParentMessage(new ushort[] { 3, 37 }, typeof(PritatroGeneralFormatMessage))]
		[DisplayName("PDCP SDU Statistics Report")]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class PritatroPdcpSduStatsReport : PritatroGeneralFormatMessage
		{
				[Serializable]
				[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public class NSAPIDataElement
				{
						public byte NSAPI
						{
							get
							{
								return m_nSAPI;
							}
							internal set
							{
								m_nSAPI = value;
							}
						}
						private byte		m_nSAPI;

						public byte ActFlag
						{
							get
							{
								return m_actFlag;
							}
							internal set
							{
								m_actFlag = value;
							}
						}
						private byte		m_actFlag;

						public uint TransmittedSDU
						{
							get
							{
								return m_transmittedSDU;
							}
							internal set
							{
								m_transmittedSDU = value;
							}
						}
						private uint		m_transmittedSDU;

						public uint TransmittedBytes
						{
							get
							{
								return m_transmittedBytes;
							}
							internal set
							{
								m_transmittedBytes = value;
							}
						}
						private uint		m_transmittedBytes;

						public uint ReceivedSDU
						{
							get
							{
								return m_receivedSDU;
							}
							internal set
							{
								m_receivedSDU = value;
							}
						}
						private uint		m_receivedSDU;

						public uint ReceivedBytes
						{
							get
							{
								return m_receivedBytes;
							}
							internal set
							{
								m_receivedBytes = value;
							}
						}
						private uint		m_receivedBytes;

						public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
						{
							NSAPI = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
							ActFlag = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
							if (ActFlag > 1)
							{
									context.AddRangeFaultWarning("PdcpSduStatsReport.ActFlag", ActFlag, "Bit field exceeds range 0 to 1", cursor.BitPosition - 8, cursor.BitPosition - 1);
							}
							cursor.Move(16);
							TransmittedSDU = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
							TransmittedBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
							ReceivedSDU = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
							ReceivedBytes = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 32);
						}

						public NSAPIDataElement()
						{
						}
				}
				public ushort NoOfNSAPI
				{
						get
						{
								return m_noOfNSAPI;
						}
						internal set
						{
								m_noOfNSAPI = value;
						}
				}
				private ushort		m_noOfNSAPI;

				public ReadOnlyCollection<NSAPIDataElement> NSAPIData
				{
					get
					{
						if (m_nSAPIData == null)
						{
								m_nSAPIData = new ReadOnlyCollection<NSAPIDataElement>(new List<NSAPIDataElement>());
						}
						return m_nSAPIData;
					}
					internal set
					{
						m_nSAPIData = value;
					}
				}
				private ReadOnlyCollection<NSAPIDataElement> m_nSAPIData;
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
				private IeStopSyncPattern		m_stopSyncPattern;

				protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
				{
						base.DecodeMessage(frame, cursor, context);
						NoOfNSAPI = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
						cursor.Move(16);
						List<NSAPIDataElement> list = new List<NSAPIDataElement>(11);
						for (int i = 0; i < 11; i++)
						{
								NSAPIDataElement nSAPIDataElement = new NSAPIDataElement();
								nSAPIDataElement.Decode(frame, cursor, context);
								list.Add(nSAPIDataElement);
						}
						NSAPIData = new ReadOnlyCollection<NSAPIDataElement>(list);
						IeStopSyncPattern ieStopSyncPattern = new IeStopSyncPattern();
						ieStopSyncPattern.Decode(frame, cursor, context);
						stopSyncPattern = ieStopSyncPattern;
				}
				protected PritatroPdcpSduStatsReport(MessageIdentity identity, Frame data)
					: base(identity, data)
				{
				}
				protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
				{
						return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroPdcpSduStatsReport));
				}
				protected static Message CreateMessage(MessageIdentity identity, Frame data)
				{
						return new PritatroPdcpSduStatsReport(identity, data);
				}
		}
}
