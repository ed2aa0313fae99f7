/*
 * Decodes a set of HiSilicon information elements from a binary frame, with one class per element,
 * each with a Decode method. Each Decode reads its fields in a fixed order from frame.Data at the
 * shared Cursor. Each read advances the cursor, so the caller must place the cursor at the
 * element's first bit, and on return it points just past the element. Nested elements are decoded
 * in sequence with the same cursor, so the order of the calls defines the wire layout.
 * Out-of-range values only add a warning to the DecoderContext; the value is kept and decoding
 * goes on.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.HiSilicon;
namespace NORRIRA.Decoder.Messages.HiSilicon
{
	#region Information Element

	/// <summary>
	/// Layout: 16 skipped bits, a 16-bit measurement mode, 8 skipped bits, then exactly four
	/// MeasurementsElement records. The records vary in length, so the element's total size depends
	/// on each record's ValidCells count.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeInterlayerTdsMasterLteCellMeasurementInformation
	{
		#region Fields

		private ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement> m_measurements; private Measmode m_measmode;

		#endregion

		#region Properties

		public Measmode Measmode { get { return m_measmode; } internal set { m_measmode = value; } }
		/// <summary>
		/// If nothing was ever decoded or assigned, the getter returns an empty read-only
		/// collection instead of null, and caches it.
		/// </summary>
		public ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement> Measurements { get { if (m_measurements == null) m_measurements = new ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement>(new List<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement>()); return m_measurements; } internal set { m_measurements = value; } }

		#endregion

		#region Methods

		/// <summary>
		/// Decodes IeInterlayerTdsMasterLteCellMeasurementInformation from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            // Skips 16 bits before the mode field; removing this would shift every later field.
            cursor.Move(16);
            // The width argument of 16 makes the mode a 16-bit value read into a uint. The enum
            // cast does not validate it, so an unknown code is kept as a raw enum number.
            Measmode = (Measmode)DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
            // Skips 8 bits, so the first measurement record starts 40 bits after the element
            // start.
            cursor.Move(8);
            List<MeasurementsElement> Measurements__ = new List<MeasurementsElement>(4);
            // The count is fixed at four and is not read from the frame, so four records are
            // always consumed even if some hold no valid data.
            for (int Measurements_i = 0; Measurements_i < 4; Measurements_i++)
            {
            	MeasurementsElement element_ = new MeasurementsElement();
				element_.Decode(frame, cursor, context);
            	Measurements__.Add(element_);
            }
            Measurements = new ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement>(Measurements__);
		}

		#endregion
		#region Nested types

		/// <summary>
		/// One measurement record: a 16-bit ValidMeas, 16 skipped bits, a 16-bit Earfcn, a 16-bit
		/// ValidCells, then ValidCells cell entries of 64 bits each. For example, ValidCells = 3
		/// gives 64 + 3 × 64 = 256 bits.
		/// </summary>
		[global::System.Serializable()]
		[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class MeasurementsElement
		{
			#region Fields

			private ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement> m_cellMeasurements; private ushort m_validMeas; private ushort m_earfcn; private ushort m_validCells;

			#endregion

			#region Properties

			public ushort ValidMeas { get { return m_validMeas; } internal set { m_validMeas = value; } }
			public ushort Earfcn { get { return m_earfcn; } internal set { m_earfcn = value; } }
			public ushort ValidCells { get { return m_validCells; } internal set { m_validCells = value; } }
			public ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement> CellMeasurements { get { if (m_cellMeasurements == null) m_cellMeasurements = new ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement>(new List<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement>()); return m_cellMeasurements; } internal set { m_cellMeasurements = value; } }

			#endregion

			#region Methods

			/// <summary>
			/// Decodes _unnamed_ from the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">Decoder context</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
                ValidMeas = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Skips the 16 bits between ValidMeas and Earfcn.
                cursor.Move(16);
                Earfcn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                ValidCells = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
                // Cell counts above 32 are flagged. The bit range given is the ValidCells field
                // just read, because the read has already moved the cursor 16 bits past it.
                if (ValidCells > 32)
                {
                	context.AddRangeFaultWarning("ValidCells", ValidCells, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
                // Math.Min only limits the initial list capacity. The list still grows if
                // ValidCells exceeds 32.
                List<CellMeasurementsElement> CellMeasurements__ = new List<CellMeasurementsElement>(Math.Min((int)ValidCells, 32));
                // The loop runs ValidCells times even when the count was flagged, so a count of 40
                // still reads 40 entries (2560 bits). A count of 0 reads nothing and leaves an
                // empty collection.
                for (int CellMeasurements_i = 0; CellMeasurements_i < ValidCells; CellMeasurements_i++)
                {
                	CellMeasurementsElement element_ = new CellMeasurementsElement();
					element_.Decode(frame, cursor, context);
                	CellMeasurements__.Add(element_);
                }
                CellMeasurements = new ReadOnlyCollection<IeInterlayerTdsMasterLteCellMeasurementInformation.MeasurementsElement.CellMeasurementsElement>(CellMeasurements__);
			}
			#endregion
			#region Nested types

			/// <summary>
			/// One cell entry of four 16-bit little-endian fields: an unsigned PCI followed by
			/// three signed values.
			/// </summary>
			[global::System.Serializable()]
			[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
			public class CellMeasurementsElement
			{
				#region Fields

				private ushort m_pci; private double m_rsrp; private double m_rsrq; private double m_rssi;

				#endregion

				#region Properties

				public ushort PCI { get { return m_pci; } internal set { m_pci = value; } }
				public double Rsrp { get { return m_rsrp; } internal set { m_rsrp = value; } }
				public double Rsrq { get { return m_rsrq; } internal set { m_rsrq = value; } }
				public double Rssi { get { return m_rssi; } internal set { m_rssi = value; } }

				#endregion

				#region Methods

				/// <summary>
				/// Decodes _unnamed_ from the specified frame.
				/// </summary>
				/// <param name="frame">The frame.</param>
				/// <param name="cursor">The cursor.</param>
				/// <param name="context">Decoder context</param>
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
                	PCI = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
					// PCI values above 503 are flagged but stored unchanged. The warning covers
					// the 16 bits just read.
					if (PCI > 503)
					{
						context.AddRangeFaultWarning("PCI", PCI, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
					}
					
					// Each signed raw value is in steps of 1/8, so dividing by 8 gives the stored
					// double. For example, raw -760 becomes -95.0 and raw -81 becomes -10.125.
					var rsrp_ = ((System.Func<short, double>)((x) => { return x / 8d; }));
					Rsrp = rsrp_(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
					
					var rsrq_ = ((System.Func<short, double>)((x) => { return x / 8d; }));
					// Uses the same 1/8 scaling as Rsrp. Reading as Int16 preserves negative
					// values.
					Rsrq = rsrq_(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
					
					var rssi_ = ((System.Func<short, double>)((x) => { return x / 8d; }));
					// The third signed field gets the same scaling and completes the 64-bit entry.
					Rssi = rssi_(DataBitConverter.ToInt16LittleEndian(frame.Data, cursor));
				}
				#endregion
			}
			#endregion
		}
		#endregion
	}

	#endregion

	#region Information Element

	/// <summary>
	/// Layout: PuschMaxTransNum and UlHarqProcessNum as 16-bit little-endian values, 16 skipped
	/// bits, then DlHarqProcessNum, for 64 bits in all. None of the values are range-checked.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHarqInformation
	{
		#region Fields

		private ushort m_puschMaxTransNum; private ushort m_ulHarqProcessNum; private ushort m_dlHarqProcessNum;

		#endregion

		#region Properties

		public ushort PuschMaxTransNum { get { return m_puschMaxTransNum; } internal set { m_puschMaxTransNum = value; } }
		public ushort UlHarqProcessNum { get { return m_ulHarqProcessNum; } internal set { m_ulHarqProcessNum = value; } }
		public ushort DlHarqProcessNum { get { return m_dlHarqProcessNum; } internal set { m_dlHarqProcessNum = value; } }

		#endregion

		#region Methods

		/// <summary>
		/// Decodes IeHarqInformation from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            PuschMaxTransNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            UlHarqProcessNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // Skips the 16 bits between the uplink and downlink process counts; without this skip,
            // DlHarqProcessNum would read the gap.
            cursor.Move(16);
            DlHarqProcessNum = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		}

		#endregion
	}

	#endregion

	#region Information Element

	/// <summary>
	/// Has no fields of its own. It wraps one nested reselection-parameter element that is decoded
	/// at the current cursor position.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeUtraNeighborCellRelectionInformation
	{
		#region Fields

		private IeCellSelectionUtraFddReselectionParameters m_utraFddParameters;

		#endregion

		#region Properties

		public IeCellSelectionUtraFddReselectionParameters UtraFddParameters { get { return m_utraFddParameters; } internal set { m_utraFddParameters = value; } }

		#endregion

		#region Methods

		/// <summary>
		/// Decodes IeUtraNeighborCellRelectionInformation from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            IeCellSelectionUtraFddReselectionParameters UtraFddParameters_ = new IeCellSelectionUtraFddReselectionParameters();
            // The nested decoder moves the shared cursor past its own fields, so this element's
            // size is whatever that decoder consumes.
            UtraFddParameters_.Decode(frame, cursor, context);
            // The property is assigned only after the nested decode returns.
            UtraFddParameters = UtraFddParameters_;
		}

		#endregion
	}

	#endregion

	#region Information Element

	/// <summary>
	/// Layout: a one-byte length followed by that many raw bytes. The bytes are stored as read and
	/// are not converted to digits here.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeHiSiliconImsi
	{
		#region Fields

		private ReadOnlyCollection<byte> m_imsi; private byte m_length;

		#endregion

		#region Properties

		public byte Length { get { return m_length; } internal set { m_length = value; } }
		public ReadOnlyCollection<byte> Imsi { get { if (m_imsi == null) m_imsi = new ReadOnlyCollection<byte>(new List<byte>()); return m_imsi; } internal set { m_imsi = value; } }

		#endregion

		#region Methods

		/// <summary>
		/// Decodes IeHiSiliconImsi from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            // Length is one byte, so at most 255 bytes follow. For example, Length = 8 reads 8
            // more bytes, 72 bits in all, and Length = 0 leaves Imsi empty.
            Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            List<byte> Imsi__ = new List<byte>(Length > 256 ? 256 : Length);
            // Each iteration reads one byte and advances the cursor 8 bits.
            for (int Imsi_i = 0; Imsi_i < Length; Imsi_i++)
            {
            	Imsi__.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            Imsi = new ReadOnlyCollection<byte>(Imsi__);
		}

		#endregion
	}

	#endregion

	#region Information Element

	/// <summary>
	/// Layout: two 16-bit little-endian fields followed by two 32-bit little-endian counters, 96
	/// bits in all.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeWdspMntnTrchBlerContents
	{
		#region Fields

		private ushort m_transmissionChannelId; private ushort m_transmissionTimeInterval; private uint m_errorBlocks; private uint m_totalBlocks;

		#endregion

		#region Properties

		public ushort TransmissionChannelId { get { return m_transmissionChannelId; } internal set { m_transmissionChannelId = value; } }
		public ushort TransmissionTimeInterval { get { return m_transmissionTimeInterval; } internal set { m_transmissionTimeInterval = value; } }
		public uint ErrorBlocks { get { return m_errorBlocks; } internal set { m_errorBlocks = value; } }
		public uint TotalBlocks { get { return m_totalBlocks; } internal set { m_totalBlocks = value; } }

		#endregion

		#region Methods

		/// <summary>
		/// Decodes IeWdspMntnTrchBlerContents from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            TransmissionChannelId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            TransmissionTimeInterval = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            // The error and total block counts are stored as raw counters. No ratio is derived
            // here, and TotalBlocks may be zero.
            ErrorBlocks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            TotalBlocks = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		}

		#endregion
	}

	#endregion

	#region Information Element

	/// <summary>
	/// Layout: a 16-bit Sfn, a 16-bit SubFn and a 32-bit Cfi, all little-endian, 64 bits in all.
	/// Each value is range-checked after it is read.
	/// </summary>
	[global::System.Serializable()]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCfiInformation
	{
		#region Fields

		private ushort m_sfn; private ushort m_subFn; private uint m_cfi;

		#endregion

		#region Properties

		public ushort Sfn { get { return m_sfn; } internal set { m_sfn = value; } }
		public ushort SubFn { get { return m_subFn; } internal set { m_subFn = value; } }
		public uint Cfi { get { return m_cfi; } internal set { m_cfi = value; } }

		#endregion

		#region Methods

		/// <summary>
		/// Decodes IeCfiInformation from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">Decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            Sfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Sfn is expected to be in 0..1023; larger values are kept but flagged.
			if (Sfn > 1023)
			{
				context.AddRangeFaultWarning("Sfn", Sfn, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			
            SubFn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// SubFn is expected to be in 0..9.
			if (SubFn > 9)
			{
				context.AddRangeFaultWarning("SubFn", SubFn, "", cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			
            Cfi = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
			// Cfi occupies 32 bits but is expected to be in 0..3. The warning's bit range
			// therefore starts 32 bits back rather than 16.
			if (Cfi > 3)
			{
				context.AddRangeFaultWarning("Cfi", Cfi, "", cursor.BitPosition - 32, cursor.BitPosition - 1);
			}
		}

		#endregion
	}

	#endregion
}
