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
    /// EMPSL IE class extensions for IeTransmissionRLC_Discard
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTransmissionRLC_Discard
    {
        /// <summary>
        /// EMPSL FormatIE method extension for IeTransmissionRLC_Discard
        /// </summary>
        /// <param name="ie">IE to format</param>
        /// <param name="formatData">FormatData object to format IE</param>
        /// <param name="context">Context of the StreamContext</param>
        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeTransmissionRLC_Discard ie, FormatData formatData, TextDecoderContext context )
        {
            string choice2Text = string.Empty;
            if( ie._choice_2 == 0 ) choice2Text = "timerBasedExplicit";
            else if( ie._choice_2 == 1 ) choice2Text = "timerBasedNoExplicit";
            else if( ie._choice_2 == 2 ) choice2Text = "maxDAT-Retransmissions";
            else if( ie._choice_2 == 3 ) choice2Text = "noDiscard";
            else choice2Text = "ERROR Unknown choice";
            formatData.AddField("TransmissionRLC-Discard", choice2Text);
            if( ie.OptionaltimerBasedExplicit != null )
            {
                formatData.BeginIE("timerBasedExplicit", IeExplicitDiscard.GetValueText(ie.OptionaltimerBasedExplicit));
                NORRIRA.Decoder.Text.L3.IeExplicitDiscard.FormatIE( ie.OptionaltimerBasedExplicit, formatData, context );
                formatData.EndIE();
            }
            if( ie.OptionaltimerBasedNoExplicit != null )
            {
                string messageString118 = string.Empty;
                messageString118 = string.Format( "{0}", NoExplicitDiscardTable.Lookup(ie.OptionaltimerBasedNoExplicit.Value) );
                formatData.AddField("timerBasedNoExplicit", messageString118);
            }
            if( ie.OptionalmaxDAT_Retransmissions != null )
            {
                formatData.BeginIE("maxDAT-Retransmissions", IeMaxDAT_Retransmissions.GetValueText(ie.OptionalmaxDAT_Retransmissions));
                NORRIRA.Decoder.Text.L3.IeMaxDAT_Retransmissions.FormatIE( ie.OptionalmaxDAT_Retransmissions, formatData, context );
                formatData.EndIE();
            }
            if( ie.OptionalnoDiscard != null )
            {
                string messageString119 = string.Empty;
                messageString119 = string.Format( "{0}", MaxDATTable.Lookup(ie.OptionalnoDiscard.Value) );
                formatData.AddField("noDiscard", messageString119);
            }
        }

        /// <summary>
        /// EMPSL GetValueText method extension for IeTransmissionRLC_Discard
        /// </summary>
        /// <param name="ie">IE to get text of</param>
        /// <returns>Text corresponding to IE</returns>
        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeTransmissionRLC_Discard ie )
        {
            // Handling of sequence/set/choice IE's not supported!

            return string.Empty;
        }

        /// <summary>
        /// EMPSL GetName method extension for IeTransmissionRLC_Discard
        /// </summary>
        /// <param name="ie">IE to get name from</param>
        /// <returns>Name corresponding to IE</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeTransmissionRLC_Discard ie)
        {
            return "TransmissionRLC_Discard";
        }
    } // end class
} // end namespace
