/*
 * Decodes a little-endian channel record from a frame: four 16-bit header fields, then a list of
 * per-cell measurement entries, each decoded by the nested element class. Every read advances the
 * shared cursor, so the header must be read in full before the nested element Decode runs.
 * Out-of-range header and cell values are reported to the decoder context as warnings, and
 * decoding continues with the value as read. The number of elements comes from InterFreqCellNum,
 * capped at 32.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Collections.Generic;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{
	/// <summary>
	/// 协议名称:O
	/// IEI 显示在最前面
	/// IE名称: Cell Measurement Information-Inter Frequency Channel Info
	/// IE类型与参考:T
	/// 存在性:M
	/// 长度:2 + 2 + 2 + 2 + n(2+2+2) (Bytes)
	/// 
	/// IE From:
	/// EMP
	/// 响应者    Eutran ECM
	/// 状态:Release 
	/// 
	/// IE定义:
	/// 
	/// 备注:协议中的UInt水平不清楚，客户判断好啦
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCellMeasurementInformationInterFrequencyChannelInfo
	{
		/// <summary>
		/// Backing store for InterFrequencyMeasurementResult; it stays null until the getter or
		/// Decode assigns it.
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<InterFrequencyMeasurementResultElement> m_interFrequencyMeasurementResult;

		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: frequency
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public ushort RawFrequency
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: EARFCN
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public ushort BandIndex
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: Inter Frequency Cell Num
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public ushort InterFreqCellNum
		{
			get;
			internal set;
		}
		/// <summary>
		/// ushort
		/// Fullname:ushort
		/// RawName IE名称: Detected Cell Num
		/// Rawtype 
		/// Description:
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public ushort DetectedCellNum
		{
			get;
			internal set;
		}
		/// <summary>
		/// Inter Frequency Measurement Result
		/// MaxOccurences:32
		/// </summary>
		[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
		public System.Collections.ObjectModel.ReadOnlyCollection<InterFrequencyMeasurementResultElement> InterFrequencyMeasurementResult
		{
			get
			{
				// Before any decode, the getter returns a cached empty read-only collection, so
				// callers never get null and later calls reuse that same empty instance.
				return m_interFrequencyMeasurementResult 
			?? (m_interFrequencyMeasurementResult = new System.Collections.ObjectModel.ReadOnlyCollection<InterFrequencyMeasurementResultElement>(new List<InterFrequencyMeasurementResultElement>())); }
			internal set { m_interFrequencyMeasurementResult = value; }
		}
		
		/// <summary>
		/// 
		/// </summary>
		public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// Each ToUInt16LittleEndian call consumes the next 16 bits at the cursor, so the
			// header reads must keep this order: frequency, band, cell count, detected count.
			RawFrequency = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			BandIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Values 1 through 116 pass; 0 or 117 adds a warning, but BandIndex still keeps the
			// value that was read.
			if(BandIndex < 1 || BandIndex > 116)			
			{
				// After the read the cursor sits one bit past the field, so BitPosition - 16
				// through BitPosition - 1 is exactly the 16 bits just consumed.
				context.AddRangeFaultWarning("LteCellMeasurementInformationInterFrequencyChannelInfoBandIndexOutofRange", BandIndex, "BandIndexOutOfRange", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			InterFreqCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Counts 0 through 32 pass silently; a count of 0 gives an empty result list.
			if (InterFreqCellNum > 32)
			{
				context.AddRangeFaultWarning("ConnectionReconfCellMeasurementInformationInterFrequencyChannelInfoCellNumOutofRange", InterFreqCellNum, "ReConfigCellNumOutOfRange", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			// DetectedCellNum is only range-checked and does not change how many elements are read
			// below.
			DetectedCellNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			if (DetectedCellNum > 32)
			{
				context.AddRangeFaultWarning("ConnectionReconfCellMeasurementinformationInterFrequencyChannelDetectedCellNumOutofRange", DetectedCellNum, "ReConfigCellNumOutOfRange", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			// The capacity and the loop bound both clamp to 32: a count of 5 reads 5 elements (40
			// bytes), while a count of 40 raises the warning above and reads only 32, leaving the
			// cursor just after the 32nd element.
			var tempArray = new List<InterFrequencyMeasurementResultElement>(InterFreqCellNum > 32 ? 32 : InterFreqCellNum);
			for (Int32 i = 0; (i < 32) && (i < InterFreqCellNum); i++)
			{
				var tempElement = new InterFrequencyMeasurementResultElement();
				
				// Every element reads from the same cursor, so the elements lie back to back, each
				// taking 8 bytes.
				tempElement.Decode(frame, cursor, context);
				tempArray.Add(tempElement);
			}

			// This replaces any earlier result, including the cached empty collection, with a
			// read-only wrapper over the decoded list.
			InterFrequencyMeasurementResult = new System.Collections.ObjectModel.ReadOnlyCollection<InterFrequencyMeasurementResultElement>(tempArray);

		}

		/// <summary>
		/// 
		/// </summary>
		[global::System.Serializable]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class InterFrequencyMeasurementResultElement
		{
			/// <summary>
			/// ushort
			/// Fullname:ushort
			/// RawName IE名称: Cell Id
			/// Rawtype 
			/// Description:
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
			public ushort CellId
			{
				get;
				internal set;
			}

			/// <summary>
			/// System.Double
			/// Fullname:System.Double
			/// RawName IE名称: RSRP
			/// Rawtype int16
			/// Description:RSRP量化值。**1/8 (dBm)
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
			public double Rsrp
			{
				get;
				internal set;
			}
			/// <summary>
			/// System.Double
			/// Fullname:System.Double
			/// RawName IE名称: RSRQ
			/// Rawtype int16
			/// Description:RSRQ量化值。**1/8 (dBm)
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
			public double Rsrq
			{
				get;
				internal set;
			}
			/// <summary>
			/// System.Double
			/// Fullname:System.Double
			/// RawName IE名称: RSSI
			/// Rawtype int16
			/// Description:RSSI量化值。**1/8 (dBm)
			/// </summary>
			[global::System.Diagnostics.CodeAnalysis.SuppressMessageAttribute("Microsoft.Performance", "CA1819:PropertiesShouldNotReturnArrays", Justification = "", MessageId = "")]
			public double Rssi
			{
				get;
				internal set;
			}

			/// <summary>
			/// 
			/// </summary>
			public void Decode(DataFrame frame, Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// Each element is four 16-bit little-endian fields: an unsigned cell id, then
				// three signed quantities.
				CellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
				// Ids 0 through 503 pass silently; a larger id is warned about and still stored.
				if (CellId > 503) {
					context.AddRangeFaultWarning("LteCellMeasurementInformationInterFrequencyChannelInfoCellIdOutOfRange", CellId, "CellIdOutOfRange", cursor.BitPosition-16, cursor.BitPosition-1);
				}
				
				// Raw values are in eighths, so -800 becomes -100.0 and 13 becomes 1.625; dividing
				// by 8.0 rather than 8 keeps the fraction.
				Func<short, double> conversion = x => x / 8.0;
				// These three reads must stay in the order Rsrp, Rsrq, Rssi, because each one
				// consumes the next 16 bits.
				Rsrp = conversion(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
				Rsrq = conversion(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
				Rssi = conversion(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));

			}
		}
	}

}
