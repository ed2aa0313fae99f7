namespace NORRIRA.Decoder.Messages.BraneNia {
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.ComponentModel;
	using System.Runtime.CompilerServices;
	using NORRIRA.Core;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using NORRIRA.IdentityRepository;
	
	[Message(MessageIdentity.TvpMeasureReport)]
	[ParentMessage(7, typeof(TvpPhyMessage))]
	[DisplayName("Measure Report")]
	[Serializable()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class TvpMeasureReport : TvpPhyMessage {
		
		private ReadOnlyCollection<FreqInfoListElement> m_freqInfoList;
		
		private ReadOnlyCollection<CellMeasurementsElement> m_cellMeasurements;
		
		private UInt16 m_signalSize;
		
		private UInt16 m_bitField;
		
		private UInt16 m_sfnCfnTimeStamp;
		
		private UInt16 m_numberOfFrequencies;
		
		protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context) {
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(TvpMeasureReport));
		}
		
		protected static Message CreateMessage(MessageIdentity identity, Frame data) {
			return new TvpMeasureReport(identity, data);
		}
		
		protected TvpMeasureReport(MessageIdentity identity, Frame data) : 
				base(identity, data) {
		}
		
		/// Signal Size
		public UInt16 SignalSize {
			get {
				return this.m_signalSize;
			}
			internal set {
				this.m_signalSize = value;
			}
		}
		
		public UInt16 BitField {
			get {
				return this.m_bitField;
			}
			internal set {
				this.m_bitField = value;
			}
		}
		
		public UInt16 SFN_CFN_TimeStamp {
			get {
				return this.m_sfnCfnTimeStamp;
			}
			internal set {
				this.m_sfnCfnTimeStamp = value;
			}
		}
		
		/// Number of Frequencies
		public UInt16 NumberOfFrequencies {
			get {
				return this.m_numberOfFrequencies;
			}
			internal set {
				this.m_numberOfFrequencies = value;
			}
		}
		
		public ReadOnlyCollection<FreqInfoListElement> FreqInfoList {
			get {
				if ((this.m_freqInfoList == null)) {
					this.m_freqInfoList = new ReadOnlyCollection<FreqInfoListElement>(new List<FreqInfoListElement>(0));
				}
				return this.m_freqInfoList;
			}
			internal set {
				this.m_freqInfoList = value;
			}
		}
		
		public ReadOnlyCollection<CellMeasurementsElement> CellMeasurements {
			get {
				if ((this.m_cellMeasurements == null)) {
					this.m_cellMeasurements = new ReadOnlyCollection<CellMeasurementsElement>(new List<CellMeasurementsElement>(0));
				}
				return this.m_cellMeasurements;
			}
			internal set {
				this.m_cellMeasurements = value;
			}
		}
		
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context) {
			base.DecodeMessage(frame, cursor, context);
			/// Signal Size
			this.SignalSize = frame.Data.ToUInt16LittleEndian(cursor);
			this.BitField = frame.Data.ToUInt16LittleEndian(cursor);
			this.SFN_CFN_TimeStamp = frame.Data.ToUInt16LittleEndian(cursor);
			/// Number of Frequencies
			NumberOfFrequencies = frame.Data.ToUInt16LittleEndian(cursor);
			List<FreqInfoListElement> freqInfoList;
			freqInfoList = new List<FreqInfoListElement>(3);
			for (int freqIndex = 0; (freqIndex < 3); freqIndex = (freqIndex + 1)) {
				FreqInfoListElement freqInfo;
				freqInfo = new FreqInfoListElement();
				freqInfo.Decode(frame, cursor, context);
				freqInfoList.Add(freqInfo);
			}
			this.FreqInfoList = new ReadOnlyCollection<FreqInfoListElement>(freqInfoList);
			List<CellMeasurementsElement> cellMeasurements;
			cellMeasurements = new List<CellMeasurementsElement>(30);
			int cellIndex;
			cellIndex = 0;
			while ((cellIndex < 30)) {
				if ((cursor.BitsLeft > 207)) {
					CellMeasurementsElement cellMeasurement;
					cellMeasurement = new CellMeasurementsElement();
					cellMeasurement.Decode(frame, cursor, context);
					cellMeasurements.Add(cellMeasurement);
				}
				cellIndex = (cellIndex + 1);
			}
			this.CellMeasurements = new ReadOnlyCollection<CellMeasurementsElement>(cellMeasurements);
		}

		#region Nested Types

		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class FreqInfoListElement {
			private UInt16 m_uarfcnNd;
			private UInt16 m_measuredRssi;
			private UInt16 m_numberOfCells;
			private UInt16 m_firstCellIndex;
			public UInt16 FreqInfoList_UARFCN_Nd {
				get {
					return this.m_uarfcnNd;
				}
				internal set {
					this.m_uarfcnNd = value;
				}
			}
			
			public UInt16 FreqInfoList_MeasuredRSSI {
				get {
					return this.m_measuredRssi;
				}
				internal set {
					this.m_measuredRssi = value;
				}
			}
			
			public UInt16 FreqInfoList_NumberOfCells {
				get {
					return this.m_numberOfCells;
				}
				internal set {
					this.m_numberOfCells = value;
				}
			}
			
			public UInt16 FreqInfoList_FirstCellIndex {
				get {
					return this.m_firstCellIndex;
				}
				internal set {
					this.m_firstCellIndex = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				FreqInfoList_UARFCN_Nd = frame.Data.ToUInt16LittleEndian(cursor);
				FreqInfoList_MeasuredRSSI = frame.Data.ToUInt16LittleEndian(cursor);
				FreqInfoList_NumberOfCells = frame.Data.ToUInt16LittleEndian(cursor);
				FreqInfoList_FirstCellIndex = frame.Data.ToUInt16LittleEndian(cursor);
			}
		}
		
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class CellMeasurementsElement {
			private UInt16 m_primaryScramblingCode;
			private UInt16 m_bitField;
			private UInt16 m_cpichEcN0;
			private UInt16 m_cpichRscp;
			private UInt16 m_sfn;
			private UInt16 m_sfnSfnType1Msb;
			private UInt16 m_sfnSfnType1Lsb;
			private UInt16 m_sfnSfnType2;
			private UInt16 m_tm;
			private UInt16 m_off;
			private UInt16 m_ueRxTxTimingType1;
			private UInt16 m_ueRxTxTimingType2;
			private UInt16 m_countcSfnHigh;
			public UInt16 PrimaryScramblingCode {
				get {
					return this.m_primaryScramblingCode;
				}
				internal set {
					this.m_primaryScramblingCode = value;
				}
			}
			
			public UInt16 BitField {
				get {
					return this.m_bitField;
				}
				internal set {
					this.m_bitField = value;
				}
			}
			
			public UInt16 CPICH_Ec_N0 {
				get {
					return this.m_cpichEcN0;
				}
				internal set {
					this.m_cpichEcN0 = value;
				}
			}
			
			public UInt16 CPICH_RSCP {
				get {
					return this.m_cpichRscp;
				}
				internal set {
					this.m_cpichRscp = value;
				}
			}
			
			public UInt16 SFN {
				get {
					return this.m_sfn;
				}
				internal set {
					this.m_sfn = value;
				}
			}
			
			public UInt16 SFN_SFN_Type1_msb {
				get {
					return this.m_sfnSfnType1Msb;
				}
				internal set {
					this.m_sfnSfnType1Msb = value;
				}
			}
			
			public UInt16 SFN_SFN_Type1_lsb {
				get {
					return this.m_sfnSfnType1Lsb;
				}
				internal set {
					this.m_sfnSfnType1Lsb = value;
				}
			}
			
			public UInt16 SFN_SFN_Type2 {
				get {
					return this.m_sfnSfnType2;
				}
				internal set {
					this.m_sfnSfnType2 = value;
				}
			}
			
			public UInt16 Tm {
				get {
					return this.m_tm;
				}
				internal set {
					this.m_tm = value;
				}
			}
			
			public UInt16 OFF {
				get {
					return this.m_off;
				}
				internal set {
					this.m_off = value;
				}
			}
			
			public UInt16 UE_RX_TX_Timing_Type1 {
				get {
					return this.m_ueRxTxTimingType1;
				}
				internal set {
					this.m_ueRxTxTimingType1 = value;
				}
			}
			
			public UInt16 UE_RX_TX_Timing_Type2 {
				get {
					return this.m_ueRxTxTimingType2;
				}
				internal set {
					this.m_ueRxTxTimingType2 = value;
				}
			}
			
			public UInt16 COUNTC_SFN_high {
				get {
					return this.m_countcSfnHigh;
				}
				internal set {
					this.m_countcSfnHigh = value;
				}
			}
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				PrimaryScramblingCode = frame.Data.ToUInt16LittleEndian(cursor);
				BitField = frame.Data.ToUInt16LittleEndian(cursor);
				CPICH_Ec_N0 = frame.Data.ToUInt16LittleEndian(cursor);
				CPICH_RSCP = frame.Data.ToUInt16LittleEndian(cursor);
				SFN = frame.Data.ToUInt16LittleEndian(cursor);
				SFN_SFN_Type1_msb = frame.Data.ToUInt16LittleEndian(cursor);
				SFN_SFN_Type1_lsb = frame.Data.ToUInt16LittleEndian(cursor);
				SFN_SFN_Type2 = frame.Data.ToUInt16LittleEndian(cursor);
				Tm = frame.Data.ToUInt16LittleEndian(cursor);
				OFF = frame.Data.ToUInt16LittleEndian(cursor);
				UE_RX_TX_Timing_Type1 = frame.Data.ToUInt16LittleEndian(cursor);
				UE_RX_TX_Timing_Type2 = frame.Data.ToUInt16LittleEndian(cursor);
				COUNTC_SFN_high = frame.Data.ToUInt16LittleEndian(cursor);
			}
		}
		
		#endregion
	}
}
