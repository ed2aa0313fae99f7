using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeANSI_41_GlobalServiceRedirectInfo
    {
        public IeANSI_41_NAS_Parameter containedType { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /// Initializing containedType
            IeANSI_41_NAS_Parameter containedTypeTmp = new IeANSI_41_NAS_Parameter();
            containedTypeTmp.Decode(frame, cursor, context);

            containedType = containedTypeTmp;
        }

    }
}
