using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHsDecodeStatusSampleElementVersion11
	{
		private ushort rakeUnquantizedCqiX16;
		private ushort eqQiceUnquantizedCqiX16;
		private TrueBit scchAttempted;
		private TrueBit scchValid;
		private TrueBit dschCrcPass;
		private EnabledBit tdEarlyTermination;
		private IeHsDecodeStatusSampleElementVersion11_ScchInfo1 scchInfo1;
		private IeHsDecodeStatusSampleElementVersion11_ScchInfo2 optionalScchInfo2;
		private ushort? optionalFirmwareInterpretedTransportBlockSize;
		private byte iterations;
		private ushort minLlr;
		public ushort RakeUnquantizedCqi_x16
		{
			get
			{
				return this.rakeUnquantizedCqiX16;
			}
			internal set
			{
				this.rakeUnquantizedCqiX16 = value;
			}
		}

		public ushort EqQiceUnquantizedCqi_x16
		{
			get
			{
				return this.eqQiceUnquantizedCqiX16;
			}
			internal set
			{
				this.eqQiceUnquantizedCqiX16 = value;
			}
		}

		public TrueBit ScchAttempted
		{
			get
			{
				return this.scchAttempted;
			}
			internal set
			{
				this.scchAttempted = value;
			}
		}

		public TrueBit ScchValid
		{
			get
			{
				return this.scchValid;
			}
			internal set
			{
				this.scchValid = value;
			}
		}

		public TrueBit DschCrcPass
		{
			get
			{
				return this.dschCrcPass;
			}
			internal set
			{
				this.dschCrcPass = value;
			}
		}

		public EnabledBit TdEarlyTermination
		{
			get
			{
				return this.tdEarlyTermination;
			}
			internal set
			{
				this.tdEarlyTermination = value;
			}
		}

		public IeHsDecodeStatusSampleElementVersion11_ScchInfo1 ScchInfo1
		{
			get
			{
				return this.scchInfo1;
			}
			internal set
			{
				this.scchInfo1 = value;
			}
		}

		public IeHsDecodeStatusSampleElementVersion11_ScchInfo2 OptionalScchInfo2
		{
			get
			{
				return this.optionalScchInfo2;
			}
			internal set
			{
				this.optionalScchInfo2 = value;
			}
		}

		public ushort? OptionalFirmwareInterpretedTransportBlockSize
		{
			get
			{
				return this.optionalFirmwareInterpretedTransportBlockSize;
			}
			internal set
			{
				this.optionalFirmwareInterpretedTransportBlockSize = value;
			}
		}

		public byte Iterations
		{
			get
			{
				return this.iterations;
			}
			internal set
			{
				this.iterations = value;
			}
		}

		public ushort MinLLR
		{
			get
			{
				return this.minLlr;
			}
			internal set
			{
				this.minLlr = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			cursor.PushBitLimit(200);
			try
			{
				uint value = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
				byte[] data = new byte[4];
				Cursor cursor2 = new ReverseCursor(32, true);
				data[0] = (byte)((value >> 24) & 0xFFu);
				data[1] = (byte)((value >> 16) & 0xFFu);
				data[2] = (byte)((value >> 8) & 0xFFu);
				data[3] = (byte)(value & 0xFFu);
				RakeUnquantizedCqi_x16 = (ushort)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 10));
				EqQiceUnquantizedCqi_x16 = (ushort)(DataBitConverter.ToUInt32BigEndian(data, cursor2, 10));
				TrueBit trueBit = (TrueBit)((int)DataBitConverter.ToUInt32BigEndian(data, cursor2, 1));
				ScchAttempted = trueBit;
				TrueBit trueBit2 = (TrueBit)((int)DataBitConverter.ToUInt32BigEndian(data, cursor2, 1));
				ScchValid = trueBit2;
				TrueBit trueBit3 = (TrueBit)((int)DataBitConverter.ToUInt32BigEndian(data, cursor2, 1));
				DschCrcPass = trueBit3;
				cursor2.Move(4);
				EnabledBit enabledBit = (EnabledBit)((int)DataBitConverter.ToUInt32BigEndian(data, cursor2, 1));
				TdEarlyTermination = enabledBit;
				IeHsDecodeStatusSampleElementVersion11_ScchInfo1 ieHsDecodeStatusSampleElementVersion11_ScchInfo = new IeHsDecodeStatusSampleElementVersion11_ScchInfo1();
				DataFrame frame2 = new DataFrame(data, data.Length);
				ieHsDecodeStatusSampleElementVersion11_ScchInfo.Decode(frame2, cursor2, context, ScchValid);
				ScchInfo1 = ieHsDecodeStatusSampleElementVersion11_ScchInfo;
				if (ScchValid == TrueBit.True)
				{
					IeHsDecodeStatusSampleElementVersion11_ScchInfo2 optionalScchInfo = new IeHsDecodeStatusSampleElementVersion11_ScchInfo2();
					optionalScchInfo.Decode(frame, cursor, context, ScchInfo1);
					OptionalScchInfo2 = optionalScchInfo;
					OptionalFirmwareInterpretedTransportBlockSize = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				}
				else
				{
					cursor.Move(48);
				}
				if (TdEarlyTermination == EnabledBit.Enabled)
				{
					uint value2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
					byte[] data2 = new byte[2];
					cursor2 = new ReverseCursor(16, true);
					data2[0] = (byte)((value2 >> 8) & 0xFFu);
					data2[1] = (byte)(value2 & 0xFFu);
					Iterations = (byte)(DataBitConverter.ToUInt32BigEndian(data2, cursor2, 4));
					MinLLR = (ushort)(DataBitConverter.ToUInt32BigEndian(data2, cursor2, 12));
				}
				else
				{
					cursor.Move(16);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
		}

		public IeHsDecodeStatusSampleElementVersion11()
		{
		}
	}
}
