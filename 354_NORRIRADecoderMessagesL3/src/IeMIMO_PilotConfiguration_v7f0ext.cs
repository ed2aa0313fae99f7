using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    [Serializable]
    public class IeMIMO_PilotConfiguration_v7f0ext
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeS_CPICH_PowerOffset_MIMO Optionals_cpich_PowerOffset_Mimo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var s_cpich_PowerOffset_Mimo = new IeS_CPICH_PowerOffset_MIMO();
                s_cpich_PowerOffset_Mimo.Decode(frame, cursor, context);
                Optionals_cpich_PowerOffset_Mimo = s_cpich_PowerOffset_Mimo;
            }
        }
    }
}
