using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeECID_LocationServerErrorCauses
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_LocationServerErrorCauses ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("cause", IeDummyIE.GetValueText(ie.cause));
            IeDummyIE.FormatIE(ie.cause, formatData, context);
            formatData.EndIE();
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_LocationServerErrorCauses ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeECID_LocationServerErrorCauses ie)
        {
            return "ECID_LocationServerErrorCauses";
        }
    }
}
