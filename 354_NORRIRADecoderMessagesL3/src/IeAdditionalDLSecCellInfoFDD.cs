using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public class IeAdditionalDLSecCellInfoFDD
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IeDL_SecondaryCellInfoFDD_r10 Optionaldl_SecondaryCellInfoFDD { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
             BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeDL_SecondaryCellInfoFDD_r10 dl_SecondaryCellInfoFDD = new IeDL_SecondaryCellInfoFDD_r10();
                dl_SecondaryCellInfoFDD.Decode(frame, cursor, context);
                Optionaldl_SecondaryCellInfoFDD = dl_SecondaryCellInfoFDD;
            }
        }
        
    }
}
