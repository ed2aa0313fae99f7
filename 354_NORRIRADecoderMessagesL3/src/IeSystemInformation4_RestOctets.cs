using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSystemInformation4_RestOctets
    {
        public IeSI4_RestOctets_ValuePart valuePart { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            int pattern = 17;
            var result = Utility.CopyDataFrame(frame, cursor, cursor.BitsLeft, pattern * 8);
            result.Frame.Data.AppendPattern(pattern, (Byte)43);
            result.Cursor.UpperBitBound = (result.Frame.Data.Count * 8) - 1;
            var part = new IeSI4_RestOctets_ValuePart();
            part.Decode(result.Frame, result.Cursor, context);
            this.valuePart = part;
        }
    }
}
