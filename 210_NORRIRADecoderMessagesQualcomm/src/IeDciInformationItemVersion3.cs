/*
 * Decodes one information item from a frame. Four 32-bit words are read little-endian from the
 * caller's cursor, and each is repacked most significant byte first into a 4-byte buffer that a
 * new cursor reads field by field. Between the third and fourth words, up to eight grant records
 * are decoded straight from the frame with the caller's cursor. Presence bits read early (UL
 * grant, TPC DCI, duplex mode) decide whether later fields are read or skipped, and skipped
 * optional fields stay null. Range problems are reported to the DecoderContext as warnings and do
 * not stop decoding.
 */
namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    /// <summary>
    /// Every property has an internal setter, so values are filled in by Decode. Each property
    /// whose name starts with Optional is nullable and keeps null unless the bit that guards it
    /// selected it on the last decode.
    /// </summary>
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDciInformationItemVersion3
    {

        private ushort grg;

        public ushort PdcchTimingSfn
        {
            get
            {
                return this.grg;
            }
            internal set
            {
                this.grg = value;
            }
        }

        private byte grh;
        public byte PdcchTimingSubframeNumber
        {
            get
            {
                return this.grh;
            }
            internal set
            {
                this.grh = value;
            }
        }

        private PresentBit gri;
        public PresentBit UlGrantPresent
        {
            get
            {
                return this.gri;
            }
            internal set
            {
                this.gri = value;
            }
        }

        /// <summary>
        /// Assigned only when UlGrantPresent is Present, as are the other uplink-grant fields
        /// through OptionalRedundancyVersionIndex; otherwise they remain null.
        /// </summary>
        private byte? grj;
        public byte? OptionalRivWidth
        {
            get
            {
                return this.grj;
            }
            internal set
            {
                this.grj = value;
            }
        }

        private ushort? grk;
        public ushort? OptionalRivValue
        {
            get
            {
                return this.grk;
            }
            internal set
            {
                this.grk = value;
            }
        }

        private EnabledBit? grl;
        public EnabledBit? OptionalHoppingFlag
        {
            get
            {
                return this.grl;
            }
            internal set
            {
                this.grl = value;
            }
        }

        private byte? grm;
        public byte? OptionalMcsIndex
        {
            get
            {
                return this.grm;
            }
            internal set
            {
                this.grm = value;
            }
        }

        private byte? grn;
        public byte? OptionalNewDataIndicator
        {
            get
            {
                return this.grn;
            }
            internal set
            {
                this.grn = value;
            }
        }

        private byte? gro;
        public byte? OptionalTpc
        {
            get
            {
                return this.gro;
            }
            internal set
            {
                this.gro = value;
            }
        }

        private byte? grp;
        public byte? OptionalCyclicShiftDmrs
        {
            get
            {
                return this.grp;
            }
            internal set
            {
                this.grp = value;
            }
        }

        private byte? grq;
        public byte? OptionalDuplexMode
        {
            get
            {
                return this.grq;
            }
            internal set
            {
                this.grq = value;
            }
        }

        private byte? grr;
        public byte? OptionalKValueDci0
        {
            get
            {
                return this.grr;
            }
            internal set
            {
                this.grr = value;
            }
        }

        /// <summary>
        /// Assigned only when the uplink grant is present and OptionalDuplexMode equals 1; in every
        /// other case it stays null.
        /// </summary>
        private byte? grs;
        public byte? OptionalUplinkIndex_UplinkDownlinkAssignmentIndex
        {
            get
            {
                return this.grs;
            }
            internal set
            {
                this.grs = value;
            }
        }

        private byte? grt;
        public byte? OptionalCqiRequest
        {
            get
            {
                return this.grt;
            }
            internal set
            {
                this.grt = value;
            }
        }

        private byte? gru;
        public byte? OptionalStartOfResourceBlock
        {
            get
            {
                return this.gru;
            }
            internal set
            {
                this.gru = value;
            }
        }

        private byte? grv;
        public byte? OptionalNumberOfResourceBlocks
        {
            get
            {
                return this.grv;
            }
            internal set
            {
                this.grv = value;
            }
        }

        private byte? grw;
        public byte? OptionalTransportBlockSizeIndex
        {
            get
            {
                return this.grw;
            }
            internal set
            {
                this.grw = value;
            }
        }

        private ModulationType? grx;
        public ModulationType? OptionalModulationType
        {
            get
            {
                return this.grx;
            }
            internal set
            {
                this.grx = value;
            }
        }

        private byte? gry;
        public byte? OptionalRedundancyVersionIndex
        {
            get
            {
                return this.gry;
            }
            internal set
            {
                this.gry = value;
            }
        }

        private byte grz;
        public byte HarqId
        {
            get
            {
                return this.grz;
            }
            internal set
            {
                this.grz = value;
            }
        }

        private PresentBit gsa;
        public PresentBit PdcchOrderPresent
        {
            get
            {
                return this.gsa;
            }
            internal set
            {
                this.gsa = value;
            }
        }

        private PresentBit gsb;
        public PresentBit TpcDciPresent
        {
            get
            {
                return this.gsb;
            }
            internal set
            {
                this.gsb = value;
            }
        }

        /// <summary>
        /// Assigned only when TpcDciPresent is Present; otherwise it remains null.
        /// </summary>
        private TpcDciFormatBit? gsc;
        public TpcDciFormatBit? OptionalTpcDciFormatType
        {
            get
            {
                return this.gsc;
            }
            internal set
            {
                this.gsc = value;
            }
        }

        /// <summary>
        /// Read from 3 bits, so the decoded count lies in 0..7.
        /// </summary>
        private byte gsd;
        public byte NumDlGrants
        {
            get
            {
                return this.gsd;
            }
            internal set
            {
                this.gsd = value;
            }
        }

        private ReadOnlyCollection<IeGrantRecordItem> m_grantRecord;
        /// <summary>
        /// The getter never returns null: before any assignment it creates, caches and returns an
        /// empty read-only collection.
        /// </summary>
        public ReadOnlyCollection<IeGrantRecordItem> GrantRecord
        {
            get
            {
                if (this.m_grantRecord == null)
                {
                    this.m_grantRecord = new ReadOnlyCollection<IeGrantRecordItem>(
                                       new List<IeGrantRecordItem>());
                }
                return this.m_grantRecord;
            }
            internal set
            {
                this.m_grantRecord = value;
            }
        }

        private TpcDciRntiType gse;
        public TpcDciRntiType TpcDciRntiType
        {
            get
            {
                return this.gse;
            }
            internal set
            {
                this.gse = value;
            }
        }

        private byte gsf;
        public byte TpcDciTpcCommand
        {
            get
            {
                return this.gsf;
            }
            internal set
            {
                this.gsf = value;
            }
        }

        /// <summary>
        /// Reads four fixed 32-bit words and a variable run of grant records in between, so it
        /// advances the caller's cursor by at least 128 bits. Fields are assigned in bit order, and
        /// later reads depend on presence flags set earlier in the same call.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor,
                           DecoderContext context)
        {
            // For example, a word value of 0x12345678 gives numArray = {0x12, 0x34, 0x56, 0x78},
            // so the buffer holds the word most significant byte first.
            uint uint32 = DataBitConverter.ToUInt32LittleEndian(
                frame.Data, cursor, 32);
            byte[] numArray = new byte[4];
            // A new cursor is created for each word, so field reads start at the beginning of that
            // word's buffer whatever the caller's cursor position is.
            Cursor cursor1 = new ReverseCursor(32, true);
            numArray[0] = (byte)((uint32 >> 0x18) & 0xff);
            numArray[1] = (byte)((uint32 >> 0x10) & 0xff);
            numArray[2] = (byte)((uint32 >> 8) & 0xff);
            numArray[3] = (byte)(uint32 & 0xff);
            // The 10-bit SFN gives 0..1023, the following 4-bit subframe number gives 0..15, and
            // one bit then decides the uplink-grant branch.
            this.PdcchTimingSfn = (ushort)DataBitConverter.ToUInt32BigEndian(numArray, cursor1, 10);
            this.PdcchTimingSubframeNumber = (byte)
                                             DataBitConverter.ToUInt32BigEndian(numArray, cursor1, 4);
            int num = (int)DataBitConverter.ToUInt32BigEndian(numArray, cursor1, 1);
            this.UlGrantPresent = (PresentBit)num;

            if (this.UlGrantPresent == PresentBit.Present)
            {
                this.OptionalRivWidth = (byte)DataBitConverter.ToUInt32BigEndian(
                                        numArray, cursor1, 4);
                byte? optionalRivWidth = this.OptionalRivWidth;
                // A width outside 2..13 is not rejected. It is stored as read, and a range-fault
                // warning is added.
                if ((optionalRivWidth < 2) || (optionalRivWidth > 13))
                {
                    // The reported bit span is counted back from the caller's cursor as it stands
                    // after the word was read, not from cursor1.
                    context.AddRangeFaultWarning("", this.OptionalRivWidth, "",
                                                 cursor.BitPosition - 4, cursor.BitPosition - 1);
                }
                this.OptionalRivValue = (ushort)DataBitConverter.ToUInt32BigEndian(numArray, cursor1, 13);
                ushort? optionalRivValue = this.OptionalRivValue;
                // Values above 8192 add a warning, and the value read is still kept.
                if (optionalRivValue > 8192)
                {
                    context.AddRangeFaultWarning("", this.OptionalRivValue, "",
                                                 cursor.BitPosition - 13, cursor.BitPosition - 1);
                }
            }
            else
            {
                // Skips the 4+13 bits of the absent RIV fields, so this word's layout still totals
                // 10+4+1+17 = 32 bits.
                cursor1.Move(0x11);
            }

            // Second word, repacked the same way. All of its fields belong to the uplink grant.
            uint num3 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] buffer2 = new byte[4];
            Cursor cursor2 = new ReverseCursor(32, true);
            buffer2[0] = (byte)((num3 >> 0x18) & 0xff);
            buffer2[1] = (byte)((num3 >> 0x10) & 0xff);
            buffer2[2] = (byte)((num3 >> 8) & 0xff);
            buffer2[3] = (byte)(num3 & 0xff);
            // When present, the fields read here are hopping 1, MCS 5, NDI 1, TPC 2, cyclic shift
            // 3, duplex 1 and K value 3, which is 16 bits.
            if (this.UlGrantPresent == PresentBit.Present)
            {
                int num4 = (int)DataBitConverter.ToUInt32BigEndian(buffer2, cursor2, 1);
                this.OptionalHoppingFlag = (EnabledBit)num4;
                this.OptionalMcsIndex = (byte)DataBitConverter.ToUInt32BigEndian(
                                        buffer2, cursor2, 5);
                this.OptionalNewDataIndicator = (byte)DataBitConverter.ToUInt32BigEndian(
                                                buffer2, cursor2, 1);
                this.OptionalTpc = (byte)DataBitConverter.ToUInt32BigEndian(
                                   buffer2,
                                   cursor2, 2);
                this.OptionalCyclicShiftDmrs = (byte)
                                               DataBitConverter.ToUInt32BigEndian(
                                                   buffer2, cursor2,
                                                   3);
                this.OptionalDuplexMode = (byte)DataBitConverter.ToUInt32BigEndian(
                                          buffer2,
                                          cursor2, 1);
                this.OptionalKValueDci0 = (byte)DataBitConverter.ToUInt32BigEndian(
                                          buffer2,
                                          cursor2, 3);
                byte? optionalDuplexMode = this.OptionalDuplexMode;
                // If duplex mode is 1, the next 2 bits are stored as the uplink index/DAI. If it
                // is 0, the same 2 bits are skipped, so the following fields stay at fixed
                // offsets.
                if (optionalDuplexMode == 1)
                {
                    this.OptionalUplinkIndex_UplinkDownlinkAssignmentIndex = (byte)DataBitConverter.ToUInt32BigEndian(buffer2, cursor2, 2);
                }
                else
                {
                    cursor2.Move(2);
                }
                // Skips 2 more bits whichever branch ran above.
                cursor2.Move(2);
                this.OptionalCqiRequest = (byte)DataBitConverter.ToUInt32BigEndian(
                                          buffer2, cursor2, 1);
                this.OptionalStartOfResourceBlock = (byte)DataBitConverter.ToUInt32BigEndian(
                                                    buffer2, cursor2, 7);
                // The remaining 4 bits are skipped, giving 16 + 2 + 2 + 1 (CQI) + 7 (start RB) + 4
                // = 32 bits for this word.
                cursor2.Move(4);
            }
            else
            {
                // Without an uplink grant, the whole 32-bit second word is passed over.
                cursor2.Move(0x20);
            }

            // The third word mixes uplink-grant fields in its first 16 bits with fields that are
            // always read in its last 16.
            uint num5 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor, 32);
            byte[] buffer3 = new byte[4];
            Cursor cursor3 = new ReverseCursor(32, true);
            buffer3[0] = (byte)((num5 >> 0x18) & 0xff);
            buffer3[1] = (byte)((num5 >> 0x10) & 0xff);
            buffer3[2] = (byte)((num5 >> 8) & 0xff);
            buffer3[3] = (byte)(num5 & 0xff);
            if (this.UlGrantPresent == PresentBit.Present)
            {
                this.OptionalNumberOfResourceBlocks = (byte)DataBitConverter.ToUInt32BigEndian(
                                                      buffer3, cursor3, 7);
                this.OptionalTransportBlockSizeIndex = (byte)DataBitConverter.ToUInt32BigEndian(
                                                       buffer3, cursor3, 5);
                int num9 = (int)DataBitConverter.ToUInt32BigEndian(buffer3, cursor3, 2);
                // The 2-bit value is cast to the enum without checking, so a number the enum does
                // not define is stored unchanged. The same is true for the other enum casts in
                // this method.
                this.OptionalModulationType = (ModulationType)num9;
                this.OptionalRedundancyVersionIndex = (byte)DataBitConverter.ToUInt32BigEndian(
                                                      buffer3, cursor3, 2);
            }
            else
            {
                // Skips the 7+5+2+2 uplink bits, so HarqId is always read from the same offset.
                cursor3.Move(16);
            }
            // HARQ id 3, PDCCH-order flag 1, TPC-DCI flag 1, format bit 1, padding 7 and grant
            // count 3 bits complete this word: 16+3+1+1+1+7+3 = 32.
            this.HarqId = (byte)DataBitConverter.ToUInt32BigEndian(buffer3, cursor3, 3);
            num = (int)DataBitConverter.ToUInt32BigEndian(buffer3, cursor3, 1);
            this.PdcchOrderPresent = (PresentBit)num;
            this.TpcDciPresent = (PresentBit)
                                 DataBitConverter.ToUInt32BigEndian(
                                     buffer3, cursor3,
                                     1);
            if (this.TpcDciPresent == PresentBit.Present)
            {
                int num10 =
                    (int)DataBitConverter.ToUInt32BigEndian(
                        buffer3,
                        cursor3,
                        1);
                this.OptionalTpcDciFormatType = (TpcDciFormatBit)num10;
            }
            else
            {
                // Without a TPC DCI, the format bit is skipped so the padding and grant count keep
                // their positions.
                cursor3.Move(1);
            }
            cursor3.Move(7);
            this.NumDlGrants = (byte)DataBitConverter.ToUInt32BigEndian(
                                   buffer3,
                                   cursor3, 3);
            int num6;
            // Pushes a 32-bit limit on the caller's cursor around the grant records. The matching
            // pop is in finally, so the limit is removed even if an item's Decode throws.
            cursor.PushBitLimit(0x20);
            try
            {
                // The list capacity is min(NumDlGrants, 8). For example, NumDlGrants = 3 gives
                // capacity 3 and three decoded items.
                if (((ulong)this.NumDlGrants) > 8L)
                {
                    num6 = 8;
                }
                else
                {
                    num6 = this.NumDlGrants;
                }
                List<IeGrantRecordItem> list = new List<IeGrantRecordItem>(num6);
                // Each item decodes from the caller's cursor, so the records are read one after
                // another straight from the frame, not from buffer3. At most 8 items are read.
                for (int i = 0; (i < 8) && (i < this.NumDlGrants); i++)
                {
                    IeGrantRecordItem item = new IeGrantRecordItem();
                    item.Decode(frame, cursor, context);
                    list.Add(item);
                }
                // Replaces the collection even when the count is 0, which leaves an empty list
                // rather than an earlier decode's records.
                this.GrantRecord = new ReadOnlyCollection<IeGrantRecordItem>(list);
            }
            finally
            {
                cursor.PopBitLimit();
            }
            // The fourth word is read after the grant records, so where it starts depends on how
            // many bits the records consumed.
            uint num7 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor,
                                                              0x20);
            byte[] buffer4 = new byte[4];
            Cursor cursor4 = new ReverseCursor(0x20, true);
            buffer4[0] = (byte)((num7 >> 0x18) & 0xff);
            buffer4[1] = (byte)((num7 >> 0x10) & 0xff);
            buffer4[2] = (byte)((num7 >> 8) & 0xff);
            buffer4[3] = (byte)(num7 & 0xff);
            int num8 =
                (int)DataBitConverter.ToUInt32BigEndian(
                    buffer4,
                    cursor4,
                    4);
            // RNTI type 4 bits and TPC command 3 bits, 0..7. The skip below covers the remaining
            // 25 bits, so 4+3+25 = 32.
            this.TpcDciRntiType = (TpcDciRntiType)num8;
            this.TpcDciTpcCommand =
                (byte)DataBitConverter.ToUInt32BigEndian(buffer4,
                                                         cursor4, 3);
            cursor4.Move(0x19);
        }

        public IeDciInformationItemVersion3()
        {
        }
    }
}
