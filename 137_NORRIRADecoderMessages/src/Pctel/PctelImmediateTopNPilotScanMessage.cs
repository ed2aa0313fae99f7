using System;
using System.ComponentModel;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Core;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.Business;
using NORRIRA.Equipment.Frames.PCTEL;
using NORRIRA.Decoder.Messages.Pctel;

namespace NORRIRA.Decoder.Messages.Pctel
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Message(MessageIdentity.PCTEL_IMMEDIATE_TOPN_PILOT_SCAN)]
	[ParentMessage(new ushort[] {520, 0}, typeof(PctelMessage))]
	[DisplayName("Immediate Top N Pilot Scan Message")]
	public class PctelImmediateTopNPilotScanMessage : PctelMessage
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagCORRECT
		{

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagEVDO_SCAN
			{

				private byte _CorrelationTaps_EVDO;

				public byte CorrelationTaps_EVDO
				{
					get
					{
						return this._CorrelationTaps_EVDO;
					}

					internal set
					{
						this._CorrelationTaps_EVDO = value;
					}
				}

				public TagEVDO_SCAN()
				{
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					this.CorrelationTaps_EVDO = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}

			}

			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagNOT_EVDO_SCAN
			{

				private byte _TimeOffsetMode;
				private byte _PrioMode;
				private byte _HSMode;
				private byte _CorrelationTaps;

				public byte TimeOffsetMode
				{
					get
					{
						return this._TimeOffsetMode;
					}

					internal set
					{
						this._TimeOffsetMode = value;
					}
				}

				public byte PrioMode
				{
					get
					{
						return this._PrioMode;
					}

					internal set
					{
						this._PrioMode = value;
					}
				}

				public byte HSMode
				{
					get
					{
						return this._HSMode;
					}

					internal set
					{
						this._HSMode = value;
					}
				}

				public byte CorrelationTaps
				{
					get
					{
						return this._CorrelationTaps;
					}

					internal set
					{
						this._CorrelationTaps = value;
					}
				}

				public TagNOT_EVDO_SCAN()
				{
				}

				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					cursor.Move(2);
					this.TimeOffsetMode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.PrioMode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.HSMode = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
					this.CorrelationTaps = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				}

			}


			private PctelBandCodes _BandUsed;
			private PctelProtocolCodes _ProtocolScanned;
			private IeDataMode _dataMode;
			private ushort _Channel;
			private byte _ChannelStyle;
			private byte _TimeOffset;
			private TagEVDO_SCAN _OptionalEVDO_SCAN;
			private TagNOT_EVDO_SCAN _OptionalNOT_EVDO_SCAN;
			private byte _TimingMode;
			private IePctelChipWindowSize _chipWindowSize;
			private short _Io_x100;
			private ushort _NofDataBlocksReturned;
			private ushort _DataBlockLength;
			private IeDtiPilotScanDataArray _OptionalScanData;

			public PctelBandCodes BandUsed
			{
				get
				{
					return this._BandUsed;
				}

				internal set
				{
					this._BandUsed = value;
				}
			}

			public PctelProtocolCodes ProtocolScanned
			{
				get
				{
					return this._ProtocolScanned;
				}

				internal set
				{
					this._ProtocolScanned = value;
				}
			}

			public IeDataMode dataMode
			{
				get
				{
					return this._dataMode;
				}

				internal set
				{
					this._dataMode = value;
				}
			}

			public ushort Channel
			{
				get
				{
					return this._Channel;
				}

				internal set
				{
					this._Channel = value;
				}
			}

			public byte ChannelStyle
			{
				get
				{
					return this._ChannelStyle;
				}

				internal set
				{
					this._ChannelStyle = value;
				}
			}

			public byte TimeOffset
			{
				get
				{
					return this._TimeOffset;
				}

				internal set
				{
					this._TimeOffset = value;
				}
			}

			public TagEVDO_SCAN OptionalEVDO_SCAN
			{
				get
				{
					return this._OptionalEVDO_SCAN;
				}

				internal set
				{
					this._OptionalEVDO_SCAN = value;
				}
			}

			public TagNOT_EVDO_SCAN OptionalNOT_EVDO_SCAN
			{
				get
				{
					return this._OptionalNOT_EVDO_SCAN;
				}

				internal set
				{
					this._OptionalNOT_EVDO_SCAN = value;
				}
			}

			public byte TimingMode
			{
				get
				{
					return this._TimingMode;
				}

				internal set
				{
					this._TimingMode = value;
				}
			}

			public IePctelChipWindowSize chipWindowSize
			{
				get
				{
					return this._chipWindowSize;
				}

				internal set
				{
					this._chipWindowSize = value;
				}
			}

			public short Io_x100
			{
				get
				{
					return this._Io_x100;
				}

				internal set
				{
					this._Io_x100 = value;
				}
			}

			public ushort NofDataBlocksReturned
			{
				get
				{
					return this._NofDataBlocksReturned;
				}

				internal set
				{
					this._NofDataBlocksReturned = value;
				}
			}

			public ushort DataBlockLength
			{
				get
				{
					return this._DataBlockLength;
				}

				internal set
				{
					this._DataBlockLength = value;
				}
			}

			public IeDtiPilotScanDataArray OptionalScanData
			{
				get
				{
					return this._OptionalScanData;
				}

				internal set
				{
					this._OptionalScanData = value;
				}
			}

			public TagCORRECT()
			{
			}

			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				uint CORRECT_0;
				uint CORRECT_1;
				TagEVDO_SCAN CORRECT_2;
				TagNOT_EVDO_SCAN CORRECT_3;
				IePctelChipWindowSize CORRECT_4;
				IeDtiPilotScanDataArray CORRECT_5;
				CORRECT_0 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				this.BandUsed = (PctelBandCodes) (CORRECT_0);
				CORRECT_1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				this.ProtocolScanned = (PctelProtocolCodes) (CORRECT_1);
				this.dataMode = new IeDataMode();
				this.dataMode.Decode(frame, cursor, context, this.ProtocolScanned);
				this.Channel = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.ChannelStyle = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				this.TimeOffset = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.ProtocolScanned == PctelProtocolCodes.Is856Evdo)
				{
					CORRECT_2 = new TagEVDO_SCAN();
					CORRECT_2.Decode(frame, cursor, context);
					this.OptionalEVDO_SCAN = CORRECT_2;
				}
				else
				{
					CORRECT_3 = new TagNOT_EVDO_SCAN();
					CORRECT_3.Decode(frame, cursor, context);
					this.OptionalNOT_EVDO_SCAN = CORRECT_3;
				}

				this.TimingMode = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
				if (this.TimingMode > 2)
				{
					context.AddRangeFaultWarning("TimingMode", this.TimingMode, "Only values 0-2 allowed", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}

				CORRECT_4 = new IePctelChipWindowSize();
				CORRECT_4.Decode(frame, cursor, context, this.ProtocolScanned);
				this.chipWindowSize = CORRECT_4;
				this.Io_x100 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.NofDataBlocksReturned = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if (this.NofDataBlocksReturned > 32)
				{
					context.AddRangeFaultWarning("NofDataBlocksReturned", this.NofDataBlocksReturned, "Must be maximum the value 32", cursor.BitPosition - 16, cursor.BitPosition - 1);
				}

				this.DataBlockLength = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				if ((this.dataMode.rawDataMode & 0xfc00) == 0 && this.DataBlockLength <= 16)
				{
					CORRECT_5 = new IeDtiPilotScanDataArray();
					CORRECT_5.Decode(frame, cursor, context, this.NofDataBlocksReturned, this.dataMode.rawDataMode, this.ProtocolScanned);
					this.OptionalScanData = CORRECT_5;
				}
			}

		}




		private ushort _Status;
		private TagCORRECT _OptionalCORRECT;

		public ushort Status
		{
			get
			{
				return this._Status;
			}

			internal set
			{
				this._Status = value;
			}
		}

		public TagCORRECT OptionalCORRECT
		{
			get
			{
				return this._OptionalCORRECT;
			}

			internal set
			{
				this._OptionalCORRECT = value;
			}
		}

		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(PctelImmediateTopNPilotScanMessage));
		}

		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new PctelImmediateTopNPilotScanMessage(identity, data);
		}

		protected PctelImmediateTopNPilotScanMessage(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			TagCORRECT PctelImmediateTopNPilotScanMessage_2;
			base.DecodeMessage(frame, cursor, context);
			this.Status = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.Status == 0 || (this.Status > 127 && this.Status < 256))
			{
				PctelImmediateTopNPilotScanMessage_2 = new TagCORRECT();
				PctelImmediateTopNPilotScanMessage_2.Decode(frame, cursor, context);
				this.OptionalCORRECT = PctelImmediateTopNPilotScanMessage_2;
			}

		}

	}

}
