// Written: the element the Qualcomm decoders keep where a value selects nothing they know (an unknown codec, log info
// or operation); it stood nowhere. It reads nothing, as SharedUtility's IeDummyIE, and 082's formatter shows no field.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQualCommDummyIe
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}
