using System;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Text.L3EpsLpp.Tables;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3EpsLpp
{
    /// <summary>
    /// IeLocationError text decoding extension methods.
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeLocationError
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationError ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Extension Bit 0", ie.extensionBit0);
            if (ie.Optionallocationfailurecause != null)
            {
                String valueText = LocationFailureCauseTable.Lookup(ie.Optionallocationfailurecause.Value);
                formatData.AddField("Optional Location Failure Cause", string.Format("({0})", valueText));
            }
            if (ie.OptionallocationfailurecauseExtension != null)
            {
                formatData.BeginIE("Location Failure Cause Extension", IeAsn1PerSemiConstrainedWholeNumber.GetValueText(ie.OptionallocationfailurecauseExtension));
                IeAsn1PerSemiConstrainedWholeNumber.FormatIE(ie.OptionallocationfailurecauseExtension, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionalExtension != null)
            {
                //extension-addition
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Returns the text value of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationError"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text value.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationError ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Returns the name of the <see cref="NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationError"/> element.
        /// </summary>
        /// <param name="ie">The Information Element.</param>
        /// <returns>The text name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3EpsLpp.IeLocationError ie)
        {
            return "IeLocationError";
        }
    }
}
