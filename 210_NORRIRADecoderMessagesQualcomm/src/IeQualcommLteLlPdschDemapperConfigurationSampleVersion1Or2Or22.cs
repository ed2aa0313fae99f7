using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.Data;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.Sip;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Messages.Cdma;
namespace NORRIRA.Decoder.Messages.Qualcomm
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeQualcommLteLlPdschDemapperConfigurationSampleVersion1Or2Or22
	{
		private ushort servingCellId;
		private byte subframeNumber;
		private ushort systemFrameNumber;
		private ushort pdschRntiId;
		private LtePdschRntiType pdschRntiType;
		private LteNumberOfTxAntennas numberOfTxAntennas;
		private LteNumberOfRxAntennas numberOfRxAntennas;
		private DemapperTransmissionSchemeVersion1 transmissionMode;
		private LteSpatialRank spatialRank;
		private ulong rbAllocationSlot0Rb0To63;
		private ulong rbAllocationSlot0Rb64To110;
		private ulong rbAllocationSlot1Rb0To63;
		private ulong rbAllocationSlot1Rb64To110;
		private FrequencySelectivePrecodingMatrixIndicator frequencySelectivePrecodingMatrixIndicator;
		private byte pmiIndex;
		private IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 optionalTransportBlockSizeVersion1;
		private IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 optionalTransportBlockSizeVersion22;
		public ushort ServingCellId
		{
			get
			{
				return this.servingCellId;
			}
			internal set
			{
				this.servingCellId = value;
			}
		}
		public byte SubframeNumber
		{
			get
			{
				return this.subframeNumber;
			}
			internal set
			{
				this.subframeNumber = value;
			}
		}
		public ushort SystemFrameNumber
		{
			get
			{
				return this.systemFrameNumber;
			}
			internal set
			{
				this.systemFrameNumber = value;
			}
		}
		public ushort PdschRntiId
		{
			get
			{
				return this.pdschRntiId;
			}
			internal set
			{
				this.pdschRntiId = value;
			}
		}
		public LtePdschRntiType PdschRntiType
		{
			get
			{
				return this.pdschRntiType;
			}
			internal set
			{
				this.pdschRntiType = value;
			}
		}
		public LteNumberOfTxAntennas NumberOfTxAntennas
		{
			get
			{
				return this.numberOfTxAntennas;
			}
			internal set
			{
				this.numberOfTxAntennas = value;
			}
		}
		public LteNumberOfRxAntennas NumberOfRxAntennas
		{
			get
			{
				return this.numberOfRxAntennas;
			}
			internal set
			{
				this.numberOfRxAntennas = value;
			}
		}
		public DemapperTransmissionSchemeVersion1 TransmissionMode
		{
			get
			{
				return this.transmissionMode;
			}
			internal set
			{
				this.transmissionMode = value;
			}
		}
		public LteSpatialRank SpatialRank
		{
			get
			{
				return this.spatialRank;
			}
			internal set
			{
				this.spatialRank = value;
			}
		}
		public ulong RbAllocationSlot0Rb0To63
		{
			get
			{
				return this.rbAllocationSlot0Rb0To63;
			}
			internal set
			{
				this.rbAllocationSlot0Rb0To63 = value;
			}
		}
		public ulong RbAllocationSlot0Rb64To110
		{
			get
			{
				return this.rbAllocationSlot0Rb64To110;
			}
			internal set
			{
				this.rbAllocationSlot0Rb64To110 = value;
			}
		}
		public ulong RbAllocationSlot1Rb0To63
		{
			get
			{
				return this.rbAllocationSlot1Rb0To63;
			}
			internal set
			{
				this.rbAllocationSlot1Rb0To63 = value;
			}
		}
		public ulong RbAllocationSlot1Rb64To110
		{
			get
			{
				return this.rbAllocationSlot1Rb64To110;
			}
			internal set
			{
				this.rbAllocationSlot1Rb64To110 = value;
			}
		}
		public FrequencySelectivePrecodingMatrixIndicator FrequencySelectivePrecodingMatrixIndicator
		{
			get
			{
				return this.frequencySelectivePrecodingMatrixIndicator;
			}
			internal set
			{
				this.frequencySelectivePrecodingMatrixIndicator = value;
			}
		}
		public byte PmiIndex
		{
			get
			{
				return this.pmiIndex;
			}
			internal set
			{
				this.pmiIndex = value;
			}
		}
		public IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 OptionalTransportBlockSizeVersion1
		{
			get
			{
				return this.optionalTransportBlockSizeVersion1;
			}
			internal set
			{
				this.optionalTransportBlockSizeVersion1 = value;
			}
		}
		public IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 OptionalTransportBlockSizeVersion22
		{
			get
			{
				return this.optionalTransportBlockSizeVersion22;
			}
			internal set
			{
				this.optionalTransportBlockSizeVersion22 = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte sampleVersion)
		{
			uint firstWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 24);
			byte[] firstBytes = new byte[3];
			Cursor firstCursor = new ReverseCursor(24, true);
			firstBytes[0] = (byte)(firstWord >> 16 & 255u);
			firstBytes[1] = (byte)(firstWord >> 8 & 255u);
			firstBytes[2] = (byte)(firstWord & 255u);
			this.ServingCellId = (ushort)DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 9);
			if (this.ServingCellId > 504)
			{
				context.AddRangeFaultWarning(Strings.Get("", 39383), this.ServingCellId, Strings.Get("", 45461), cursor.BitPosition - 9, cursor.BitPosition - 1);
			}
			this.SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 4);
			if (this.SubframeNumber > 9)
			{
				context.AddRangeFaultWarning(Strings.Get("", 17202), this.SubframeNumber, Strings.Get("", 1329), cursor.BitPosition - 4, cursor.BitPosition - 1);
			}
			this.SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 10);
			if (this.SystemFrameNumber > 1023)
			{
				context.AddRangeFaultWarning(Strings.Get("", 56934), this.SystemFrameNumber, Strings.Get("", 29197), cursor.BitPosition - 10, cursor.BitPosition - 1);
			}
			firstCursor.Move(1);
			this.PdschRntiId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			uint secondWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			byte[] secondBytes = new byte[2];
			Cursor secondCursor = new ReverseCursor(16, true);
			secondBytes[0] = (byte)(secondWord >> 8 & 255u);
			secondBytes[1] = (byte)(secondWord & 255u);
			int rntiType = (int)DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 4);
			this.PdschRntiType = (LtePdschRntiType)rntiType;
			secondCursor.Move(4);
			int txAntennas = (int)DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2);
			this.NumberOfTxAntennas = (LteNumberOfTxAntennas)txAntennas;
			int rxAntennas = (int)DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1);
			this.NumberOfRxAntennas = (LteNumberOfRxAntennas)rxAntennas;
			int transmissionScheme = (int)DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 3);
			this.TransmissionMode = (DemapperTransmissionSchemeVersion1)transmissionScheme;
			int rank = (int)DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2);
			this.SpatialRank = (LteSpatialRank)rank;
			cursor.PushBitLimit(128);
			try
			{
				this.RbAllocationSlot0Rb0To63 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				this.RbAllocationSlot0Rb64To110 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			cursor.PushBitLimit(128);
			try
			{
				this.RbAllocationSlot1Rb0To63 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
				this.RbAllocationSlot1Rb64To110 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			if (sampleVersion == 2)
			{
				cursor.Move(32);
			}
			uint thirdWord = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			byte[] thirdBytes = new byte[4];
			Cursor thirdCursor = new ReverseCursor(32, true);
			thirdBytes[0] = (byte)(thirdWord >> 24 & 255u);
			thirdBytes[1] = (byte)(thirdWord >> 16 & 255u);
			thirdBytes[2] = (byte)(thirdWord >> 8 & 255u);
			thirdBytes[3] = (byte)(thirdWord & 255u);
			thirdCursor.Move(1);
			int precodingIndicator = (int)DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 1);
			this.FrequencySelectivePrecodingMatrixIndicator = (FrequencySelectivePrecodingMatrixIndicator)precodingIndicator;
			thirdCursor.Move(2);
			this.PmiIndex = (byte)DataBitConverter.ToUInt32BigEndian(thirdBytes, thirdCursor, 4);
			thirdCursor.Move(24);
			if (sampleVersion == 1 || sampleVersion == 2)
			{
				IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2 transportBlockSizeVersion1Or2 = new IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion1Or2();
				transportBlockSizeVersion1Or2.Decode(frame, cursor, context, sampleVersion, this.NumberOfTxAntennas);
				this.OptionalTransportBlockSizeVersion1 = transportBlockSizeVersion1Or2;
				return;
			}
			if (sampleVersion == 22)
			{
				IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22 transportBlockSizeVersion22 = new IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22();
				transportBlockSizeVersion22.Decode(frame, cursor, context);
				this.OptionalTransportBlockSizeVersion22 = transportBlockSizeVersion22;
			}
		}
	}
}
