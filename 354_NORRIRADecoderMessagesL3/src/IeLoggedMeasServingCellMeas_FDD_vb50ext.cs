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
    public class IeLoggedMeasServingCellMeas_FDD_vb50ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get;  internal set; }
        public IePLMN_Identity OptionalplmnIdentity { get;  internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
             BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IePLMN_Identity plmnIdentity = new IePLMN_Identity();
                plmnIdentity.Decode(frame, cursor, context);
                OptionalplmnIdentity = plmnIdentity;
            }
        }
        
    }
}
