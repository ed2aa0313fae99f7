/*
 * Decodes two information elements from a frame's byte data: a 16-bit packed power-flags element,
 * and a reference signal data block. The data block has a fixed header followed by optional
 * sub-blocks, and a DataMode bit mask chooses which sub-blocks are present. Every Decode reads its
 * fields in order from frame.Data through one shared Cursor, which moves forward with each read,
 * so the call order must match the order of the fields on the wire. Out-of-range values are
 * reported to the DecoderContext as warnings, and decoding continues with the value kept. Derived
 * XML-ignored properties turn hundredths-scaled signal readings into EpsRsrp and EpsRsrq values,
 * with a fallback when the optional data is absent.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.Xml.Serialization;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.Internal;
using NORRIRA.IdentityRepository;
using NORRIRA.Business;

namespace NORRIRA.Decoder.Messages.Pctel
{
	/// <summary>
	/// Holds three bit fields that together fill exactly two bytes, read big-endian as 7, 2 and 7
	/// bits.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEPowerFlags
	{
		private byte it_upd33;
		private byte it_upd34;
		private byte it_upd35;
		
		/// <summary>Gets the  Mode IE</summary>
		public byte Mode
		{
			get
			{
				return this.it_upd33;
			}
			internal set
			{
                this.it_upd33 = value;
			}
		}
		/// <summary>Gets the  Flags IE</summary>
		public byte Flags
		{
			get
			{
				return this.it_upd34;
			}
			internal set
			{
                this.it_upd34 = value;
			}
		}
		/// <summary>Gets the  Reserved IE</summary>
		public byte Reserved
		{
			get
			{
				return this.it_upd35;
			}
			internal set
			{
				this.it_upd35 = value;
			}
		}
		/// <summary>
		/// Reads 7 + 2 + 7 = 16 bits in sequence, so this element moves the cursor exactly two
		/// bytes. Each field is at most 7 bits wide, with a maximum of 127, so the cast to byte
		/// never drops bits.
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			this.Mode = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 7 );
			this.Flags = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2 );
			this.Reserved = ( byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 7 );
		}
	}

	/// <summary>
	/// The fixed header is always read. The optional sub-block properties stay null unless their
	/// DataMode bit was set when Decode ran.
	/// </summary>
	[Serializable]
	[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeReferenceSignalDataBlock
	{
		private ushort it_upd43;
		private ushort it_upd44;
		private ushort it_upd45;
		private ushort it_upd46;
		private byte it_upd47;
		private byte it_upd48;
		private ushort it_upd49;
		private TagTIME_OFFSET it_upd4a;
		private TagRS_RQ_RP it_upd4b;
		/// <summary>
		/// Stays null when DataMode bit 0x0004 is clear. When the bit is set and
		/// NumberOfAntennaPorts is zero, this holds an empty collection instead.
		/// </summary>
		private ReadOnlyCollection<AntennasElement> it_upd4c;
		private TagRS_CINR it_upd4d;
		private TagDELAY_SPREAD it_upd4e;

		/// <summary>Gets the  DataBlockSize IE</summary>
		public ushort DataBlockSize
		{
			get
			{
				return this.it_upd43;
			}
			internal set
			{
		        this.it_upd43 = value;
			}
		}
		/// <summary>Gets the  DataBlockStatus IE</summary>
		public ushort DataBlockStatus
		{
			get
			{
				return this.it_upd44;
			}
			internal set
			{
				this.it_upd44 = value;
			}
		}
		/// <summary>Gets the  CellId IE</summary>
		public ushort CellId
		{
			get
			{
				return this.it_upd45;
			}
			internal set
			{
		        this.it_upd45 = value;
			}
		}
		/// <summary>Gets the  UniqueId IE</summary>
		public ushort UniqueId
		{
			get
			{
				return this.it_upd46;
			}
			internal set
			{
				this.it_upd46 = value;
			}
		}
		/// <summary>Gets the  CyclicPrefix IE</summary>
		public byte CyclicPrefix
		{
			get
			{
				return this.it_upd47;
			}
			internal set
			{
				this.it_upd47 = value;
			}
		}
		/// <summary>Gets the  NumberOfAntennaPorts IE</summary>
		public byte NumberOfAntennaPorts
		{
			get
			{
				return this.it_upd48;
			}
			internal set
			{
				this.it_upd48 = value;
			}
		}
		/// <summary>Gets the  Reserved IE</summary>
		public ushort Reserved
		{
			get
			{
				return this.it_upd49;
			}
			internal set
			{
				this.it_upd49 = value;
			}
		}
		public TagTIME_OFFSET OptionalTIME_OFFSET
		{
			get
			{
				return this.it_upd4a;
			}
			internal set
			{
				this.it_upd4a = value;
			}
		}
		public TagRS_RQ_RP OptionalRS_RQ_RP
		{
			get
			{
				return this.it_upd4b;
			}
			internal set
			{
				this.it_upd4b = value;
			}
		}
		public ReadOnlyCollection<AntennasElement> OptionalAntennas
		{
			get
			{
				return this.it_upd4c;
			}
			internal set
			{
				this.it_upd4c = value;
			}
		}
		public TagRS_CINR OptionalRS_CINR
		{
			get
			{
				return this.it_upd4d;
			}
			internal set
			{
				this.it_upd4d = value;
			}
		}
		public TagDELAY_SPREAD OptionalDELAY_SPREAD
		{
			get
			{
				return this.it_upd4e;
			}
			internal set
			{
				this.it_upd4e = value;
			}
		}
		/// <summary>
		/// The header is 12 bytes: four 16-bit little-endian fields, two single bytes, and a 16-bit
		/// reserved field. After the header, sub-blocks follow in fixed order: time offset (bit
		/// 0x0001), RSRQ/RSRP pair (0x0002), per-antenna list (0x0004), CINR (0x0008) and delay
		/// spread (0x0080). No other DataMode bits cause any bytes to be read.
		/// </summary>
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, ushort DataMode)
		{
			// Block Header			
			this.DataBlockSize  = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			this.DataBlockStatus = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			this.CellId = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			// A CellId above 503 only adds a warning and the value is still stored. By this point
			// the cursor has already passed the 16-bit field, so the reported bit span runs from
			// BitPosition - 16 to BitPosition - 1.
			if( this.CellId > 503 )
			{
				context.AddRangeFaultWarning( Localization.FormatMessageDetail( MessageTitle.InvalidCellId, this.CellId ),
	                                        this.CellId,Localization.FormatMessageDetail(MessageDetail.RangeBetween, 0, 503),
	                                        cursor.BitPosition - 16, cursor.BitPosition - 1);
			}
			this.UniqueId = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			// These are single-byte reads, so the big-endian call gives the same result as a
			// little-endian one would.
			this.CyclicPrefix = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			this.NumberOfAntennaPorts = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
			// Reserved IE : 16 bits
			this.Reserved = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
			
			// The checks must stay in this order because each sub-block is read from wherever the
			// cursor stops after the previous one. For example, DataMode 0x0083 reads the time
			// offset (4 bytes), then RSRQ/RSRP (4 bytes), then delay spread (2 bytes), skipping
			// the antenna list and CINR entirely.
			if( ( DataMode & 0x0001 ) == 0x0001 )
			{
				TagTIME_OFFSET value = new TagTIME_OFFSET();
				value.Decode( frame, cursor, context );
				this.OptionalTIME_OFFSET = value;
			}
			if( ( DataMode & 0x0002 ) == 0x0002 )
			{
				TagRS_RQ_RP value = new TagRS_RQ_RP();
				value.Decode( frame, cursor, context );
				this.OptionalRS_RQ_RP = value;
			}
			if( ( DataMode & 0x0004 ) == 0x0004 )
			{
				// The antenna list reads one 4-byte AntennasElement per antenna port, using the
				// port count taken from the header. For example, 2 ports means 8 bytes are read
				// here.
				List<AntennasElement> list = new List<AntennasElement>( this.NumberOfAntennaPorts > 256 ? 256 : this.NumberOfAntennaPorts );
                for (int index = 0; index < this.NumberOfAntennaPorts; index++)
                {
                    AntennasElement element = new AntennasElement();
                    element.Decode(frame, cursor, context);
                    list.Add(element);
                }
                // The list is wrapped read-only so callers cannot change the decoded antenna
                // entries.
                this.OptionalAntennas = new ReadOnlyCollection<AntennasElement>(list);
			}
			if( ( DataMode & 0x0008 ) == 0x0008 )
			{
				TagRS_CINR value = new TagRS_CINR();
				value.Decode( frame, cursor, context );
				this.OptionalRS_CINR = value;
			}
			if( ( DataMode & 0x0080 ) == 0x0080 )
			{
				TagDELAY_SPREAD value = new TagDELAY_SPREAD();
				value.Decode( frame, cursor, context );
				this.OptionalDELAY_SPREAD = value;
			}
		}

        /// <summary>
        /// Scales the stored hundredths to a real value; for example, an RS_RP_x100 of -9550 gives
        /// -95.5. When the RSRQ/RSRP sub-block was not decoded, this returns EpsRsrp.InvalidValue.
        /// </summary>
        [XmlIgnore]
        public EpsRsrp Rsrp
        {
            get
            {
                if (this.OptionalRS_RQ_RP == null) return EpsRsrp.InvalidValue;
                return new EpsRsrp(this.OptionalRS_RQ_RP.RS_RP_x100 / 100.0);
            }
        }

        /// <summary>
        /// Uses the same scaling as Rsrp; for example, an RS_RQ_x100 of -1050 gives -10.5. The
        /// fallback is EpsRsrq.InvalidValue.
        /// </summary>
        [XmlIgnore]
        public EpsRsrq Rsrq
        {
            get
            {
                if (this.OptionalRS_RQ_RP != null)
                    return new EpsRsrq(this.OptionalRS_RQ_RP.RS_RQ_x100 / 100.0);
                else
                    return EpsRsrq.InvalidValue;
            }
        }

        /// <summary>
        /// Builds a new list on every get, with one scaled RSRP per antenna element in decode
        /// order. If the antenna sub-block is absent, an empty list is passed on instead of null.
        /// </summary>
        [XmlIgnore]
        public EpsRsrpDiversity RsrpDiversity
        {
            get
            {
                List<EpsRsrp> list = new List<EpsRsrp>();
                if (this.OptionalAntennas != null)
                    foreach (IeReferenceSignalDataBlock.AntennasElement el in this.OptionalAntennas)
                        list.Add(new EpsRsrp(el.RS_RP_x100 / 100.0));
                return EpsRsrpDiversity.CreateSingleRxByMultipleTx(list);
            }
        }

        /// <summary>
        /// Mirrors RsrpDiversity but uses each antenna's RS_RQ_x100, applying the same division by
        /// 100.0 and the same empty-list fallback.
        /// </summary>
        [XmlIgnore]
        public EpsRsrqDiversity RsrqDiversity
        {
            get
            {
                List<EpsRsrq> list = new List<EpsRsrq>();
                if (this.OptionalAntennas != null)
                    foreach (IeReferenceSignalDataBlock.AntennasElement el in this.OptionalAntennas)
                        list.Add(new EpsRsrq(el.RS_RQ_x100 / 100.0));
                return EpsRsrqDiversity.CreateSingleRxByMultipleTx(list);
            }
        }

        /// <summary>
        /// Present when DataMode bit 0x0001 is set. It occupies four bytes, read as an unsigned
        /// little-endian 32-bit value.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagTIME_OFFSET
        {
            private uint it_updc;

            /// <summary>Gets the  TimeOffset IE</summary>
            public uint TimeOffset
            {
                get
                {
                    return this.it_updc;
                }
                internal set
                {
                    this.it_updc = value;
                }
            }
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                this.TimeOffset = DataBitConverter.ToUInt32LittleEndian( frame.Data, cursor );
            }
        }
        /// <summary>
        /// Present when DataMode bit 0x0002 is set. RSRQ is read before RSRP, and this order
        /// matches the wire layout. Both are signed 16-bit values, so negative readings are kept.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRS_RQ_RP
        {
            private short it_updd;
            private short it_upde;

            /// <summary>Gets the  RS_RQ_x100 IE</summary>
            public short RS_RQ_x100
            {
                get
                {
                    return this.it_updd;
                }
                internal set
                {
                    this.it_updd = value;
                }
            }
            /// <summary>Gets the  RS_RP_x100 IE</summary>
            public short RS_RP_x100
            {
                get
                {
                    return this.it_upde;
                }
                internal set
                {
                    this.it_upde = value;
                }
            }
            /// <summary>
            /// Uses four bytes in total; the Rsrp and Rsrq properties of the enclosing block divide
            /// these values by 100.0.
            /// </summary>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                this.RS_RQ_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
                this.RS_RP_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
            }
        }
        /// <summary>
        /// Has the same 4-byte layout as TagRS_RQ_RP, with RSRQ first. One instance is decoded for
        /// each antenna port when DataMode bit 0x0004 is set.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class AntennasElement
        {
            private short it_updf;
            private short it_upd50;

            /// <summary>Gets the  RS_RQ_x100 IE</summary>
            public short RS_RQ_x100
            {
                get
                {
                    return this.it_updf;
                }
                internal set
                {
                    this.it_updf = value;
                }
            }
            /// <summary>Gets the  RS_RP_x100 IE</summary>
            public short RS_RP_x100
            {
                get
                {
                    return this.it_upd50;
                }
                internal set
                {
                    this.it_upd50 = value;
                }
            }
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
				this.RS_RQ_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );

                this.RS_RP_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
            }
        }
        /// <summary>
        /// Present when DataMode bit 0x0008 is set. It is one signed 16-bit little-endian value and
        /// is stored without any range check.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagRS_CINR
        {
            private short it_upd51;

            /// <summary>Gets the  RS_CINR_x100 IE</summary>
            public short RS_CINR_x100
            {
                get
                {
                    return this.it_upd51;
                }
                internal set
                {
                    this.it_upd51 = value;
                }
            }
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                this.RS_CINR_x100 = DataBitConverter.ToInt16LittleEndian( frame.Data, cursor );
            }
        }
        /// <summary>
        /// Present when DataMode bit 0x0080 is set. It is one signed 16-bit little-endian value.
        /// </summary>
        [Serializable]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagDELAY_SPREAD
        {
            private short it_upd52;

            /// <summary>Gets the  DelaySpread IE</summary>
            public short DelaySpread
            {
                get
                {
                    return this.it_upd52;
                }
                internal set
                {
                    this.it_upd52 = value;
                }
            }
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                this.DelaySpread = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
                // A value below 0 or above 1023 adds a range warning covering the 16 bits just
                // read, but the value is still stored. For example, a raw value of 1024 is kept
                // and reported.
                if (this.DelaySpread < 0 || this.DelaySpread > 1023)
                {
                    context.AddRangeFaultWarning(Localization.FormatMessageDetail(MessageTitle.DataRead, this.DelaySpread), 
                                                 this.DelaySpread, Localization.FormatMessageDetail(MessageDetail.RangeGreaterThanOrEqualTo, 0),
                                                 cursor.BitPosition - 16, cursor.BitPosition - 1);
                }
            }
        }
    }
}
