using System;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.Cdma;
using NORRIRA.DataModel;
using NORRIRA.Business;
using NORRIRA.Decoder.Messages.Internal;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGsmSchDecode
	{
		private byte gapStartCfn;
		private byte gapStartFrameNum;
		private ushort gapStartOffset;
		private ushort carrierArfcn;
		private byte gsmFrameNumSchDecoded;
		private ushort schBurstQsOffset;
		private byte schDecodedFrameNum;
		private IeQ_BsicVerification bsicVerification;
		private IeSchDecodeData schDecodeData;
		private short rssi_dBm_x16;
		private ushort toneQsOffset;
		private IeSnrEstimate snrEstimate;

		public byte GapStartCfn
		{
			get { return this.gapStartCfn; }
			internal set { this.gapStartCfn = value; }
		}
		public byte GapStartFrameNum
		{
			get
			{
				return this.gapStartFrameNum;
			}
			internal set
			{
				this.gapStartFrameNum = value;
			}
		}
		public ushort GapStartOffset
		{
			get
			{
				return this.gapStartOffset;
			}
			internal set
			{
				this.gapStartOffset = value;
			}
		}
		public ushort CarrierArfcn
		{
			get
			{
				return this.carrierArfcn;
			}
			internal set
			{
				this.carrierArfcn = value;
			}
		}
		public byte GsmFrameNumSchDecoded
		{
			get
			{
				return this.gsmFrameNumSchDecoded;
			}
			internal set
			{
				this.gsmFrameNumSchDecoded = value;
			}
		}
		public ushort SchBurstQsOffset
		{
			get
			{
				return this.schBurstQsOffset;
			}
			internal set
			{
				this.schBurstQsOffset = value;
			}
		}
		public byte SchDecodedFrameNum
		{
			get
			{
				return this.schDecodedFrameNum;
			}
			internal set
			{
				this.schDecodedFrameNum = value;
			}
		}
		public IeQ_BsicVerification BsicVerification
		{
			get
			{
				return this.bsicVerification;
			}
			internal set
			{
				this.bsicVerification = value;
			}
		}
		public IeSchDecodeData SchDecodeData
		{
			get { return this.schDecodeData; }
			internal set { this.schDecodeData = value; }
		}
		public short Rssi_dBm_x16
		{
			get
			{
				return this.rssi_dBm_x16;
			}
			internal set
			{
				this.rssi_dBm_x16 = value;
			}
		}
		public ushort ToneQsOffset
		{
			get
			{
				return this.toneQsOffset;
			}
			internal set
			{
				this.toneQsOffset = value;
			}
		}
		public IeSnrEstimate SnrEstimate
		{
			get
			{
				return this.snrEstimate;
			}
			internal set
			{
				this.snrEstimate = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.GapStartCfn = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.GapStartFrameNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.GapStartFrameNum > 50)
			{
				context.AddRangeFaultWarning("GapStartFrameNum", this.GapStartFrameNum, "Range -> 50", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			this.GapStartOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.CarrierArfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (this.CarrierArfcn > 1023)
			{
				context.AddRangeFaultWarning("CarrierArfcn", this.CarrierArfcn, "ArfcnBad", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			this.GsmFrameNumSchDecoded = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.SchBurstQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			this.SchDecodedFrameNum = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			IeQ_BsicVerification bsicVerification = new IeQ_BsicVerification();
			bsicVerification.Decode(frame, cursor, context);
			this.BsicVerification = bsicVerification;
			IeSchDecodeData schDecodeData = new IeSchDecodeData();
			schDecodeData.Decode(frame, cursor, context);
			this.SchDecodeData = schDecodeData;
			this.Rssi_dBm_x16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			this.ToneQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			IeSnrEstimate snrEstimate = new IeSnrEstimate();
			snrEstimate.Decode(frame, cursor, context);
			this.SnrEstimate = snrEstimate;
		}
	}
}
