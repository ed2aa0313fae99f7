namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTargetCellPreconfigInfo_v890ext
    {
        public IeMIMO_Parameters_v7f0ext containedType { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var containedType = new IeMIMO_Parameters_v7f0ext();
            containedType.Decode(frame, cursor, context);
            this.containedType = containedType;
        }
    }
}
