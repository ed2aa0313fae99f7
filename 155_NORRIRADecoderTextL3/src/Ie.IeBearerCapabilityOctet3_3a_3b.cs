using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// NORRIRA 10UE formatter for ie IeBearerCapabilityOctet3_3a_3b
    /// </summary>
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeBearerCapabilityOctet3_3a_3b
    {
        /// <summary>
        /// Format a value of type IeBearerCapabilityOctet3_3a_3b
        /// </summary>
        /// <param name="ie">the inforamtion element</param>
        /// <param name="formatData">formatter context</param>
        /// <param name="context">decoder context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeBearerCapabilityOctet3_3a_3b ie, FormatData formatData, TextDecoderContext context)
        {
            // (START-EMPSL-TEXT)
            { // Scope of field "RadioChannelRequirement"
                string formattedValue = String.Empty;
                if (context.Direction == NORRIRA.DataModel.MessageDirection.Downlink)
                {
                    formattedValue = String.Format("({0}) Sparebits", ie.RadioChannelRequirement);
                }
                else
                {
                    
                    if (ie.RadioChannelRequirement == (uint)0x00)
                    {
                        formattedValue = "(0) Reserved";
                    }
                    else
                    {
                        if (ie.InformationTransferCapability != (uint)0x00)
                        {
                            formattedValue = String.Format("({0}) {1}", ie.RadioChannelRequirement, NORRIRA.Decoder.Text.L3.Tables.BC_RadioChannelRequirement_MsToNw_ItcNotSpeechTable.Lookup(ie.RadioChannelRequirement));
                        }
                        else
                        {
                            if (ie.boolSpeechVersionIndicationIn3aEtc == 0)
                            {
                                formattedValue = String.Format("({0}) {1}", ie.RadioChannelRequirement, NORRIRA.Decoder.Text.L3.Tables.BC_RadioChannelRequirement_MsToNw_ItcSpeech_NoSpechVersionIndicaitonTable.Lookup(ie.RadioChannelRequirement));
                            }
                            else
                            {
                                formattedValue = String.Format("({0}) {1}", ie.RadioChannelRequirement, NORRIRA.Decoder.Text.L3.Tables.BC_RadioChannelRequirement_MsToNw_ItcSpeech_SpechVersionIndicaitonTable.Lookup(ie.RadioChannelRequirement));
                            }
                        }
                    }                 
                }
                formatData.AddField("Radio Channel Requirement", formattedValue);
            }
            formatData.AddField("Coding Standard", string.Format("({0}) {1}", ie.CodingStandard, NORRIRA.Decoder.Text.L3.Tables.BC_CodingStandardTable.Lookup(ie.CodingStandard)));
            formatData.AddField("Transfer Mode", string.Format("({0}) {1}", ie.TransferMode, NORRIRA.Decoder.Text.L3.Tables.BC_TransferModeTable.Lookup(ie.TransferMode)));
            formatData.AddField("Information Transfer Capability", string.Format("({0}) {1}", ie.InformationTransferCapability, NORRIRA.Decoder.Text.L3.Tables.BC_InformationTransferCapabilityTable.Lookup(ie.InformationTransferCapability)));
            if (ie.Optionaloct_3a != null)
            {
                IeBearerCapabilityOctet_3a.FormatIE(ie.Optionaloct_3a, formatData, context);
            }
            // (END-EMPSL-TEXT)
        }

        /// <summary>
        /// Get a value string for the ie IeBearerCapabilityOctet3_3a_3b
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeBearerCapabilityOctet3_3a_3b ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Get a short message description for the information element IeBearerCapabilityOctet3_3a_3b
        /// </summary>
        /// <param name="ie">the information element</param>
        /// <returns>message name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeBearerCapabilityOctet3_3a_3b ie)
        {
            return "BearerCapabilityOctet3_3a_3b";
        }
    }
}
