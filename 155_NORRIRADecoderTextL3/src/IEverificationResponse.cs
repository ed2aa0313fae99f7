namespace NORRIRA.Decoder.Text.L3
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Decoder.Text.L3.Tables;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeVerificationResponse
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeVerificationResponse ie, FormatData formatData, TextDecoderContext context)
        {
            //case 3: Conversion of ENUMERATED values of Ie through TableLookUp - starts here
            formatData.AddField("Response", string.Format("({0}) {1}", ie.respons, ResponsTypeTable.Lookup(ie.respons)));
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeVerificationResponse ie)
        {
            return string.Empty;
        }

        public static String GetName(this NORRIRA.Decoder.Messages.L3.IeVerificationResponse ie)
        {
			return "Verification Response";
        }
    }
}
