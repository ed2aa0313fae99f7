using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IePrimaryCCPCH_Info_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        { get; internal set; }

        public System.Byte tstd_Indicator
        { get; internal set; }

        public IeCellParametersID OptionalcellParametersID
        { get; internal set; }

        public System.Byte sctd_Indicator
        { get; internal set; }

// ---------

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            IeAsn1OptionalBitmap tmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = tmpBitmapOfOptionalFlags;
            this.tstd_Indicator = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellParametersID tmpOptionalcellParametersID = new IeCellParametersID();
                tmpOptionalcellParametersID.Decode(frame, cursor, context);
                OptionalcellParametersID = tmpOptionalcellParametersID;
            }

            this.sctd_Indicator = (System.Byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }
}
