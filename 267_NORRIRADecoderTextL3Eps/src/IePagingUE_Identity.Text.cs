using System.CodeDom.Compiler;

using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// This class contains a set of extension methods to decode IEs.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePagingUE_Identity
    {
        /// <summary>
        /// This method decodes an IE of type IePagingUE_Identity into text.
        /// </summary>
        /// <param name="ie">
        /// An IE of type IePagingUE_Identity
        /// </param>
        /// <param name="formatData">
        /// Format data
        /// </param>
        /// <param name="context">
        /// The decoder context
        /// </param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IePagingUE_Identity ie, FormatData formatData, TextDecoderContext context)
        {
            string tempString = string.Empty;
            if (ie.OptionalNormalScope != null)
            {
                switch (ie.OptionalNormalScope._choice_2)
                {
                    case 0: // s_TMSI
                        tempString = "s_TMSI";
                        break;
                    case 1: // imsi
                        tempString = "imsi";
                        break;
                    default:
                        tempString = "extension";
                        break;
                }

                formatData.AddField(EpsConstants.ChoiceString, tempString);
                if (ie.OptionalNormalScope.Optionals_TMSI != null)
                {
                    formatData.BeginIE("s_TMSI", ie.OptionalNormalScope.Optionals_TMSI.GetValueText());
                    IeS_TMSI.FormatIE(ie.OptionalNormalScope.Optionals_TMSI, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalNormalScope.Optionalimsi != null)
                {
                    formatData.BeginIE("imsi", ie.OptionalNormalScope.Optionalimsi.GetValueText());
                    IeIMSI.FormatIE(ie.OptionalNormalScope.Optionalimsi, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalExtendedScope != null)
            {
                formatData.AddField("Extended Scope", "extension");
                formatData.BeginIE(ie.OptionalExtendedScope.NumberOfExtendedBytes.GetName(), ie.OptionalExtendedScope.NumberOfExtendedBytes.GetValueText());
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionalExtendedScope.NumberOfExtendedBytes, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// This function returns a formatted string for IePagingUE_Identity
        /// </summary>
        /// <param name="ie">
        /// An IE of type IePagingUE_Identity
        /// </param>
        /// <returns>Formatted string.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IePagingUE_Identity ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// This function returns the IE name associated with this IE.
        /// </summary>
        /// <param name="ie">
        /// An IE of type IePagingUE_Identity
        /// </param>
        /// <returns>
        /// Text ASN.1 name string to be used as IE name
        /// </returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IePagingUE_Identity ie)
        {
            return EpsConstants.IeName_IePagingUE_Identity;
        }
    }
}
