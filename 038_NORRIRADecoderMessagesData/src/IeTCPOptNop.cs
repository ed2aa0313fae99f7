namespace NORRIRA.Decoder.Messages.Data
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTCPOptNop
    {
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
        }
    }
}
