using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Extensions to access <see cref="IePDSCH_CodeMapping"/>.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePDSCH_CodeMapping
    {
        /// <summary>
        /// Format the message elements into text format
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMapping ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionaldl_ScramblingCode != null)
            {
                formatData.BeginIE("dl-ScramblingCode", ie.Optionaldl_ScramblingCode.GetValueText());
                ie.Optionaldl_ScramblingCode.FormatIE(formatData, context);
                formatData.EndIE();
            }
            string fd_signallingMethod = string.Empty;
            if (ie._choice_2 == 0)
            {
                fd_signallingMethod = "codeRange";
            }
            else if (ie._choice_2 == 1)
            {
                fd_signallingMethod = "tfci-Range";
            }
            else if (ie._choice_2 == 2)
            {
                fd_signallingMethod = "explicit-config";
            }
            else if (ie._choice_2 == 3)
            {
                fd_signallingMethod = "replace";
            }
            else
            {
                fd_signallingMethod = "ERROR Unknown choice";
            }
            formatData.AddField("signallingMethod", fd_signallingMethod);
            if (ie.OptionalcodeRange != null)
            {
                formatData.BeginIE("codeRange", ie.OptionalcodeRange.GetValueText());
                ie.OptionalcodeRange.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaltfci_Range != null)
            {
                formatData.BeginIE("tfci-Range", ie.Optionaltfci_Range.GetValueText());
                ie.Optionaltfci_Range.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalexplicit_config != null)
            {
                formatData.BeginIE("explicit-config", ie.Optionalexplicit_config.GetValueText());
                ie.Optionalexplicit_config.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalreplace != null)
            {
                formatData.BeginIE("replace", ie.Optionalreplace.GetValueText());
                ie.Optionalreplace.FormatIE(formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Get the value, or values of the message element as a string.
        /// Typically this is the class name without the 'Ie' prefix,
        /// or the single value of a primitive type wrapper.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMapping ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get the name of the message element for use in simple text logs.
        /// Typically this is the class name without the 'Ie' prefix.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePDSCH_CodeMapping ie)
        {
            return "PDSCH_CodeMapping";
        }
    }
}
