namespace NORRIRA.Decoder.Text.HiSilicon
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.HiSilicon;
    using NORRIRA.Decoder.Text;
    using NORRIRA.Decoder.Text.Internal;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeHiSiliconAgentAuthorizationReqContent
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentAuthorizationReqContent ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(Strings.fteugsfk, IeAsciiString_8bit.GetValueText(ie.ClientName));
            IeAsciiString_8bit.FormatIE(ie.ClientName, formatData, context);
            formatData.EndIE();
            Byte field_elementCount = 0;
            String field_Value1;
            if (ie.PublicKey != null)
            {
                formatData.BeginArray(Strings.fbvyggjf, String.Empty);
                foreach (Byte tmpPublicKey in ie.PublicKey)
                {
                    field_elementCount = tmpPublicKey;
                    field_Value1 = String.Format(Strings.fjeeena, field_elementCount);
                    formatData.BeginArrayItem(field_Value1);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }
        }

        public static String GetValueText(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentAuthorizationReqContent ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.HiSilicon.IeHiSiliconAgentAuthorizationReqContent ie)
        {
            return Strings.fsmorkp;
        }
    }
}
