using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>Provides NAS Text Formatting for the IeUeSecurityCapability class.</summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUeSecurityCapability
    {
        /// <summary>Adds fields, subitems, and bytes to a FormatData instance for a message IE.</summary>
        /// <param name="ie">The IE to extract fields from.</param>
        /// <param name="formatData">The FormatData instance to which properties are added.</param>
        /// <param name="context">The decoding context for the message containing the IE.</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3Eps.IeUeSecurityCapability ie, FormatData formatData, TextDecoderContext context)
        {
            // ie.Length
            formatData.AddField("Length", ie.Length);
            string temp_EEA0 = string.Empty;
            temp_EEA0 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eea0));
            formatData.AddField("EEA-0", temp_EEA0);
            // ie.N128Eea1
            string temp_128EEA1 = string.Empty;
            temp_128EEA1 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.N128Eea1));
            formatData.AddField("128-EEA1", temp_128EEA1);
            // ie.N128Eea2
            string temp_128EEA2 = string.Empty;
            temp_128EEA2 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.N128Eea2));
            formatData.AddField("128-EEA2", temp_128EEA2);
            // ie.N128Eea3
            string temp_128EEA3 = string.Empty;
            temp_128EEA3 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.N128Eea3));
            formatData.AddField("128-EEA3", temp_128EEA3);
            // ie.Eea4
            string temp_EEA4 = string.Empty;
            temp_EEA4 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eea4));
            formatData.AddField("EEA-4", temp_EEA4);
            // ie.Eea5
            string temp_EEA5 = string.Empty;
            temp_EEA5 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eea5));
            formatData.AddField("EEA-5", temp_EEA5);
            // ie.Eea6
            string temp_EEA6 = string.Empty;
            temp_EEA6 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eea6));
            formatData.AddField("EEA-6", temp_EEA6);
            // ie.Eea7
            string temp_EEA7 = string.Empty;
            temp_EEA7 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eea7));
            formatData.AddField("EEA-7", temp_EEA7);
            // ie.Eia0
            string temp_EIA0 = string.Empty;
            temp_EIA0 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eia0));
            formatData.AddField("EIA-0", temp_EIA0);
            // ie.N128Eia1
            string temp_128EIA1 = string.Empty;
            temp_128EIA1 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.N128Eia1));
            formatData.AddField("128-EIA1", temp_128EIA1);
            // ie.N128Eia2
            string temp_128EIA2 = string.Empty;
            temp_128EIA2 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.N128Eia2));
            formatData.AddField("128-EIA2", temp_128EIA2);
            // ie.N128Eia3
            string temp_128EIA3 = string.Empty;
            temp_128EIA3 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.N128Eia3));
            formatData.AddField("128-EIA3", temp_128EIA3);
            // ie.Eia4
            string temp_EIA4 = string.Empty;
            temp_EIA4 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eia4));
            formatData.AddField("EIA-4", temp_EIA4);
            // ie.Eia5
            string temp_EIA5 = string.Empty;
            temp_EIA5 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eia5));
            formatData.AddField("EIA-5", temp_EIA5);
            // ie.Eia6
            string temp_EIA6 = string.Empty;
            temp_EIA6 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eia6));
            formatData.AddField("EIA-6", temp_EIA6);
            // ie.Eia7
            string temp_EIA7 = string.Empty;
            temp_EIA7 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.Eia7));
            formatData.AddField("EIA-7", temp_EIA7);
            if (ie.OptionalOctet5 != null)
            {
                // ie.OptionalOctet5.UEA0
                string temp_UEA0 = string.Empty;
                temp_UEA0 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea0));
                formatData.AddField("UEA-0", temp_UEA0);
                // ie.OptionalOctet5.UEA1
                string temp_UEA1 = string.Empty;
                temp_UEA1 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea1));
                formatData.AddField("UEA-1", temp_UEA1);
                // ie.OptionalOctet5.UEA2
                string temp_UEA2 = string.Empty;
                temp_UEA2 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea2));
                formatData.AddField("UEA-2", temp_UEA2);
                // ie.OptionalOctet5.UEA3
                string temp_UEA3 = string.Empty;
                temp_UEA3 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea3));
                formatData.AddField("UEA-3", temp_UEA3);
                // ie.OptionalOctet5.UEA4
                string temp_UEA4 = string.Empty;
                temp_UEA4 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea4));
                formatData.AddField("UEA-4", temp_UEA4);
                // ie.OptionalOctet5.UEA5
                string temp_UEA5 = string.Empty;
                temp_UEA5 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea5));
                formatData.AddField("UEA-5", temp_UEA5);
                // ie.OptionalOctet5.UEA6
                string temp_UEA6 = string.Empty;
                temp_UEA6 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea6));
                formatData.AddField("UEA-6", temp_UEA6);
                // ie.OptionalOctet5.UEA7
                string temp_UEA7 = string.Empty;
                temp_UEA7 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.Uea7));
                formatData.AddField("UEA-7", temp_UEA7);
                if (ie.OptionalOctet5.OptionalOctet6 != null)
                {
                    // ie.OptionalOctet5.OptionalOctet6.UIA1
                    string temp_UIA1 = string.Empty;
                    temp_UIA1 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia1));
                    formatData.AddField("UIA-1", temp_UIA1);
                    // ie.OptionalOctet5.OptionalOctet6.UIA2
                    string temp_UIA2 = string.Empty;
                    temp_UIA2 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia2));
                    formatData.AddField("UIA-2", temp_UIA2);
                    // ie.OptionalOctet5.OptionalOctet6.UIA3
                    string temp_UIA3 = string.Empty;
                    temp_UIA3 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia3));
                    formatData.AddField("UIA-3", temp_UIA3);
                    // ie.OptionalOctet5.OptionalOctet6.UIA4
                    string temp_UIA4 = string.Empty;
                    temp_UIA4 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia4));
                    formatData.AddField("UIA-4", temp_UIA4);
                    // ie.OptionalOctet5.OptionalOctet6.UIA5
                    string temp_UIA5 = string.Empty;
                    temp_UIA5 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia5));
                    formatData.AddField("UIA-5", temp_UIA5);
                    // ie.OptionalOctet5.OptionalOctet6.UIA6
                    string temp_UIA6 = string.Empty;
                    temp_UIA6 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia6));
                    formatData.AddField("UIA-6", temp_UIA6);
                    // ie.OptionalOctet5.OptionalOctet6.UIA7
                    string temp_UIA7 = string.Empty;
                    temp_UIA7 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.Uia7));
                    formatData.AddField("UIA-7", temp_UIA7);
                    if (ie.OptionalOctet5.OptionalOctet6.OptionalOctet7 != null)
                    {
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA1
                        string temp_GEA1 = string.Empty;
                        temp_GEA1 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea1));
                        formatData.AddField("GEA-1", temp_GEA1);
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA2
                        string temp_GEA2 = string.Empty;
                        temp_GEA2 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea2));
                        formatData.AddField("GEA-2", temp_GEA2);
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA3
                        string temp_GEA3 = string.Empty;
                        temp_GEA3 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea3));
                        formatData.AddField("GEA-3", temp_GEA3);
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA4
                        string temp_GEA4 = string.Empty;
                        temp_GEA4 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea4));
                        formatData.AddField("GEA-4", temp_GEA4);
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA5
                        string temp_GEA5 = string.Empty;
                        temp_GEA5 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea5));
                        formatData.AddField("GEA-5", temp_GEA5);
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA6
                        string temp_GEA6 = string.Empty;
                        temp_GEA6 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea6));
                        formatData.AddField("GEA-6", temp_GEA6);
                        // ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.GEA7
                        string temp_GEA7 = string.Empty;
                        temp_GEA7 = string.Format("{0}", EpsMmSupportedTable.Lookup(ie.OptionalOctet5.OptionalOctet6.OptionalOctet7.Gea7));
                        formatData.AddField("GEA-7", temp_GEA7);
                    }
                }
            }
        }

        /// <summary>Gets the value text of the IE for display in the message list.</summary>
        /// <param name="ie">The IE to get the value text from.</param>
        /// <returns>System.String that represents the value text.</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3Eps.IeUeSecurityCapability ie)
        {
            return string.Empty;
        }

        /// <summary>Gets the name of the IE for display in the message detail tree.</summary>
        /// <param name="ie">The IE to get the name from.</param>
        /// <returns>System.String that represents the name.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeUeSecurityCapability ie)
        {
            return "UE security capability";
        }
    }
}
