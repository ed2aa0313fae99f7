using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeInterFreqMeasurementSysInfo_ECN0_LCR_r4
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeInterFreqCellInfoSI_List_ECN0_LCR OptionalinterFreqCellInfoSI_List
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode (frame, cursor, context, 1);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionalinterFreqCellInfoSI_List = new IeInterFreqCellInfoSI_List_ECN0_LCR();
                OptionalinterFreqCellInfoSI_List.Decode (frame, cursor, context);
            }
        }
    }
}
