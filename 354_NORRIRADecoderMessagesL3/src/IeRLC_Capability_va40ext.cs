using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.SerializableAttribute()]
    public class IeRLC_Capability_va40ext
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get;
            internal set;
        }
    
        /// <summary>
        /// This element is an optional part of the sequence.
        /// </summary>
        public TotalRLC_AM_BufferSize_va40ext? OptionaltotalRLC_AM_BufferSize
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
                int temp88 = (int)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                OptionaltotalRLC_AM_BufferSize = (TotalRLC_AM_BufferSize_va40ext)temp88;
            }
        }
    }
}
