using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeUE_RadioAccessCapabilityComp2_v860ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public IeHSDSCH_physical_layer_category_ext2 Optionalhsdsch_physical_layer_category_ext2
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE OptionalsupportOfMACiis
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
                Optionalhsdsch_physical_layer_category_ext2 = new IeHSDSCH_physical_layer_category_ext2();
                Optionalhsdsch_physical_layer_category_ext2.Decode (frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionalsupportOfMACiis = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                OptionalsupportOfMACiis.Decode (frame, cursor, context);
            }
        }
    }
}
