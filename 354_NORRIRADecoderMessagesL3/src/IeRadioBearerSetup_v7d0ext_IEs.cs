#pragma warning disable 1591
namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    
    
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRadioBearerSetup_v7d0ext_IEs
    {
        public Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        
        public IeUL_EDCH_Information_ext Optionalul_EDCH_Information { get; internal set; }
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #pragma warning disable 219
            var subframe0 = new Messages.SharedUtility.IeAsn1OptionalBitmap();
            subframe0.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = subframe0;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var subframe1 = new IeUL_EDCH_Information_ext();
                subframe1.Decode(frame, cursor, context);
                Optionalul_EDCH_Information = subframe1;
            }
            #pragma warning restore 219
        }
    }
}
#pragma warning restore 1591
