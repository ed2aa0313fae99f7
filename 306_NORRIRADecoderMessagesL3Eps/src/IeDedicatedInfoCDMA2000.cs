namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDedicatedInfoCDMA2000
    {
        private IeAsn1PerDynamicOctetString dedicatedInfoCDMA2000;

        public IeAsn1PerDynamicOctetString DedicatedInfoCDMA2000
        {
            get
            {
                return this.dedicatedInfoCDMA2000;
            }
            internal set
            {
                this.dedicatedInfoCDMA2000 = value;
                return;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1PerDynamicOctetString octetString = new IeAsn1PerDynamicOctetString();
            octetString.Decode(frame, cursor, context);
            this.DedicatedInfoCDMA2000 = octetString;
            return;
        }
    }
}
