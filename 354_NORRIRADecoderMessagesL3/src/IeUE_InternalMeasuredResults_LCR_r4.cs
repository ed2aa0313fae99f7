using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeUE_InternalMeasuredResults_LCR_r4
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeUE_TransmittedPowerTDD_List Optionalue_TransmittedPowerTDD_List
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeT_ADVinfo Optionalt_ADVinfo
        {
            get;
            internal set;
        }
    
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            BitmapOfOptionalFlags = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode (frame, cursor, context, 2);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Optionalue_TransmittedPowerTDD_List = new IeUE_TransmittedPowerTDD_List();
                Optionalue_TransmittedPowerTDD_List.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                Optionalt_ADVinfo = new IeT_ADVinfo();
                Optionalt_ADVinfo.Decode (frame, cursor, context);
            }
        }
    }
}
