using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeLteGsmSchDecode
	{
		private IeLteGsmSchDecode.TagVersion1 optionalVersion1;

		private IeLteGsmSchDecode.TagVersion2 optionalVersion2;

		private IeLteGsmSchDecode.TagVersion3 optionalVersion3;

		private NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE optionalUnknownVersion;

		public IeLteGsmSchDecode.TagVersion1 OptionalVersion1
		{
			get
			{
				return this.optionalVersion1;
			}
			internal set
			{
				this.optionalVersion1 = value;
			}
		}

		public IeLteGsmSchDecode.TagVersion2 OptionalVersion2
		{
			get
			{
				return this.optionalVersion2;
			}
			internal set
			{
				this.optionalVersion2 = value;
			}
		}

		public IeLteGsmSchDecode.TagVersion3 OptionalVersion3
		{
			get
			{
				return this.optionalVersion3;
			}
			internal set
			{
				this.optionalVersion3 = value;
			}
		}

		public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalUnknownVersion
		{
			get
			{
				return this.optionalUnknownVersion;
			}
			internal set
			{
				this.optionalUnknownVersion = value;
			}
		}

		public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context, byte SubpacketVersion)
		{
			bool flag = SubpacketVersion == 1;
			if (flag)
			{
				IeLteGsmSchDecode.TagVersion1 tagVersion = new IeLteGsmSchDecode.TagVersion1();
				tagVersion.Decode(frame, cursor, context);
				this.OptionalVersion1 = tagVersion;
			}
			else
			{
				bool flag2 = SubpacketVersion == 2;
				if (flag2)
				{
					IeLteGsmSchDecode.TagVersion2 tagVersion2 = new IeLteGsmSchDecode.TagVersion2();
					tagVersion2.Decode(frame, cursor, context);
					this.OptionalVersion2 = tagVersion2;
				}
				else
				{
					bool flag3 = SubpacketVersion == 3;
					if (flag3)
					{
						IeLteGsmSchDecode.TagVersion3 tagVersion3 = new IeLteGsmSchDecode.TagVersion3();
						tagVersion3.Decode(frame, cursor, context);
						this.OptionalVersion3 = tagVersion3;
					}
					else
					{
						NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE ieDummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
						ieDummyIE.Decode(frame, cursor, context);
						this.OptionalUnknownVersion = ieDummyIE;
					}
				}
			}
		}

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagVersion1
		{
			private uint gsmFrameNumber;

			private ushort lteSfn;

			private GsmBand gsmBand;

			private ushort arfcn;

			private ushort acqStartQsOffset;

			private byte schDecodeSuccesful;

			private byte bsicId;

			private IeQ_BsicVerification bsicVerification;

			private uint reducedFrameNumber;

			private short rssiDbmx16;

			private short snrEstimate;

			public uint GsmFrameNumber
			{
				get
				{
					return this.gsmFrameNumber;
				}
				internal set
				{
					this.gsmFrameNumber = value;
				}
			}

			public ushort LteSfn
			{
				get
				{
					return this.lteSfn;
				}
				internal set
				{
					this.lteSfn = value;
				}
			}

			public GsmBand GsmBand
			{
				get
				{
					return this.gsmBand;
				}
				internal set
				{
					this.gsmBand = value;
				}
			}

			public ushort Arfcn
			{
				get
				{
					return this.arfcn;
				}
				internal set
				{
					this.arfcn = value;
				}
			}

			public ushort AcqStartQsOffset
			{
				get
				{
					return this.acqStartQsOffset;
				}
				internal set
				{
					this.acqStartQsOffset = value;
				}
			}

			public byte SchDecodeSuccesful
			{
				get
				{
					return this.schDecodeSuccesful;
				}
				internal set
				{
					this.schDecodeSuccesful = value;
				}
			}

			public byte BsicId
			{
				get
				{
					return this.bsicId;
				}
				internal set
				{
					this.bsicId = value;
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

			public uint ReducedFrameNumber
			{
				get
				{
					return this.reducedFrameNumber;
				}
				internal set
				{
					this.reducedFrameNumber = value;
				}
			}

			public short RssiDbmx16
			{
				get
				{
					return this.rssiDbmx16;
				}
				internal set
				{
					this.rssiDbmx16 = value;
				}
			}

			public short SnrEstimate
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

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.GsmFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.LteSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				uint uInt32LittleEndian = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] array = new byte[2];
				NORRIRA.DataModel.Cursor cursor2 = new NORRIRA.DataModel.Cursor<byte>(16, true);
				array[0] = (byte)(uInt32LittleEndian >> 8 & 255u);
				array[1] = (byte)(uInt32LittleEndian & 255u);
				this.GsmBand = (GsmBand)((int)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4));
				this.Arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 12);
				this.AcqStartQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.SchDecodeSuccesful = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.BsicId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeQ_BsicVerification ieQ_BsicVerification = new IeQ_BsicVerification();
				ieQ_BsicVerification.Decode(frame, cursor, context);
				this.BsicVerification = ieQ_BsicVerification;
				cursor.Move(24);
				this.ReducedFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.RssiDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SnrEstimate = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion2
		{
			private uint gsmFrameNumber;

			private ushort lteSfn;

			private GsmBand gsmBand;

			private ushort arfcn;

			private ushort acqStartQsOffset;

			private byte schDecodeSuccesful;

			private byte bsicId;

			private IeQ_BsicVerification bsicVerification;

			private uint reducedFrameNumber;

			private short rssiDbmx16;

			private short snrEstimate;

			public uint GsmFrameNumber
			{
				get
				{
					return this.gsmFrameNumber;
				}
				internal set
				{
					this.gsmFrameNumber = value;
				}
			}

			public ushort LteSfn
			{
				get
				{
					return this.lteSfn;
				}
				internal set
				{
					this.lteSfn = value;
				}
			}

			public GsmBand GsmBand
			{
				get
				{
					return this.gsmBand;
				}
				internal set
				{
					this.gsmBand = value;
				}
			}

			public ushort Arfcn
			{
				get
				{
					return this.arfcn;
				}
				internal set
				{
					this.arfcn = value;
				}
			}

			public ushort AcqStartQsOffset
			{
				get
				{
					return this.acqStartQsOffset;
				}
				internal set
				{
					this.acqStartQsOffset = value;
				}
			}

			public byte SchDecodeSuccesful
			{
				get
				{
					return this.schDecodeSuccesful;
				}
				internal set
				{
					this.schDecodeSuccesful = value;
				}
			}

			public byte BsicId
			{
				get
				{
					return this.bsicId;
				}
				internal set
				{
					this.bsicId = value;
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

			public uint ReducedFrameNumber
			{
				get
				{
					return this.reducedFrameNumber;
				}
				internal set
				{
					this.reducedFrameNumber = value;
				}
			}

			public short RssiDbmx16
			{
				get
				{
					return this.rssiDbmx16;
				}
				internal set
				{
					this.rssiDbmx16 = value;
				}
			}

			public short SnrEstimate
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

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.GsmFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.LteSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				uint uInt32LittleEndian = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
				byte[] array = new byte[2];
				NORRIRA.DataModel.Cursor cursor2 = new NORRIRA.DataModel.Cursor<byte>(16, true);
				array[0] = (byte)(uInt32LittleEndian >> 8 & 255u);
				array[1] = (byte)(uInt32LittleEndian & 255u);
				this.GsmBand = (GsmBand)((int)DataBitConverter.ToUInt32BigEndian(array, cursor2, 4));
				this.Arfcn = (ushort)DataBitConverter.ToUInt32BigEndian(array, cursor2, 12);
				this.AcqStartQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.SchDecodeSuccesful = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.BsicId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeQ_BsicVerification ieQ_BsicVerification = new IeQ_BsicVerification();
				ieQ_BsicVerification.Decode(frame, cursor, context);
				this.BsicVerification = ieQ_BsicVerification;
				cursor.Move(24);
				this.ReducedFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.RssiDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SnrEstimate = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
		}

		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVersion3
		{
			private uint physicalAcqStartGfnOffset;

			private ushort physicalAcqStartQsOffset;

			private uint virtualAcqStartGfnOffset;

			private ushort virtualAcqStartQsOffset;

			private uint reducedFrameNumber;

			private byte schDecodeSuccesful;

			private IeQ_BsicVerification bsicVerification;

			private byte ncc;

			private byte bsicId;

			private ushort timingAdjustment;

			private short rssiDbmx16;

			private short snrEstimate;

			private byte showSpk;

			public uint PhysicalAcqStartGfnOffset
			{
				get
				{
					return this.physicalAcqStartGfnOffset;
				}
				internal set
				{
					this.physicalAcqStartGfnOffset = value;
				}
			}

			public ushort PhysicalAcqStartQsOffset
			{
				get
				{
					return this.physicalAcqStartQsOffset;
				}
				internal set
				{
					this.physicalAcqStartQsOffset = value;
				}
			}

			public uint VirtualAcqStartGfnOffset
			{
				get
				{
					return this.virtualAcqStartGfnOffset;
				}
				internal set
				{
					this.virtualAcqStartGfnOffset = value;
				}
			}

			public ushort VirtualAcqStartQsOffset
			{
				get
				{
					return this.virtualAcqStartQsOffset;
				}
				internal set
				{
					this.virtualAcqStartQsOffset = value;
				}
			}

			public uint ReducedFrameNumber
			{
				get
				{
					return this.reducedFrameNumber;
				}
				internal set
				{
					this.reducedFrameNumber = value;
				}
			}

			public byte SchDecodeSuccesful
			{
				get
				{
					return this.schDecodeSuccesful;
				}
				internal set
				{
					this.schDecodeSuccesful = value;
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

			public byte Ncc
			{
				get
				{
					return this.ncc;
				}
				internal set
				{
					this.ncc = value;
				}
			}

			public byte BsicId
			{
				get
				{
					return this.bsicId;
				}
				internal set
				{
					this.bsicId = value;
				}
			}

			public ushort TimingAdjustment
			{
				get
				{
					return this.timingAdjustment;
				}
				internal set
				{
					this.timingAdjustment = value;
				}
			}

			public short RssiDbmx16
			{
				get
				{
					return this.rssiDbmx16;
				}
				internal set
				{
					this.rssiDbmx16 = value;
				}
			}

			public short SnrEstimate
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

			public byte ShowSpk
			{
				get
				{
					return this.showSpk;
				}
				internal set
				{
					this.showSpk = value;
				}
			}

			public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
			{
				this.PhysicalAcqStartGfnOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.PhysicalAcqStartQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				cursor.Move(16);
				this.VirtualAcqStartGfnOffset = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.VirtualAcqStartQsOffset = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				cursor.Move(16);
				this.ReducedFrameNumber = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
				this.SchDecodeSuccesful = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				IeQ_BsicVerification ieQ_BsicVerification = new IeQ_BsicVerification();
				ieQ_BsicVerification.Decode(frame, cursor, context);
				this.BsicVerification = ieQ_BsicVerification;
				this.Ncc = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.BsicId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				this.TimingAdjustment = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				this.RssiDbmx16 = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.SnrEstimate = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.ShowSpk = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			}
		}
	}
}
