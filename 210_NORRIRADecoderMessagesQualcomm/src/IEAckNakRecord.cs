/*
 * Decodes one HARQ ACK/NAK record from a bit stream into typed fields, with a layout that depends
 * on the TDD ACK reporting mode the caller passes in. The outer class reads three 32-bit
 * little-endian words. It rebuilds each word most-significant byte first into a 4-byte array and
 * slices fields out of that array with its own cursor. The third word hands its remaining bits to
 * TagBundling or TagMultiplexing. A final 32-bit area either holds n_cce_iElement bytes plus
 * padding or is skipped, so the record always consumes 128 bits of the outer cursor. Out-of-range
 * values are kept and only reported through the decoder context.
 */
using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// Holds the decoded record. Values are set only through the internal setters, by Decode.
    /// Members named Optional stay null when the reporting mode does not produce them.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAckNakRecord
    {
        
        private byte _SubframeNumber;
        
        private ushort _SystemFrameNumber;
        
        private byte _N_p;
        
        private byte _N_p_plus_1;
        
        /// <summary>
        /// Nullable because it is filled only in Bundling mode; in any other mode it remains null.
        /// </summary>
        private byte? _OptionalmValueOfMinimumK;
        
        private ushort _FrameNumberOfStartOfBundle;
        
        private byte _SubframeNumberOfStartOfBundle;
        
        private ushort _FrameNumberOfEndOfBundle;
        
        private byte _SubframeNumberOfEndOfBundle;
        
        private ushort _BitmaskForBundledSubframe;
        
        /// <summary>
        /// Set only when the mode is Bundling; otherwise null.
        /// </summary>
        private IeAckNakRecord.TagBundling _OptionalBundling;
        
        /// <summary>
        /// Set for every mode other than Bundling, including modes that are neither Bundling nor
        /// Multiplexing.
        /// </summary>
        private IeAckNakRecord.TagMultiplexing _OptionalMultiplexing;
        
        /// <summary>
        /// Filled only in Multiplexing mode, with one entry per NCCE counted in
        /// OptionalMultiplexing.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<IeAckNakRecord.n_cce_iElement> _Optionaln_cce_i;
        
        /// <summary>
        /// Padding bytes that complete the 4-byte n_cce area in Multiplexing mode; null in other
        /// modes.
        /// </summary>
        private System.Collections.ObjectModel.ReadOnlyCollection<byte> _Optionalpadding1;
        
        public byte SubframeNumber
        {
            get
            {
                return this._SubframeNumber;
            }
            internal set
            {
                this._SubframeNumber = value;
            }
        }
        
        public ushort SystemFrameNumber
        {
            get
            {
                return this._SystemFrameNumber;
            }
            internal set
            {
                this._SystemFrameNumber = value;
            }
        }
        
        public byte N_p
        {
            get
            {
                return this._N_p;
            }
            internal set
            {
                this._N_p = value;
            }
        }
        
        public byte N_p_plus_1
        {
            get
            {
                return this._N_p_plus_1;
            }
            internal set
            {
                this._N_p_plus_1 = value;
            }
        }
        
        public byte? OptionalmValueOfMinimumK
        {
            get
            {
                return this._OptionalmValueOfMinimumK;
            }
            internal set
            {
                this._OptionalmValueOfMinimumK = value;
            }
        }
        
        public ushort FrameNumberOfStartOfBundle
        {
            get
            {
                return this._FrameNumberOfStartOfBundle;
            }
            internal set
            {
                this._FrameNumberOfStartOfBundle = value;
            }
        }
        
        public byte SubframeNumberOfStartOfBundle
        {
            get
            {
                return this._SubframeNumberOfStartOfBundle;
            }
            internal set
            {
                this._SubframeNumberOfStartOfBundle = value;
            }
        }
        
        public ushort FrameNumberOfEndOfBundle
        {
            get
            {
                return this._FrameNumberOfEndOfBundle;
            }
            internal set
            {
                this._FrameNumberOfEndOfBundle = value;
            }
        }
        
        public byte SubframeNumberOfEndOfBundle
        {
            get
            {
                return this._SubframeNumberOfEndOfBundle;
            }
            internal set
            {
                this._SubframeNumberOfEndOfBundle = value;
            }
        }
        
        public ushort BitmaskForBundledSubframe
        {
            get
            {
                return this._BitmaskForBundledSubframe;
            }
            internal set
            {
                this._BitmaskForBundledSubframe = value;
            }
        }
        
        public IeAckNakRecord.TagBundling OptionalBundling
        {
            get
            {
                return this._OptionalBundling;
            }
            internal set
            {
                this._OptionalBundling = value;
            }
        }
        
        public IeAckNakRecord.TagMultiplexing OptionalMultiplexing
        {
            get
            {
                return this._OptionalMultiplexing;
            }
            internal set
            {
                this._OptionalMultiplexing = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<IeAckNakRecord.n_cce_iElement> Optionaln_cce_i
        {
            get
            {
                return this._Optionaln_cce_i;
            }
            internal set
            {
                this._Optionaln_cce_i = value;
            }
        }
        
        public System.Collections.ObjectModel.ReadOnlyCollection<byte> Optionalpadding1
        {
            get
            {
                return this._Optionalpadding1;
            }
            internal set
            {
                this._Optionalpadding1 = value;
            }
        }
        
        /// <summary>
        /// Consumes three 32-bit words followed by a 32-bit tail from the outer cursor, in a fixed
        /// order. Range faults are added to the context as warnings and decoding continues with the
        /// raw value.
        /// </summary>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context, TddAckReportingMode TddAckReportingMode)
        {
            // Each 32-bit word is copied into a local big-endian byte array, so that its fields
            // can be read in sequence with a separate 32-bit cursor.
            byte[] SubframeCursor = new byte[4];
            Cursor SubframeNumberCursor = new ReverseCursor(32, true);
            // The word is read little-endian from the frame and then split most significant byte
            // first. For example, stored bytes 01 02 03 04 give 0x04030201, and the array becomes
            // {04, 03, 02, 01}.
            uint SubframeNumberCursorData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            SubframeCursor[0] = (byte)(SubframeNumberCursorData >> 24 & 0xff);
            SubframeCursor[1] = (byte)(SubframeNumberCursorData >> 16 & 0xff);
            SubframeCursor[2] = (byte)(SubframeNumberCursorData >> 8 & 0xff);
            // this will include the padding, but won't cause problems because padding should always be zero
            SubframeCursor[3] = (byte)(SubframeNumberCursorData & 0xff);

            // The first word is split into 4 + 10 + 7 + 7 + 4 bits, which is exactly 32.
            this.SubframeNumber = (byte)DataBitConverter.ToUInt32BigEndian(SubframeCursor, SubframeNumberCursor, 4);
            // The warning offsets are computed from the outer cursor, which has already moved past
            // the whole 32-bit word.
            if(this.SubframeNumber > 9)
            {
                context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.SubframeNumber, Strings.norrira_output_Bit, cursor.BitPosition - 4, cursor.BitPosition - 1);
            }
            // Ten bits can hold at most 1023.
            this.SystemFrameNumber = (ushort)DataBitConverter.ToUInt32BigEndian(SubframeCursor, SubframeNumberCursor, 10);
            if(this.SystemFrameNumber > 1023)
            {
                context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.SystemFrameNumber, Strings.norrira_output_Bit, cursor.BitPosition - 10, cursor.BitPosition - 1);
            }
            // N_p and N_p_plus_1 are each 7 bits (0 to 127), and values above 88 raise a warning.
            this.N_p = (byte)DataBitConverter.ToUInt32BigEndian(SubframeCursor, SubframeNumberCursor, 7);
            if(this.N_p > 88)
            {
                context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.N_p, Strings.norrira_output_Bit, cursor.BitPosition - 7, cursor.BitPosition - 1);
            }
            this.N_p_plus_1 = (byte)DataBitConverter.ToUInt32BigEndian(SubframeCursor, SubframeNumberCursor, 7);
            if(this.N_p_plus_1 > 88)
            {
                context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.N_p_plus_1, Strings.norrira_output_Bit, cursor.BitPosition - 7, cursor.BitPosition - 1);
            }


            // Only Bundling mode gives meaning to the last 4 bits of the first word.
            if(TddAckReportingMode == TddAckReportingMode.Bundling)
            {
                this.OptionalmValueOfMinimumK = (byte)DataBitConverter.ToUInt32BigEndian(SubframeCursor, SubframeNumberCursor, 4);
                if(this.OptionalmValueOfMinimumK > 9)
                {
                    context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.OptionalmValueOfMinimumK, Strings.norrira_output_Bit, cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
            }
            else
            {
                // Skipping the 4 bits keeps this local cursor aligned even though it is not read
                // again.
                SubframeNumberCursor.Move(4);
            }

            // The second word is split into 10 + 4 + 10 + 4 bits, which makes 28, and the last 4
            // bits are skipped as padding.
            uint BundleFrameNumberCursorData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] BundleFrameNumberCursor = new byte[4];
            Cursor BundleFrameNumberCursor1 = new ReverseCursor(32, true);
            BundleFrameNumberCursor[0] = (byte)(BundleFrameNumberCursorData >> 24 & 0xff);
            BundleFrameNumberCursor[1] = (byte)(BundleFrameNumberCursorData >> 16 & 0xff);
            BundleFrameNumberCursor[2] = (byte)(BundleFrameNumberCursorData >> 8 & 0xff);
            BundleFrameNumberCursor[3] = (byte)(BundleFrameNumberCursorData & 0xff);

            // The bundle start and end fields have no range checks, unlike the fields of the first
            // word.
            this.FrameNumberOfStartOfBundle = (ushort)DataBitConverter.ToUInt32BigEndian(BundleFrameNumberCursor, BundleFrameNumberCursor1, 10);
            this.SubframeNumberOfStartOfBundle = (byte)DataBitConverter.ToUInt32BigEndian(BundleFrameNumberCursor, BundleFrameNumberCursor1, 4);
            this.FrameNumberOfEndOfBundle = (ushort)DataBitConverter.ToUInt32BigEndian(BundleFrameNumberCursor, BundleFrameNumberCursor1, 10);
            this.SubframeNumberOfEndOfBundle = (byte)DataBitConverter.ToUInt32BigEndian(BundleFrameNumberCursor, BundleFrameNumberCursor1, 4);
            // Completes the 32 bits of this local cursor; nothing is read after it.
            BundleFrameNumberCursor1.Move(4);
            // Padding

            uint bitMapCursorData = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            // The third word begins with a 13-bit bitmask; the remaining 19 bits are 9
            // mode-specific bits and a 10-bit skip.
            byte[] bitMapCursor = new byte[4];
            Cursor bitMapCursor1 = new ReverseCursor(32, true);
            bitMapCursor[0] = (byte)(bitMapCursorData >> 24 & 0xff);
            bitMapCursor[1] = (byte)(bitMapCursorData >> 16 & 0xff);
            bitMapCursor[2] = (byte)(bitMapCursorData >> 8 & 0xff);
            bitMapCursor[3] = (byte)(bitMapCursorData & 0xff);

            this.BitmaskForBundledSubframe = (ushort)DataBitConverter.ToUInt32BigEndian(bitMapCursor, bitMapCursor1, 13);
            // The sub-decoders get a new DataFrame over the rebuilt array and share bitMapCursor1,
            // so they start at bit 13 of the word, right after the bitmask.
            if(TddAckReportingMode == TddAckReportingMode.Bundling)
                {
                    // Bundling
                    NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord.TagBundling OptionalBundling = new IeAckNakRecord.TagBundling();
                    // Bundling takes 7 bits of n_cce followed by 2 reserved bits.
                    OptionalBundling.Decode( new NORRIRA.DataModel.DataFrame(bitMapCursor, bitMapCursor.Length), bitMapCursor1, context);
                    this.OptionalBundling = OptionalBundling;
                }
                else
                {
                    // Multiplexing
                    NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord.TagMultiplexing OptionalMultiplexing = new IeAckNakRecord.TagMultiplexing();
                    // Multiplexing takes 7 reserved bits followed by a 2-bit count, so both
                    // branches consume 9 bits.
                    OptionalMultiplexing.Decode( new NORRIRA.DataModel.DataFrame(bitMapCursor, bitMapCursor.Length), bitMapCursor1, context);
                    this.OptionalMultiplexing = OptionalMultiplexing;
                }

            // Computed as 13 + 9 + 10 = 32.
            bitMapCursor1.Move(10);
            // This check tests for Multiplexing exactly, whereas the earlier branch treated every
            // mode other than Bundling alike.
            if(TddAckReportingMode == TddAckReportingMode.Multiplexing)
                {
                    // The count comes from a 2-bit field, so there are 0 to 3 elements. Each
                    // element reads one byte from the outer frame.
                    List<IeAckNakRecord.n_cce_iElement> Optionaln_cce_i = new List<IeAckNakRecord.n_cce_iElement>(this.OptionalMultiplexing.NumberOfNcceForMultiplexing);
                    for (int OptionalMultiplexingIndex = 0; OptionalMultiplexingIndex < this.OptionalMultiplexing.NumberOfNcceForMultiplexing; OptionalMultiplexingIndex++)
                    {
                        NORRIRA.Decoder.Messages.Qualcomm.IeAckNakRecord.n_cce_iElement n_cce_i = new IeAckNakRecord.n_cce_iElement();
                        n_cce_i.Decode(frame, cursor, context);
                        Optionaln_cce_i.Add(n_cce_i);
                    }
                    this.Optionaln_cce_i = new System.Collections.ObjectModel.ReadOnlyCollection<IeAckNakRecord.n_cce_iElement>(Optionaln_cce_i);
                    
                    // Pads the n_cce area to 4 bytes. For example, a count of 3 gives three
                    // element bytes and one padding byte, and a count of 0 gives four padding
                    // bytes.
                    List<byte> Optionalpadding1 = new List<byte>(4 - this.OptionalMultiplexing.NumberOfNcceForMultiplexing);
                    for(int Optionalpadding1Index = 0; Optionalpadding1Index < (4 - this.OptionalMultiplexing.NumberOfNcceForMultiplexing); Optionalpadding1Index++)
                    {
                        // Padding is read one byte at a time from the outer frame and kept as
                        // read.
                        Optionalpadding1.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
                    }
                    this.Optionalpadding1 = new System.Collections.ObjectModel.ReadOnlyCollection<Byte>(Optionalpadding1);
                }
                else
                {
                    // Skips the same 32 bits that the Multiplexing branch consumes, so the record
                    // length does not depend on the mode.
                    cursor.Move(32);
                }
        }
        
        public IeAckNakRecord()
        {
        }
        
        /// <summary>
        /// Holds the mode-specific bits of the third word in Bundling mode.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagBundling
        {
            
            private byte _n_cce;
            
            public byte n_cce
            {
                get
                {
                    return this._n_cce;
                }
                internal set
                {
                    this._n_cce = value;
                }
            }
            
            /// <summary>
            /// Reads 9 bits from the shared cursor that the caller positioned after the 13-bit
            /// bitmask.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                // This 7-bit value can reach 127, and values above 96 raise a warning.
                this.n_cce = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                if(this.n_cce > 96)
                {
                    context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.n_cce, Strings.norrira_output_hexadecimal, cursor.BitPosition - 7, cursor.BitPosition - 1);
                }
                // Skips the 2 reserved bits so that the caller's Move(10) lands exactly at bit 32.
                cursor.Move(2);
                // Bundling Reserve
            }
            
            public TagBundling()
            {
            }
        }
        
        /// <summary>
        /// Holds the mode-specific bits of the third word in every mode other than Bundling.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagMultiplexing
        {
            
            private byte _NumberOfNcceForMultiplexing;
            
            public byte NumberOfNcceForMultiplexing
            {
                get
                {
                    return this._NumberOfNcceForMultiplexing;
                }
                internal set
                {
                    this._NumberOfNcceForMultiplexing = value;
                }
            }
            
            /// <summary>
            /// Reserved bits come first here, the reverse of TagBundling, and the 2-bit count is at
            /// the end.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                // Skips the 7 reserved bits before the count.
                cursor.Move(7);
                // Multiplexing Reserve
                this.NumberOfNcceForMultiplexing = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            
            public TagMultiplexing()
            {
            }
        }
        
        /// <summary>
        /// One byte of the n_cce area in Multiplexing mode: a 7-bit value followed by 1 reserved
        /// bit.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class n_cce_iElement
        {
            
            private byte _n_cce_i_index_i;
            
            public byte n_cce_i_index_i
            {
                get
                {
                    return this._n_cce_i_index_i;
                }
                internal set
                {
                    this._n_cce_i_index_i = value;
                }
            }
            
            /// <summary>
            /// Reads directly from the outer frame and cursor, unlike the tag decoders, which read
            /// from the rebuilt third word.
            /// </summary>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                // Values above 96 raise a warning, and the value is still stored.
                this.n_cce_i_index_i = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                if(this.n_cce_i_index_i > 96)
                {
                    context.AddRangeFaultWarning(Strings.norrira_output_value_of_element_0_is_out_of_the_valid_range_offset_1_to_2, this.n_cce_i_index_i, Strings.norrira_output_hexadecimal, cursor.BitPosition - 7, cursor.BitPosition - 1);
                }
                // Skips the reserved bit so that each element takes exactly 8 bits, which keeps
                // the padding count correct.
                cursor.Move(1);
                // n_cce_i_Reserve
            }
            
            public n_cce_iElement()
            {
            }
        }
    }
}
