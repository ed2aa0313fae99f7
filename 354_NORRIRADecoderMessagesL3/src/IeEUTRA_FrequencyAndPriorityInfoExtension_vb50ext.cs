/*
 * Decodes a frequency-and-priority record whose optional fields are gated by a 5-flag presence
 * bitmap that is read first. Mandatory and flag-gated fields are read in a fixed interleaved order
 * from the shared cursor, so moving any read would shift every later field. Optional values whose
 * flag is clear stay null and consume no bits. Fixed offsets turn two raw unsigned bit fields into
 * signed values.
 */
using System;
using System.CodeDom.Compiler;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEUTRA_FrequencyAndPriorityInfoExtension_vb50ext 
    {
        /// <summary>
        /// Flags 0 to 4 gate, in order, the measurement bandwidth, qqualMinEUTRA, threshXhigh2,
        /// threshXlow2 and the blacklisted cell list.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeEARFCNExtension earfcn { get; internal set; }

        public global::System.Nullable <EUTRA_MeasurementBandwidth> OptionalmeasurementBandwidth { get; internal set; }

        public byte priority { get; internal set; }

        public sbyte qRxLevMinEUTRA { get; internal set; }

        public byte threshXhigh { get; internal set; }

        public byte threshXlow { get; internal set; }

        public global::System.Nullable <sbyte> OptionalqqualMinEUTRA { get; internal set; }

        public global::System.Nullable <byte> OptionalthreshXhigh2 { get; internal set; }

        public global::System.Nullable <byte> OptionalthreshXlow2 { get; internal set; }

        public IeEUTRA_BlacklistedCellPerFreqList Optionaleutra_blackListedCellList { get; internal set; }

        public byte eutraDetection { get; internal set; }

        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap ();
            // Must come before every other read, because the optional reads below test its flags
            // and the earfcn field follows it on the wire.
            this.BitmapOfOptionalFlags.Decode (frame, cursor, context, 5);
            this.earfcn = new IeEARFCNExtension ();
            this.earfcn.Decode (frame, cursor, context);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)0))
            {
                // The 3-bit raw value is cast straight to the enum with no range check.
                int enum_EUTRA_MeasurementBandwidth_1 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                this.OptionalmeasurementBandwidth = new global::System.Nullable <EUTRA_MeasurementBandwidth> ((global::NORRIRA.Decoder.Messages.L3.EUTRA_MeasurementBandwidth)enum_EUTRA_MeasurementBandwidth_1);
            }

            // The mandatory priority, qRxLevMin and two thresholds sit between the first and
            // second optional fields, so their position here fixes the layout.
            this.priority = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            // Subtracts 70 from a 6-bit raw value, so raw 0 gives -70 and raw 63 gives -7. The
            // whole range fits in sbyte.
            this.qRxLevMinEUTRA = (sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) - 70);
            this.threshXhigh = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            this.threshXlow = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)1))
            {
                // Subtracts 34 from a 5-bit raw value, so raw 0 gives -34 and raw 31 gives -3.
                this.OptionalqqualMinEUTRA = new global::System.Nullable <sbyte> ((sbyte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) - 34));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)2))
            {
                this.OptionalthreshXhigh2 = new global::System.Nullable <byte> ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)3))
            {
                this.OptionalthreshXlow2 = new global::System.Nullable <byte> ((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled ((byte)4))
            {
                // The list decodes its own length and contents from the cursor, and eutraDetection
                // is read right after whatever it consumed.
                this.Optionaleutra_blackListedCellList = new IeEUTRA_BlacklistedCellPerFreqList ();
                this.Optionaleutra_blackListedCellList.Decode (frame, cursor, context);
            }

            // A single bit read last, so it is read correctly only if the optional fields before
            // it consumed exactly their own bits.
            this.eutraDetection = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
