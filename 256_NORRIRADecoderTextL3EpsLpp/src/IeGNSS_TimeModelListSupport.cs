using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    #region GNSS_TimeModelListSupport format extension...

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeGNSS_TimeModelListSupport
    {
        #region GNSS_TimeModelListSupport FormatIE...

        public static void FormatIE(this Messages.L3EpsLpp.IeGNSS_TimeModelListSupport ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE( ie.OptionalExtension.UnknownExtensionAddition, formatData, context );
            }
        }

        public static string GetValueText(this Messages.L3EpsLpp.IeGNSS_TimeModelListSupport ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3EpsLpp.IeGNSS_TimeModelListSupport ie)
        {
            return "GNSS_TimeModelListSupport-v1060";
        }

        #endregion
    }

    #endregion
}
