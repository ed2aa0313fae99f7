namespace NORRIRA.Decoder.Messages.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGsmIdleMeasConfigSubpacket
    {
        private TagVersion1 optionalVersion1;
        private IeDummyIE optionalUnknownVersion;

        public TagVersion1 OptionalVersion1
        {
            get
            {
                return this.optionalVersion1;
            }

            internal set
            {
                this.optionalVersion1 = value;
            }
        }

        public IeDummyIE OptionalUnknownVersion
        {
            get
            {
                return this.optionalUnknownVersion;
            }

            internal set
            {
                this.optionalUnknownVersion = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte SubpacketVersion)
        {
            if (SubpacketVersion == 1)
            {
                TagVersion1 version1 = new TagVersion1();
                version1.Decode(frame, cursor, context);
                this.OptionalVersion1 = version1;
                return;
            }

            IeDummyIE unknownVersion = new IeDummyIE();
            unknownVersion.Decode(frame, cursor, context);
            this.OptionalUnknownVersion = unknownVersion;
        }

        public IeGsmIdleMeasConfigSubpacket()
        {
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagVersion1
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
