using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// EMPSL IE class extensions for IeDGANSSSignalInformation
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDGANSSSignalInformation
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeDGANSSSignalInformation
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformation ie, FormatData formatData, TextDecoderContext context )
        {
            formatData.AddField("satId", ie.satId);
            string messageString2 = string.Empty;
            if( ie._BitStringArray_iode_dganss != null )
            {
                foreach( byte octetIndex2 in ie._BitStringArray_iode_dganss )
                {
                    messageString2 += string.Format("{0}", octetIndex2);
                }
            }
            string messageString2Temp1 = string.Empty;
            if( ie._BitStringArray_iode_dganss != null )
            {
                formatData.BeginArray("iode-dganss", messageString2);
                foreach( byte octetIndex2 in ie._BitStringArray_iode_dganss )
                {
                    messageString2Temp1 = string.Format("{0}", octetIndex2);
                    formatData.BeginArrayItem( messageString2Temp1 );
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
            string messageString3 = string.Empty;
            messageString3 += string.Format( "{0}", UDRETable.Lookup(ie.udre) );
            formatData.AddField("udre", messageString3);
            formatData.AddField("ganss-prc", ie.ganss_prc);
            formatData.AddField("ganss-rrc", ie.ganss_rrc);
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeDGANSSSignalInformation
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformation ie )
        {
            // Handling of sequence/set/choice IE's not supported!

            return string.Empty;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeDGANSSSignalInformation
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeDGANSSSignalInformation ie)
        {
            return "DGANSSSignalInformation";
        }
    } // end class
} // end namespace
