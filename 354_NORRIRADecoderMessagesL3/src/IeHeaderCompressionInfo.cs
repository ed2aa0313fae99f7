using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeHeaderCompressionInfo
    {
        public IeAlgorithmSpecificInfo algorithmSpecificInfo { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            {
                var obj0 = new IeAlgorithmSpecificInfo();
                obj0.Decode(frame, cursor, context);
                algorithmSpecificInfo = obj0;
            }

        }
    }
}
