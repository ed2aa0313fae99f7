namespace NORRIRA.Decoder.Messages.L3
{
    using NORRIRA.Decoder.Messages.SharedUtility;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using System;
    using System.CodeDom.Compiler;
    
    /// <Description>
    /// New intra frequency cell[edit | edit source]Modify description
    /// Information element
    /// IE name	New intra frequency cell
    /// IE type and refer-ence	ASN.1 extension
    /// Semantics description
    /// </Description>
    [SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeNewIntraFreqCell_r9
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
        public NORRIRA.Decoder.Messages.L3.IeIntraFreqCellID OptionalintraFreqCellID {get; internal set;} //Presence:O Opentype:MP
        public NORRIRA.Decoder.Messages.L3.IeCellInfo_r9 cellInfo {get; internal set;}
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap TempBitmapOfOptionalFlags = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            TempBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = TempBitmapOfOptionalFlags;
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                NORRIRA.Decoder.Messages.L3.IeIntraFreqCellID TempintraFreqCellID = new NORRIRA.Decoder.Messages.L3.IeIntraFreqCellID();
                TempintraFreqCellID.Decode(frame, cursor, context);
                OptionalintraFreqCellID = TempintraFreqCellID;
            }
            NORRIRA.Decoder.Messages.L3.IeCellInfo_r9 TempcellInfo = new NORRIRA.Decoder.Messages.L3.IeCellInfo_r9();
            TempcellInfo.Decode(frame, cursor, context);
            cellInfo = TempcellInfo;
        }
    }
}
