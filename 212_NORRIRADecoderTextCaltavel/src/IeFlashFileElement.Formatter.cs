#pragma warning disable 0108

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Caltavel;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// This is an auto-generated class that contains the formatting methods for the IeFlashFileElement class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeFlashFileElement
    {

        /// <summary>
        /// This is a custom format method to add our formatted fields to the output table.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The current decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeFlashFileElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("File Number", ie.FileNumber);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.BeginIE("File Name", IeAsciiString_8bit.GetValueText(ie.FileName));
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            IeAsciiString_8bit.FormatIE(ie.FileName, formatData, context);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.EndIE();
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.BeginIE("File Version", IeAsciiString_8bit.GetValueText(ie.FileVersion));
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            IeAsciiString_8bit.FormatIE(ie.FileVersion, formatData, context);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.EndIE();
            #line hidden
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeFlashFileElement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Caltavel.IeFlashFileElement ie)
        {
            return "Task Configuration Block";
        }

    }
}
