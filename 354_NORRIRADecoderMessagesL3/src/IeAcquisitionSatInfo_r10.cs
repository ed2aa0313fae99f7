/*
 * Decodes one satellite's acquisition-assistance record from a bit stream. The record holds a
 * two-flag presence bitmap, a satellite ID, a signed Doppler term, code-phase fields and an
 * enumerated search window, plus two optional nested records. All reads share one frame and cursor
 * in a fixed order, so the statement order sets which bits each field gets. The bitmap must be
 * decoded first because its flags 0 and 1 decide whether the extra Doppler and the
 * azimuth/elevation records are read at all. When a flag is off, the matching property stays null.
 */
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable, GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAcquisitionSatInfo_r10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSatID satID { get; internal set; }
        public short doppler0thOrder { get; internal set; }
        public IeExtraDopplerInfo OptionalextraDopplerInfo { get; internal set; }
        public ushort codePhase { get; internal set; }
        public byte integerCodePhase { get; internal set; }
        public byte gps_BitNumber { get; internal set; }
        public CodePhaseSearchWindow codePhaseSearchWindow { get; internal set; }
        public IeAzimuthAndElevation_r10 OptionalazimuthAndElevation { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap lBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            lBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = lBitmapOfOptionalFlags;
            IeSatID lsatID = new IeSatID();
            lsatID.Decode(frame, cursor, context);
            satID = lsatID;
            // The 12-bit raw value is offset by 2048 to make it signed: raw 0 gives -2048, raw
            // 2048 gives 0 and raw 4095 gives 2047.
            doppler0thOrder = (short)((ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12)) - 2048);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeExtraDopplerInfo lextraDopplerInfo = new IeExtraDopplerInfo();
                lextraDopplerInfo.Decode(frame, cursor, context);
                OptionalextraDopplerInfo = lextraDopplerInfo;
            }
            // Code phase takes 10 bits (0 to 1023), integer code phase 5 bits (0 to 31) and the
            // GPS bit number 2 bits (0 to 3).
            codePhase = (ushort)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
            integerCodePhase = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5));
            gps_BitNumber = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
            int lcodePhaseSearchWindow = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
            // The 4-bit value is cast straight to the enum, and C# does not range-check that cast,
            // so a value without a named member is kept as a bare number.
            codePhaseSearchWindow = (CodePhaseSearchWindow)lcodePhaseSearchWindow;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeAzimuthAndElevation_r10 lazimuthAndElevation = new IeAzimuthAndElevation_r10();
                lazimuthAndElevation.Decode(frame, cursor, context);
                OptionalazimuthAndElevation = lazimuthAndElevation;
            }
        }
    }
}
