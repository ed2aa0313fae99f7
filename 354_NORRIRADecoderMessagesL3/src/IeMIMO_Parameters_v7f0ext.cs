using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    // Decoding Steps for Shared Types
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMIMO_Parameters_v7f0ext
    {
        // Alias Type Fields
        // Decode
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeMIMO_PilotConfiguration_v7f0ext containedType = new IeMIMO_PilotConfiguration_v7f0ext();
            containedType.Decode(frame, cursor, context);
            this.containedType = containedType;
        }
        public IeMIMO_PilotConfiguration_v7f0ext containedType
        {
            get; internal set;
        }
    }
}
