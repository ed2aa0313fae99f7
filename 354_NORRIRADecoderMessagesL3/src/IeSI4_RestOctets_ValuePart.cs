namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSI4_RestOctets_ValuePart
    {
        public IeSI4_RestOctets_O RestO { get; internal set; }

        public IeSI4_RestOctets_S OptionalRestS { get; internal set; }

        public IeSI4_RestOctets_ValuePart.TagBREAK OptionalBREAK { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeSI4_RestOctets_O RestO = new IeSI4_RestOctets_O();
            RestO.Decode(frame, cursor, context);
            this.RestO = RestO;
            if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                IeSI4_RestOctets_S OptionalRestS = new IeSI4_RestOctets_S();
                OptionalRestS.Decode(frame, cursor, context);
                this.OptionalRestS = OptionalRestS;
            }
            else
            {
                IeSI4_RestOctets_ValuePart.TagBREAK OptionalBREAK = new IeSI4_RestOctets_ValuePart.TagBREAK();
                OptionalBREAK.Decode(frame, cursor, context);
                this.OptionalBREAK = OptionalBREAK;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagBREAK
        {
            public IeDummyIE OptionalBreak_H { get; internal set; }

            public IeDummyIE OptionalBreak_L { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
                {
                    IeDummyIE OptionalBreak_H = new IeDummyIE();
                    OptionalBreak_H.Decode(frame, cursor, context);
                    this.OptionalBreak_H = OptionalBreak_H;
                }
                else
                {
                    IeDummyIE OptionalBreak_L = new IeDummyIE();
                    OptionalBreak_L.Decode(frame, cursor, context);
                    this.OptionalBreak_L = OptionalBreak_L;
                }
            }
        }
    }
}
