/*
 * Decodes a CDMA PN scan report from a frame by reading its header fields one after another in
 * little-endian order from a shared cursor. It then reads a count-driven list of per-PN entries,
 * each decoded by CdmaPnDataStructElement.Decode from the same cursor. While decoding, values
 * outside their expected ranges are reported to the decoder context as range warnings, but the
 * value is still stored and decoding continues. Instances come from the static IdentifyMessage and
 * CreateMessage hooks, and every property is filled only by DecodeMessage through its internal
 * setter.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;


namespace NORRIRA.Decoder.Messages.Caltavel
{
	/// <summary>
	/// CDMA PN Scan Report.
	/// </summary>
	[global::System.Serializable]
	[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[ParentMessage(new ushort[2] { 0x37, 0x30 }, typeof(CaltavelMessage))]
	[global::NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute((global::NORRIRA.IdentityRepository.MessageIdentity)0xD709)] // 55049
	[DisplayName("CDMA PN Scan Report")]
	[MessagePath("Mode Reports;Caltavel")]
	public class CaltavelCdmaPnScanReport : CaltavelMessage
	{
		// Builds the message by passing this report's type and the frame to
		// DecodedMessage.InternalCreateMessage; the cursor and identification context are not used
		// here.
		protected static NORRIRA.DataModel.Message IdentifyMessage(HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CaltavelCdmaPnScanReport));
		}

		// Construction hook that wraps the given identity and frame in a new report; no fields are
		// decoded until DecodeMessage runs.
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			return new CaltavelCdmaPnScanReport(identity, data);
		}

		// Protected so that instances come from the static hooks; all setup is left to the base
		// class.
		protected CaltavelCdmaPnScanReport(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data) : base(identity, data)
		{
		}

		/// <summary>
		/// Schema.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)0)]
		[global::System.ComponentModel.DisplayName("Schema")]
		[TechnologySpecific(Android=false, iOS=false, BlackBerry=false, Windows=false)]
		public byte Schema
		{
			get
			{
				return this.m_schema;
			}
			internal set
			{
				this.m_schema = value;
			}
		}

		private byte m_schema;
		/// <summary>
		/// Task Number.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)1)]
		[global::System.ComponentModel.DisplayName("Task Number")]
		public byte TaskNumber
		{
			get
			{
				return this.m_taskNumber;
			}
			internal set
			{
				this.m_taskNumber = value;
			}
		}

		private byte m_taskNumber;
		/// <summary>
		/// Rx ID.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)2)]
		[global::System.ComponentModel.DisplayName("Rx Number")]
		public byte RxNumber
		{
			get
			{
				return this.m_rxNumber;
			}
			internal set
			{
                this.m_rxNumber = value;
			}
		}

        private byte m_rxNumber;
		/// <summary>
		/// DSP Number.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)3)]
		[global::System.ComponentModel.DisplayName("DSP Number")]
		public byte DspNumber
		{
			get
			{
				return this.m_dspNumber;
			}
			internal set
			{
                this.m_dspNumber = value;
			}
		}

		private byte m_dspNumber;
		/// <summary>
		/// Reserved (was 'Scan Type').
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)4)]
		[TechnologySpecific(Android=false, iOS=false, BlackBerry=false, Windows=false)]
		[TechnologySpecific(AndroidCDMA=false, iOSCDMA=false, BlackBerryCDMA=false, WindowsCDMA=false)]
		[global::System.ComponentModel.Browsable(false)]
		[global::System.ComponentModel.DisplayName("Reserved (was 'Scan Type')")]
		[Obsolete()]
		public byte Reserved_was_ScanType
		{
			get
			{
				return this.m_reservedWasScanType;
			}
			internal set
			{
				this.m_reservedWasScanType = value;
			}
		}

		private byte m_reservedWasScanType;
		/// <summary>
		/// Band.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)5)]
		[global::System.ComponentModel.DisplayName("Band")]
		public CaltavelBandId Band
		{
			get
			{
				return this.m_band;
			}
			internal set
			{
				this.m_band = value;
			}
		}

		private CaltavelBandId m_band;
		/// <summary>
		/// reserved upper 16 bits of Caltavel band ID.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)7)]
		[global::System.ComponentModel.DisplayName("Reserved Upper 16 Bits of Caltavel Band ID")]
		public ushort ReservedUpper16BitsOfCaltavelBandId
		{
			get
			{
				return this.m_reservedUpper16BitsOfCaltavelBandId;
			}
			internal set
			{
				this.m_reservedUpper16BitsOfCaltavelBandId = value;
			}
		}

		private ushort m_reservedUpper16BitsOfCaltavelBandId;
		/// <summary>
		/// Technology.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)10)]
		[global::System.ComponentModel.DisplayName("Technology")]
		public CaltavelTechnologyCodes Technology
		{
			get
			{
				return this.m_technology;
			}
			internal set
			{
				this.m_technology = value;
			}
		}

		private CaltavelTechnologyCodes m_technology;
		/// <summary>
		/// Scan Flags.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)14)]
		[global::System.ComponentModel.DisplayName("Scan Flags")]
		public byte ScanFlags
		{
			get
			{
				return this.m_scanFlags;
			}
			internal set
			{
				this.m_scanFlags = value;
			}
		}

		private byte m_scanFlags;
		/// <summary>
		/// Reserved.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)15)]
		[global::System.ComponentModel.DisplayName("Reserved 1")]
		[Obsolete()]
		public byte Reserved1
		{
			get
			{
				return this.m_reserved1;
			}
			internal set
			{
				this.m_reserved1 = value;
			}
		}

		private byte m_reserved1;
		/// <summary>
		/// RSSI (dBm/10).
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)16)]
		[global::System.ComponentModel.DisplayName("RSSI")]
		public double Rssi
		{
			get
			{
				return this.m_rssi;
			}
			internal set
			{
				this.m_rssi = value;
			}
		}

		// Holds the scaled value (raw reading divided by 10), not the raw 16-bit integer read from
		// the frame.
		private double m_rssi;
		/// <summary>
		/// Message Flags.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)18)]
		[global::System.ComponentModel.DisplayName("Message Flag")]
		public byte MsgFlag
		{
			get
			{
				return this.m_msgFlag;
			}
			internal set
			{
				this.m_msgFlag = value;
			}
		}

		private byte m_msgFlag;
		/// <summary>
		/// Channel.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)19)]
		[global::System.ComponentModel.DisplayName("Channel")]
		public ushort Channel
		{
			get
			{
				return this.m_channel;
			}
			internal set
			{
				this.m_channel = value;
			}
		}

		private ushort m_channel;
		/// <summary>
		/// Total PN.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)21)]
		[global::System.ComponentModel.DisplayName("Total PN's")]
		public ushort TotalPN
		{
			get
			{
				return this.m_totalPN;
			}
			internal set
			{
				this.m_totalPN = value;
			}
		}

		private ushort m_totalPN;
		/// <summary>
		/// Number of PN's reported.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)23)]
		[global::System.ComponentModel.DisplayName("PN's Reported")]
		public ushort NumPNReported
		{
			get
			{
				return this.m_numPNReported;
			}
			internal set
			{
                this.m_numPNReported = value;
			}
		}

		private ushort m_numPNReported;
		/// <summary>
		/// CDMAPN data.
		/// </summary>
		[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)25)]
		[global::System.ComponentModel.DisplayName("CDMA PN Data Structure")]
		[Terminates]
		public ReadOnlyCollection<CdmaPnDataStructElement> CdmaPnDataStruct
		{
			get
			{
				// Lazily substitutes an empty read-only collection when nothing has been assigned,
				// so readers of an undecoded report get an empty list rather than null.
				return this.m_cdmaPnDataStruct ?? (this.m_cdmaPnDataStruct = new ReadOnlyCollection<CdmaPnDataStructElement>(new List<CdmaPnDataStructElement>()));
			}
			internal set
			{
				this.m_cdmaPnDataStruct = value;
			}
		}

		// Stays null until DecodeMessage assigns it or the getter first creates the empty
		// collection.
		private ReadOnlyCollection<CdmaPnDataStructElement> m_cdmaPnDataStruct;
		// Reads every field in a fixed order from one cursor, and each read moves the cursor
		// forward, so reordering or removing a read shifts every later field. Range checks run
		// right after the read they cover, while the cursor still sits just past that field.
		protected internal override void DecodeMessage(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
		{
			// The base decoding runs first, before this report's own fields are read from the same
			// cursor.
			base.DecodeMessage(frame, cursor, context);
			// Schema is stored as read, with no range check.
			this.Schema = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			this.TaskNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Valid task numbers are 0 through 199; for example, 200 raises a warning but is still
			// kept in TaskNumber.
			if (this.TaskNumber > 199)
			{
				// BitPosition - 8 through BitPosition - 1 marks the 8 bits just read, so this call
				// must come before the next read moves the cursor.
				context.AddRangeFaultWarning(Strings.PropertyOutOfRange, this.TaskNumber, Strings.CState_max199, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

            this.RxNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            // Only 0 and 1 are accepted for the receiver number; for example, 2 raises a warning.
            // The DSP number below uses the same rule.
            if (this.RxNumber > 1)
            {
                context.AddRangeFaultWarning(Strings.PropertyOutOfRange, this.RxNumber, Strings.CState_max1, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

			this.DspNumber = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
            if (this.DspNumber > 1)
            {
                context.AddRangeFaultWarning(Strings.PropertyOutOfRange, this.DspNumber, Strings.CState_max1, cursor.BitPosition - 8, cursor.BitPosition - 1);
            }

			// The reserved byte is read so that later fields stay aligned; its value is kept but
			// never checked.
			this.Reserved_was_ScanType = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			// Only 16 bits are read for the band and then cast to CaltavelBandId.
			this.Band = (global::NORRIRA.Decoder.Messages.Caltavel.CaltavelBandId)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 16);
			// The next 16 bits are kept as a separate value rather than combined into Band.
			this.ReservedUpper16BitsOfCaltavelBandId = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
			// Only 8 bits are read for the technology code before the cast to
			// CaltavelTechnologyCodes.
			this.Technology = (global::NORRIRA.Decoder.Messages.Caltavel.CaltavelTechnologyCodes)NORRIRA.DataModel.DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 8);

			this.ScanFlags = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			this.Reserved1 = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
			// Any non-zero value in this reserved byte raises a "not zero" warning, and the value
			// is still stored.
			if (this.Reserved1 > 0)
			{
				context.AddRangeFaultWarning(Strings.PropertyNotZero, this.Reserved1, Strings.Reserved, cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			// The raw signed reading is in tenths; for example, -853 becomes -85.3.
			Func<Int16, double> RssiScaleConverter = (x) => (double)x / 10;
			short Rssi_Int16 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.Rssi = RssiScaleConverter(Rssi_Int16);

            // Raw values below -1200 (below -120.0 once scaled) raise a warning covering the 16
            // bits just read; for example, -1201 warns and -1200 does not.
            if (Rssi_Int16 < -1200)
            {
                context.AddRangeFaultWarning(Strings.RssiOutOfRange, Rssi_Int16, Strings.Minus120, cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            // Positive raw values also warn with the same message, so the accepted raw range is
            // -1200 through 0, inclusive at both ends.
            if (Rssi_Int16 > 0)
			{
                context.AddRangeFaultWarning(Strings.RssiOutOfRange, Rssi_Int16, Strings.Minus120, cursor.BitPosition - 16, cursor.BitPosition - 1);
			}

			// MsgFlag, Channel and TotalPN are stored as read, with no checks.
			this.MsgFlag = NORRIRA.DataModel.DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

			this.Channel = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			this.TotalPN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// This count alone decides how many PN entries are read next, whatever TotalPN holds.
			this.NumPNReported = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

			// The list is pre-sized from the entry count, bounded by 65536, so adding the entries
			// does not need to grow it.
			int __capacity_CdmaPnDataStruct = 0;
			if (this.NumPNReported > 65536)
			{
				__capacity_CdmaPnDataStruct = 65536;
			}
			else
			{
				__capacity_CdmaPnDataStruct = this.NumPNReported;
			}

			List<CaltavelCdmaPnScanReport.CdmaPnDataStructElement> CdmaPnDataStruct = new List<CaltavelCdmaPnScanReport.CdmaPnDataStructElement>(__capacity_CdmaPnDataStruct);
			// One entry is decoded per reported PN, also capped at 65536 iterations. For example,
			// a count of 3 reads three entries of 16 bytes each, 48 bytes in all. A count of 0
			// skips the loop and leaves an empty collection.
			for (int __iter_CdmaPnDataStruct = 0; __iter_CdmaPnDataStruct < 65536 && __iter_CdmaPnDataStruct < this.NumPNReported; __iter_CdmaPnDataStruct++)
			{
				CaltavelCdmaPnScanReport.CdmaPnDataStructElement obj = new CdmaPnDataStructElement();
				// Each entry reads its own fields from the shared cursor and advances it, so
				// entries must be decoded strictly in sequence.
				obj.Decode(frame, cursor, context);
				CdmaPnDataStruct.Add(obj);
			}
			// Wrapping the list as read-only means consumers cannot change the decoded entries
			// through the property.
			this.CdmaPnDataStruct = new ReadOnlyCollection<NORRIRA.Decoder.Messages.Caltavel.CaltavelCdmaPnScanReport.CdmaPnDataStructElement>(CdmaPnDataStruct);
		}

		/// <summary>
		/// CdmaPnDataStruct.
		/// </summary>
		[Serializable]
		[global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class CdmaPnDataStructElement
		{
			/// <summary>
			/// Reads one 16-byte entry as eight consecutive 16-bit fields from the cursor, checking
			/// some of them against their ranges. The caller must place the cursor at the start of
			/// the entry, and on return it sits at the start of the next one.
			/// </summary>
			public void Decode(global::NORRIRA.DataModel.DataFrame frame, global::NORRIRA.DataModel.Cursor cursor, global::NORRIRA.Decoder.Framework.DecoderContext context)
			{
				// The per-PN RSSI uses the same tenths scale and the same -1200 through 0 raw
				// range as the report-level RSSI.
				Func<Int16, double> RssiScaleConverter = (x) => (double)x / 10;
				short Rssi_Int16 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                this.Rssi = RssiScaleConverter(Rssi_Int16);

                if (Rssi_Int16 < -1200)
                {
                    context.AddRangeFaultWarning(Strings.RssiOutOfRange, Rssi_Int16, Strings.Minus120, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                if (Rssi_Int16 > 0)
                {
                    context.AddRangeFaultWarning(Strings.RssiOutOfRange, Rssi_Int16, Strings.Minus120, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

                // TimeDelay is stored as the raw signed value, without scaling or a range check.
                this.TimeDelay = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

				this.PN = NORRIRA.DataModel.DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

				this.Reserved_Spread = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				// The spreading-rate word is reserved, so any value other than zero, negative or
				// positive, raises a warning.
				if (this.Reserved_Spread < 0 || this.Reserved_Spread > 0)
				{
                    context.AddRangeFaultWarning(Strings.PropertyOutOfRange, this.Reserved_Spread, Strings.Reserved, cursor.BitPosition - 16, cursor.BitPosition - 1);
                }

				// Pilot Ec/Io is also stored in tenths; for example, a raw -125 becomes -12.5.
				Func<Int16, double> PilotEcIoScaleConverter = (x) => (double)x / 10;
				short PilotEcIo_Int16 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
				this.PilotEcIo = PilotEcIoScaleConverter(PilotEcIo_Int16);
                // The raw value must lie between -310 and 0 inclusive (-31.0 through 0.0 once
                // scaled); for example, -311 or 1 raises a warning.
                if (PilotEcIo_Int16 < -310 || PilotEcIo_Int16 > 0)
				{
                    context.AddRangeFaultWarning(Strings.TimeDelayOutOfRange, PilotEcIo_Int16, Strings.MinusThree10To29, cursor.BitPosition - 16, cursor.BitPosition - 1);
				}

				// Sync Ec/Io is kept as the raw integer, unlike Pilot Ec/Io, which is divided by
				// 10.
				this.SyncEcIo = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

				// This reserved word and the next one are read only to consume their bytes, and
				// neither is checked.
				this.Reserved_Rake_Finger_Count = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);

				// The final 16-bit read completes the 16-byte entry, leaving the cursor at the
				// next entry or at the end of the list.
				this.Reserved4 = NORRIRA.DataModel.DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
			}
			/// <summary>
			/// Rssi.
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)0)]
			[global::System.ComponentModel.DisplayName("RSSI")]
			public double Rssi
			{
				get
				{
					return this.m_rssi;
				}
				internal set
				{
					this.m_rssi = value;
				}
			}

			private double m_rssi;
			/// <summary>
			/// Time Delay.
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)2)]
			[global::System.ComponentModel.DisplayName("Time Delay")]
			public short TimeDelay
			{
				get
				{
					return this.m_timeDelay;
				}
				internal set
				{
					this.m_timeDelay = value;
				}
			}

			private short m_timeDelay;
			/// <summary>
			/// PN.
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)4)]
			[global::System.ComponentModel.DisplayName("PN")]
			public ushort PN
			{
				get
				{
					return this.m_pn;
				}
                internal set
                {
                    this.m_pn = value;
                }
			}

			private ushort m_pn;
			/// <summary>
			/// Reserved (was 'Spreading Rate').
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)6)]
			[TechnologySpecific(Android=false, iOS=false, BlackBerry=false, Windows=false)]
			[TechnologySpecific(AndroidCDMA=false, iOSCDMA=false, BlackBerryCDMA=false, WindowsCDMA=false)]
			[global::System.ComponentModel.Browsable(false)]
			[global::System.ComponentModel.DisplayName("Reserved (was 'Spreading Rate')")]
			[Obsolete()]
			public short Reserved_Spread
			{
				get
				{
					return this.m_reservedSpread;
				}
				internal set
				{
					this.m_reservedSpread = value;
				}
			}

			private short m_reservedSpread;
			/// <summary>
			/// PilotEcIo.
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)8)]
			[global::System.ComponentModel.DisplayName("Pilot EcIo")]
			public double PilotEcIo
			{
				get
				{
					return this.m_pilotEcIo;
				}
				internal set
				{
					this.m_pilotEcIo = value;
				}
			}

			private double m_pilotEcIo;
			/// <summary>
			/// Sync EcIo.
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)10)]
			[global::System.ComponentModel.DisplayName("Sync EcIo")]
			public short SyncEcIo
			{
				get
				{
					return this.m_syncEcIo;
				}
				internal set
				{
					this.m_syncEcIo = value;
				}
			}

			private short m_syncEcIo;
			/// <summary>
			/// Reserved (was 'Rake Finger Count').
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)12)]
			[TechnologySpecific(Android=false, iOS=false, BlackBerry=false, Windows=false)]
			[TechnologySpecific(AndroidCDMA=false, iOSCDMA=false, BlackBerryCDMA=false, WindowsCDMA=false)]
			[global::System.ComponentModel.Browsable(false)]
			[global::System.ComponentModel.DisplayName("Reserved (was 'Rake Finger Count')")]
			[Obsolete()]
			public short Reserved_Rake_Finger_Count
			{
				get
				{
					return this.m_reservedRakeFingerCount;
				}
				internal set
				{
					this.m_reservedRakeFingerCount = value;
				}
			}

			private short m_reservedRakeFingerCount;
			/// <summary>
			/// Reserved 4.
			/// </summary>
			[global::NORRIRA.Decoder.Framework.Attributes.Offset((uint)14)]
			[global::System.ComponentModel.DisplayName("Reserved 4")]
			[Obsolete()]
			public short Reserved4
			{
				get
				{
					return this.m_reserved4;
				}
				internal set
				{
					this.m_reserved4 = value;
				}
			}

			private short m_reserved4;
        }
	}
}
