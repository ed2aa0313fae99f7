using System;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Equipment.Frames.PCTEL;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable, MessageAttribute(MessageIdentity.PctelBchTopNDataMessage), ParentMessageAttribute(new ushort[] { 4627, 0 }, typeof(PctelMessage)), DisplayName("BCH/TopN Data Message")]
	public class PctelBchTopNDataMessage:PctelMessage
	{
		[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)"), Serializable]
		public class TagCORRECT
		{
			
			private UInt16 m_Length;
			private UInt16 m_SCAN_GENERAL_HEADER_ELEMENT_ID;
			private UInt16 m_SCAN_GENERAL_HEADER_ELEMENT_LENGTH;
			private UInt16 m_ScanNumber;
			private PctelBandCodes m_BandUsed;
			private PctelProtocolCodes m_ProtocolScanned;
			private IeDataMode m_dataMode;
			private UInt16 m_Channel;
			private byte m_ChannelStyle;
			private byte m_ReturnBlock;
			private byte m_LoopCount;
			private IeAbsoluteTimeInfo m_OptionalabsoluteTimeInfo;
			private IeBchTopNRspElement m_OptionalbchTopNRspElement;
			private IeBchTopNRspDataElement m_OptionalbchTopNRspDataElement;

			public UInt16 Length
			{
				get { return m_Length; } 
				internal set { m_Length = value; }
				}

				public UInt16 SCAN_GENERAL_HEADER_ELEMENT_ID
			{
				get { return m_SCAN_GENERAL_HEADER_ELEMENT_ID; } 
				internal set { m_SCAN_GENERAL_HEADER_ELEMENT_ID = value; }
				}

				public UInt16 SCAN_GENERAL_HEADER_ELEMENT_LENGTH
			{
				get { return m_SCAN_GENERAL_HEADER_ELEMENT_LENGTH; } 
				internal set { m_SCAN_GENERAL_HEADER_ELEMENT_LENGTH = value; }
				}

				public UInt16 ScanNumber
			{
				get { return m_ScanNumber; } 
				internal set { m_ScanNumber = value; }
				}

				public PctelBandCodes BandUsed
			{
				get { return m_BandUsed; } 
				internal set { m_BandUsed = value; }
				}

				public PctelProtocolCodes ProtocolScanned
			{
				get { return m_ProtocolScanned; } 
				internal set { m_ProtocolScanned = value; }
				}

				public IeDataMode dataMode
			{
				get { return m_dataMode; } 
				internal set { m_dataMode = value; }
				}

				public UInt16 Channel
			{
				get { return m_Channel; } 
				internal set { m_Channel = value; }
				}

				public byte ChannelStyle
			{
				get { return m_ChannelStyle; } 
				internal set { m_ChannelStyle = value; }
				}

				public byte ReturnBlock
			{
				get { return m_ReturnBlock; } 
				internal set { m_ReturnBlock = value; }
				}

				public byte LoopCount
			{
				get { return m_LoopCount; } 
				internal set { m_LoopCount = value; }
				}

				public IeAbsoluteTimeInfo OptionalabsoluteTimeInfo
			{
				get { return m_OptionalabsoluteTimeInfo; } 
				internal set { m_OptionalabsoluteTimeInfo = value; }
				}

				public IeBchTopNRspElement OptionalbchTopNRspElement
			{
				get { return m_OptionalbchTopNRspElement; } 
				internal set { m_OptionalbchTopNRspElement = value; }
				}

				public IeBchTopNRspDataElement OptionalbchTopNRspDataElement
			{
				get { return m_OptionalbchTopNRspDataElement; } 
				internal set { m_OptionalbchTopNRspDataElement = value; }
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					/* Ignore two reserved bytes */ 
					cursor.Move(16);
					Length = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					SCAN_GENERAL_HEADER_ELEMENT_ID = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					SCAN_GENERAL_HEADER_ELEMENT_LENGTH = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					BandUsed = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					ProtocolScanned = (PctelProtocolCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					IeDataMode dataMode = new IeDataMode();
					dataMode.Decode(frame, cursor, context, ProtocolScanned);
					this.dataMode = dataMode;
					Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					ReturnBlock = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
					/* Ignore unused bytes */ 
					cursor.Move(24);
					bool done = false;
					while (!done)
					{
						if (OptionalabsoluteTimeInfo == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0xc80))
						{
							IeAbsoluteTimeInfo absoluteTimeInfo = new IeAbsoluteTimeInfo(); 
							absoluteTimeInfo.Decode(frame, cursor, context); 
							OptionalabsoluteTimeInfo = absoluteTimeInfo;
							}
						else if (OptionalbchTopNRspElement == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x680))
						{
							IeBchTopNRspElement topNRspElement = new IeBchTopNRspElement(); 
							topNRspElement.Decode(frame, cursor, context); 
							OptionalbchTopNRspElement = topNRspElement;
							}
						else if (OptionalbchTopNRspDataElement == null && DataBitConverter.TryBitsBigEndian(frame.Data, cursor, 16, 0x700))
						{
							IeBchTopNRspDataElement topNRspDataElement = new IeBchTopNRspDataElement(); 
							topNRspDataElement.Decode(frame, cursor, context, dataMode.rawDataMode, ProtocolScanned); 
							OptionalbchTopNRspDataElement = topNRspDataElement;
							}
						else
							done = true;
						}
					}

			}

			private UInt16 m_Status;
			private TagCORRECT m_OptionalCORRECT;

			public PctelBchTopNDataMessage.TagCORRECT OptionalCORRECT
			{
				get { return m_OptionalCORRECT; } 
				internal set { m_OptionalCORRECT = value; }
				}

				public UInt16 Status
			{
				get { return m_Status; } 
				internal set { m_Status = value; }
				}

				protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
				{
					
					#region record message
						return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelBchTopNDataMessage));
						#endregion record message
						}

						protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
					{
						return new PctelBchTopNDataMessage(identity, data);
						}

						protected PctelBchTopNDataMessage(MessageIdentity identity, Frame data) : base(identity, data)
					{
						}

						protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
					{
						base.DecodeMessage(frame, cursor, context);
						Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor );
						if((Status == 0u) || ((Status >= 0x80 ) && (Status <= 0xFF)))
						{
							TagCORRECT oCORRECT = new TagCORRECT(); oCORRECT.Decode(frame,cursor, context); 
							OptionalCORRECT = oCORRECT;
							}
						}
						}
					}
