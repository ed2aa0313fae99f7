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
    /// EMPSL IE class extensions for IeUL_LogicalChannelMapping_r8
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_LogicalChannelMapping_r8
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeUL_LogicalChannelMapping_r8
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping_r8 ie, FormatData formatData, TextDecoderContext context )
        {
            string choice2Text = string.Empty;
            if( ie._choice_2 == 0 ) choice2Text = "dch-rach-usch";
            else if( ie._choice_2 == 1 ) choice2Text = "e-dch";
            else choice2Text = "ERROR Unknown choice";
            formatData.AddField("ul-TrCH-Type", choice2Text);
            if( ie.Optionaldch_rach_usch != null )
            {
                formatData.BeginIE("ul-TransportChannelType", IeUL_TransportChannelType.GetValueText(ie.Optionaldch_rach_usch.ul_TransportChannelType));
                NORRIRA.Decoder.Text.L3.IeUL_TransportChannelType.FormatIE( ie.Optionaldch_rach_usch.ul_TransportChannelType, formatData, context );
                formatData.EndIE();
                if( ie.Optionaldch_rach_usch.OptionallogicalChannelIdentity != null )
                {
                    formatData.BeginIE("logicalChannelIdentity", IeLogicalChannelIdentity.GetValueText(ie.Optionaldch_rach_usch.OptionallogicalChannelIdentity));
                    NORRIRA.Decoder.Text.L3.IeLogicalChannelIdentity.FormatIE( ie.Optionaldch_rach_usch.OptionallogicalChannelIdentity, formatData, context );
                    formatData.EndIE();
                }
                string choice4Text = string.Empty;
                if( ie.Optionaldch_rach_usch._choice_4 == 0 ) choice4Text = "allSizes";
                else if( ie.Optionaldch_rach_usch._choice_4 == 1 ) choice4Text = "configured";
                else if( ie.Optionaldch_rach_usch._choice_4 == 2 ) choice4Text = "explicitList";
                else choice4Text = "ERROR Unknown choice";
                formatData.AddField("rlc-SizeList", choice4Text);
                if( ie.Optionaldch_rach_usch.OptionalexplicitList != null )
                {
                    formatData.BeginIE("explicitList", IeRLC_SizeExplicitList.GetValueText(ie.Optionaldch_rach_usch.OptionalexplicitList));
                    NORRIRA.Decoder.Text.L3.IeRLC_SizeExplicitList.FormatIE( ie.Optionaldch_rach_usch.OptionalexplicitList, formatData, context );
                    formatData.EndIE();
                }
            }
            if( ie.Optionale_dch != null )
            {
                formatData.BeginIE("logicalChannelIdentity", IeLogicalChannelIdentity.GetValueText(ie.Optionale_dch.logicalChannelIdentity));
                NORRIRA.Decoder.Text.L3.IeLogicalChannelIdentity.FormatIE( ie.Optionale_dch.logicalChannelIdentity, formatData, context );
                formatData.EndIE();
                formatData.BeginIE("e-DCH-MAC-d-FlowIdentity", IeE_DCH_MAC_d_FlowIdentity.GetValueText(ie.Optionale_dch.e_DCH_MAC_d_FlowIdentity));
                NORRIRA.Decoder.Text.L3.IeE_DCH_MAC_d_FlowIdentity.FormatIE( ie.Optionale_dch.e_DCH_MAC_d_FlowIdentity, formatData, context );
                formatData.EndIE();
                string choice6Text = string.Empty;
                if( ie.Optionale_dch._choice_6 == 0 ) choice6Text = "fixedSize";
                else if( ie.Optionale_dch._choice_6 == 1 ) choice6Text = "flexibleSize";
                else choice6Text = "ERROR Unknown choice";
                formatData.AddField("rlc-PDU-Size", choice6Text);
                if( ie.Optionale_dch.OptionalfixedSize != null )
                {
                    formatData.BeginIE("ddi", IeDDI.GetValueText(ie.Optionale_dch.OptionalfixedSize.ddi));
                    NORRIRA.Decoder.Text.L3.IeDDI.FormatIE( ie.Optionale_dch.OptionalfixedSize.ddi, formatData, context );
                    formatData.EndIE();
                    formatData.BeginIE("rlc-PDU-SizeList", IeRLC_PDU_SizeList.GetValueText(ie.Optionale_dch.OptionalfixedSize.rlc_PDU_SizeList));
                    NORRIRA.Decoder.Text.L3.IeRLC_PDU_SizeList.FormatIE( ie.Optionale_dch.OptionalfixedSize.rlc_PDU_SizeList, formatData, context );
                    formatData.EndIE();
                }
                if( ie.Optionale_dch.OptionalflexibleSize != null )
                {
                    formatData.BeginIE("flexibleSize", IeRLC_PDU_SizeConstraint.GetValueText(ie.Optionale_dch.OptionalflexibleSize));
                    NORRIRA.Decoder.Text.L3.IeRLC_PDU_SizeConstraint.FormatIE( ie.Optionale_dch.OptionalflexibleSize, formatData, context );
                    formatData.EndIE();
                }
                string messageString37 = string.Empty;
                if( ie.Optionale_dch.includeInSchedulingInfo == 0 ) messageString37 += string.Format( "{0}", "False" );
                else messageString37 += string.Format( "{0}", "True" );
                formatData.AddField("includeInSchedulingInfo", messageString37);
            }
            formatData.BeginIE("mac-LogicalChannelPriority", IeMAC_LogicalChannelPriority.GetValueText(ie.mac_LogicalChannelPriority));
            NORRIRA.Decoder.Text.L3.IeMAC_LogicalChannelPriority.FormatIE( ie.mac_LogicalChannelPriority, formatData, context );
            formatData.EndIE();
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeUL_LogicalChannelMapping_r8
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping_r8 ie )
        {
            // Handling of sequence/set/choice IE's not supported!

            return string.Empty;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeUL_LogicalChannelMapping_r8
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_LogicalChannelMapping_r8 ie)
        {
            return "UL_LogicalChannelMapping_r8";
        }
    } // end class
} // end namespace
