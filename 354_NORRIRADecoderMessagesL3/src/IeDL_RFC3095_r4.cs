using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDL_RFC3095_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public CID_InclusionInfo_r4 dummy
        { get; internal set; }

        public System.Nullable<System.UInt16> Optionalmax_CID
        { get; internal set; }

        public System.Nullable<System.UInt16> OptionalreverseDecompressionDepth
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            System.Int32 tmpdummy = (System.Int32)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.dummy = (CID_InclusionInfo_r4)tmpdummy;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalmax_CID = (System.UInt16)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 14) + 1);
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalreverseDecompressionDepth = NORRIRA.DataModel.DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            }
        }
    }
}
