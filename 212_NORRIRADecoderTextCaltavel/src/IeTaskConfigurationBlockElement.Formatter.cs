#pragma warning disable 0108

using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.Caltavel;
using NORRIRA.Decoder.Text.Caltavel.Tables;

namespace NORRIRA.Decoder.Text.Caltavel
{
    /// <summary>
    /// This is an auto-generated class that contains the formatting methods for the IeTaskConfigurationBlockElement class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTaskConfigurationBlockElement
    {

        /// <summary>
        /// This is a custom format method to add our formatted fields to the output table.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <param name="formatData">The format data.</param>
        /// <param name="context">The current decode context.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockElement ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("Task Number", ie.TaskNumber);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.BeginIE("Task Name", IeAsciiString_8bit.GetValueText(ie.TaskName));
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            IeAsciiString_8bit.FormatIE(ie.TaskName, formatData, context);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.EndIE();
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("Enabled", ie.Enabled);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("Follow Phone Addr", ie.FollowPhoneAddr);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            string configScanTypeValue = string.Empty;
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            configScanTypeValue = String.Format("{0}", CaltavelScanTypeTable.Lookup(ie.ConfigScanType));
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("Scan Type", configScanTypeValue);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            string bandValue = string.Empty;
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            bandValue = String.Format("{0}", CaltavelBandIdTable.Lookup(ie.Band));
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("Band", bandValue);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            string technologyValue = string.Empty;
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            technologyValue = String.Format("{0}", CaltavelTechnologyCodesTable.Lookup(ie.Technology));
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            formatData.AddField("Technology", technologyValue);
            #line hidden

            #line 1 "Classes\Caltavel\ConfigureReceiver.cs"
            IeTaskConfigurationBlockScanType.FormatIE(ie.TaskConfigurationBlockScanType, formatData, context);
            #line hidden
        }

        /// <summary>
        /// Gets the value text.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns></returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockElement ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns></returns>
        public static string GetName(this NORRIRA.Decoder.Messages.Caltavel.IeTaskConfigurationBlockElement ie)
        {
            return "Task Configuration Block";
        }

    }
}
