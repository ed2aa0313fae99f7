using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pctel
{
	#region PctelColorCodeControlChannelScan

	/// <summary/>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)34049)]
	[MessagePath("Mode Reports;PCTEL;GSM")]
	[DisplayName("Color Code And Control Channel Data Message")]
	[ParentMessage(new UInt16[] { (UInt16)4610, (UInt16)0 }, typeof(NORRIRA.Decoder.Messages.Pctel.PctelMessage))]
	public class PctelColorCodeControlChannelScan : PctelMessage
	{
		/// <returns/>
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelColorCodeControlChannelScan));
		}

		/// <returns/>
		protected static NORRIRA.DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelColorCodeControlChannelScan(identity, data);
		}

		/// <summary/>
		protected PctelColorCodeControlChannelScan(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		/// <summary/>
		private UInt16 m_status;

		/// <summary/>
		private TagCORRECT m_optionalCORRECT;

		/// <summary/>
		public UInt16 Status
		{
			get
			{
				return m_status;
			}

			internal set
			{
				m_status = value;
			}
		}

		/// <summary/>
		public TagCORRECT OptionalCORRECT
		{
			get
			{
				return m_optionalCORRECT;
			}

			internal set
			{
				m_optionalCORRECT = value;
			}
		}

		/// <summary/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (Status == 0 || (Status > 127 && Status < 256))
			{
				// Scope for OptionalCORRECT variable used multiple times.
				{
					TagCORRECT tempOptionalCORRECT = new TagCORRECT();
					tempOptionalCORRECT.Decode(frame, cursor, context);
					OptionalCORRECT = tempOptionalCORRECT;
				}
			}
		}

		/// <summary/>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{
			/// <summary/>
			private byte m_loopCount;

			/// <summary/>
			private byte m_outputMode;

			/// <summary/>
			private UInt16 m_scanNumber;

			/// <summary/>
			private PctelBandCodes m_bandUsed;

			/// <summary/>
			private PctelProtocolCodes m_protocolScanned;

			/// <summary/>
			private UInt16 m_dataMode;

			/// <summary/>
			private Int16 m_rssiThreshold_x100;

			/// <summary/>
			private UInt16 m_controlChannelMessages;

			/// <summary/>
			private byte m_multipleColorCode;

			/// <summary/>
			private byte m_collectionMode;

			/// <summary/>
			private byte m_noOfUniqueChannelsReturned;

			/// <summary/>
			private byte m_noOfChannelsReturned;

			/// <summary/>
			private IeDtiGsmScanDataArray m_optionalscanData;

			/// <summary/>
			public byte LoopCount
			{
				get
				{
					return m_loopCount;
				}

				internal set
				{
					m_loopCount = value;
				}
			}

			/// <summary/>
			public byte OutputMode
			{
				get
				{
					return m_outputMode;
				}

				internal set
				{
					m_outputMode = value;
				}
			}

			/// <summary/>
			public UInt16 ScanNumber
			{
				get
				{
					return m_scanNumber;
				}

				internal set
				{
					m_scanNumber = value;
				}
			}

			/// <summary/>
			public PctelBandCodes BandUsed
			{
				get
				{
					return m_bandUsed;
				}

				internal set
				{
					m_bandUsed = value;
				}
			}

			/// <summary/>
			public PctelProtocolCodes ProtocolScanned
			{
				get
				{
					return m_protocolScanned;
				}

				internal set
				{
					m_protocolScanned = value;
				}
			}

			/// <summary/>
			public UInt16 DataMode
			{
				get
				{
					return m_dataMode;
				}

				internal set
				{
					m_dataMode = value;
				}
			}

			/// <summary/>
			public Int16 RssiThreshold_x100
			{
				get
				{
					return m_rssiThreshold_x100;
				}

				internal set
				{
					m_rssiThreshold_x100 = value;
				}
			}

			/// <summary/>
			public UInt16 ControlChannelMessages
			{
				get
				{
					return m_controlChannelMessages;
				}

				internal set
				{
					m_controlChannelMessages = value;
				}
			}

			/// <summary/>
			public byte MultipleColorCode
			{
				get
				{
					return m_multipleColorCode;
				}

				internal set
				{
					m_multipleColorCode = value;
				}
			}

			/// <summary/>
			public byte CollectionMode
			{
				get
				{
					return m_collectionMode;
				}

				internal set
				{
					m_collectionMode = value;
				}
			}

			/// <summary/>
			public byte NoOfUniqueChannelsReturned
			{
				get
				{
					return m_noOfUniqueChannelsReturned;
				}

				internal set
				{
					m_noOfUniqueChannelsReturned = value;
				}
			}

			/// <summary/>
			public byte NoOfChannelsReturned
			{
				get
				{
					return m_noOfChannelsReturned;
				}

				internal set
				{
					m_noOfChannelsReturned = value;
				}
			}

			/// <summary/>
			public IeDtiGsmScanDataArray OptionalscanData
			{
				get
				{
					return m_optionalscanData;
				}

				internal set
				{
					m_optionalscanData = value;
				}
			}

			/// <summary/>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				LoopCount = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				OutputMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				ScanNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// Cast from integral to 32-bits enum type.
				PctelBandCodes temp = (PctelBandCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				BandUsed = temp;
				// Cast from integral to 32-bits enum type.
				PctelProtocolCodes temp1 = (PctelProtocolCodes)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				ProtocolScanned = temp1;
				DataMode = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				RssiThreshold_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				ControlChannelMessages = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				MultipleColorCode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				CollectionMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				cursor.Move(64);
				cursor.Move(8);
				NoOfUniqueChannelsReturned = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				NoOfChannelsReturned = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				cursor.Move(8);
				// Scope for optionalscanData variable used multiple times.
				if ((DataMode & 2) != 0)
				{
					IeDtiGsmScanDataArray tempOptionalscanData = new IeDtiGsmScanDataArray();
					tempOptionalscanData.Decode(frame, cursor, context, NoOfChannelsReturned, DataMode);
					OptionalscanData = tempOptionalscanData;
				}
			}
		}
	}

	#endregion // PctelColorCodeControlChannelScan
}
