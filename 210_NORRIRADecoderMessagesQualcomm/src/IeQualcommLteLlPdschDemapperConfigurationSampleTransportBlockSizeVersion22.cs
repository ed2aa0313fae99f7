namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	
	[GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable]
	public class IeQualcommLteLlPdschDemapperConfigurationSampleTransportBlockSizeVersion22
	{
		private uint transportBlockSizeForStream0;
		private LtePdschModulationForStream modulationForStream0;
		private ushort trafficToPilotRatio_x256;
		private uint transportBlockSizeForStream1;
		private LtePdschModulationForStream modulationForStream1;
		private byte pb;
		private CarrierIndex carrierIndex;
		private TrueBit csiRsExists;
		private TrueBit zpCsiRsExists;
		private TrueBit csiRsSymbolSkipped;
		
		public uint TransportBlockSizeForStream0 {
			get { return this.transportBlockSizeForStream0; }
			internal set {
				this.transportBlockSizeForStream0 = value;
			}
		}
		public LtePdschModulationForStream ModulationForStream0 {
			get {
				return this.modulationForStream0;
			}
			internal set {
				this.modulationForStream0 = value;
			}
		}
		public ushort TrafficToPilotRatio_x256 {
			get { return this.trafficToPilotRatio_x256; }
			internal set { this.trafficToPilotRatio_x256 = value; }
		}
		public uint TransportBlockSizeForStream1 {
			get { return this.transportBlockSizeForStream1; }
			internal set {
				this.transportBlockSizeForStream1 = value;
			}
		}
		public LtePdschModulationForStream ModulationForStream1 {
			get {
				return this.modulationForStream1;
			}
			internal set {
				this.modulationForStream1 = value;
			}
		}
		public byte Pb {
			get { return this.pb; }
			internal set { this.pb = value; }
		}
		public CarrierIndex CarrierIndex {
			get { return this.carrierIndex; }
			internal set { this.carrierIndex = value; }
		}
		public TrueBit CsiRsExists {
			get { return this.csiRsExists; }
			internal set { this.csiRsExists = value; }
		}
		public TrueBit ZpCsiRsExists {
			get {
				return this.zpCsiRsExists;
			}
			internal set {
				this.zpCsiRsExists = value;
			}
		}
		public TrueBit CsiRsSymbolSkipped {
			get { return this.csiRsSymbolSkipped; }
			internal set {
				this.csiRsSymbolSkipped = value;
			}
		}
		
		public void Decode(NORRIRA.DataModel.DataFrame frame,
                           NORRIRA.DataModel.Cursor cursor,
                           NORRIRA.Decoder.Framework.DecoderContext context)
		{
			var firstWord = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			
			var firstBytes = new byte[4];
			firstBytes[0] = (byte)((firstWord >> 24) & 0xff);
			firstBytes[1] = (byte)((firstWord >> 16) & 0xff);
			firstBytes[2] = (byte)((firstWord >> 8) & 0xff);
			firstBytes[3] = (byte)(firstWord & 0xff);
			var firstCursor = new NORRIRA.DataModel.ReverseCursor(32, true);

			TransportBlockSizeForStream0 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 17);
			if (TransportBlockSizeForStream0 > 75376)
			{
				context.AddRangeFaultWarning("transport_block_size_for_stream_0_invalid", TransportBlockSizeForStream0, "transport_block_size_for_stream_0_invalid", cursor.BitPosition - 17, cursor.BitPosition - 1);
			}
			var modulation0 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 2);
			ModulationForStream0 = (LtePdschModulationForStream)modulation0;
			TrafficToPilotRatio_x256 = (ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(firstBytes, firstCursor, 12);

			firstCursor.Move(1);

			var secondWord = NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
			
			var secondBytes = new byte[4];
			var secondCursor = new NORRIRA.DataModel.ReverseCursor(32, true);
			secondBytes[0] = (byte)((secondWord >> 24) & 0xff);
			secondBytes[1] = (byte)((secondWord >> 16) & 0xff);
			
			secondBytes[2] = (byte)((secondWord >> 8) & 0xff);
			
			secondBytes[3] = (byte)(secondWord & 0xff);

			TransportBlockSizeForStream1 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 17);
			if (TransportBlockSizeForStream1 > 75376)
			{
				context.AddRangeFaultWarning("transport_block_size_for_stream_1_invalid", TransportBlockSizeForStream1, "transport_block_size_for_stream_1_invalid", cursor.BitPosition - 17, cursor.BitPosition - 1);
			}

			var modulation1 = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2);
			ModulationForStream1 = (LtePdschModulationForStream)modulation1;
			
			secondCursor.Move(4);
			
			Pb = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 2);
			var carrier = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 4);
			CarrierIndex = (CarrierIndex)carrier;
			var csiRs = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1);
			CsiRsExists = (TrueBit)csiRs;
			var zpCsiRs = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1);
			ZpCsiRsExists = (TrueBit)zpCsiRs;

			var symbolSkipped = NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(secondBytes, secondCursor, 1);
			CsiRsSymbolSkipped = (TrueBit)symbolSkipped;
		}
	}
}
