namespace NORRIRA.Decoder.Messages.Pctel
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.IdentityRepository;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeI_MsgTimestamp
    {
        public IeAsn1DerUndecodedLengthAndValue value
        {
            get;

            internal set;
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1DerUndecodedLengthAndValue value = new IeAsn1DerUndecodedLengthAndValue();
            value.Decode(frame, cursor, context);
            this.value = value;
        }
    }
}
