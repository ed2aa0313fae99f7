namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSystemInformation13_PbcchDescription
    {
        public byte Pb { get; internal set; }

        public byte TSC { get; internal set; }

        public byte TN { get; internal set; }

        public IeSystemInformation13_PbcchDescription.TagFIX OptionalFIX { get; internal set; }

        public IeSystemInformation13_PbcchDescription.TagHOP OptionalHOP { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.Pb = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            this.TSC = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            this.TN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
            {
                IeSystemInformation13_PbcchDescription.TagFIX OptionalFIX = new IeSystemInformation13_PbcchDescription.TagFIX();
                OptionalFIX.Decode(frame, cursor, context);
                this.OptionalFIX = OptionalFIX;
            }
            else
            {
                IeSystemInformation13_PbcchDescription.TagHOP OptionalHOP = new IeSystemInformation13_PbcchDescription.TagHOP();
                OptionalHOP.Decode(frame, cursor, context);
                this.OptionalHOP = OptionalHOP;
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagFIX
        {
            public IeDummyIE OptionalBcchCarrier { get; internal set; }

            public IeSystemInformation13_PbcchDescription.TagFIX.TagFIX_ARFCN OptionalFIX_ARFCN { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
                {
                    IeDummyIE OptionalBcchCarrier = new IeDummyIE();
                    OptionalBcchCarrier.Decode(frame, cursor, context);
                    this.OptionalBcchCarrier = OptionalBcchCarrier;
                }
                else
                {
                    IeSystemInformation13_PbcchDescription.TagFIX.TagFIX_ARFCN OptionalFIX_ARFCN = new IeSystemInformation13_PbcchDescription.TagFIX.TagFIX_ARFCN();
                    OptionalFIX_ARFCN.Decode(frame, cursor, context);
                    this.OptionalFIX_ARFCN = OptionalFIX_ARFCN;
                }
            }

            [System.Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagFIX_ARFCN
            {
                public ushort ARFCN { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this.ARFCN = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
                }
            }
        }

        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagHOP
        {
            public byte MAIO { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.MAIO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }
        }
    }
}
