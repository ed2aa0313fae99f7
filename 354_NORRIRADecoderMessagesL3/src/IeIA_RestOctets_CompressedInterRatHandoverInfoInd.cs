namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIA_RestOctets_CompressedInterRatHandoverInfoInd
    {
        public IeDummyIE OptionalCompressedInterRatHandoverInfoUsed { get; internal set; }

        public IeDummyIE OptionalCompressedInterRatHandoverInfoUnused { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                IeDummyIE OptionalCompressedInterRatHandoverInfoUsed = new IeDummyIE();
                OptionalCompressedInterRatHandoverInfoUsed.Decode(frame, cursor, context);
                this.OptionalCompressedInterRatHandoverInfoUsed = OptionalCompressedInterRatHandoverInfoUsed;
            }
            else
            {
                IeDummyIE OptionalCompressedInterRatHandoverInfoUnused = new IeDummyIE();
                OptionalCompressedInterRatHandoverInfoUnused.Decode(frame, cursor, context);
                this.OptionalCompressedInterRatHandoverInfoUnused = OptionalCompressedInterRatHandoverInfoUnused;
            }
        }
    }
}
