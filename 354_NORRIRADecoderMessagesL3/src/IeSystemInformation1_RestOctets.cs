namespace NORRIRA.Decoder.Messages.L3
{
    using System;

    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformation1_RestOctets
    {
        public NORRIRA.Decoder.Messages.L3.IeSystemInformation1_RestOctets.TagNCH OptionalNCH
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalbi1900
        {
            get;
            internal set;
        }

        public NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE Optionalbi1800
        {
            get;
            internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.L3.IeSystemInformation1_RestOctets.TagNCH tagNCH = new NORRIRA.Decoder.Messages.L3.IeSystemInformation1_RestOctets.TagNCH();
                tagNCH.Decode(frame, cursor, context);
                this.OptionalNCH = tagNCH;
            }
            if (NORRIRA.DataModel.DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
                iE_DummyIE.Decode(frame, cursor, context);
                this.Optionalbi1900 = iE_DummyIE;
                return;
            }
            NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE iE_DummyIE2 = new NORRIRA.Decoder.Messages.SharedUtility.IeDummyIE();
            iE_DummyIE2.Decode(frame, cursor, context);
            this.Optionalbi1800 = iE_DummyIE2;
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagNCH
        {
            public byte NCH_Position
            {
                get;
                internal set;
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                this.NCH_Position = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            }
        }
    }
}
