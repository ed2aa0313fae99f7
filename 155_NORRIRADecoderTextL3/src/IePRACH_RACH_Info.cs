namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3.Tables;
    
    /// <content>
    /// Class provides methods for formatting the decoded message IE in the output window
    /// $PrefixIE$IePRACH_RACH_Info
    /// </content>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static partial class IePRACH_RACH_Info
    {
        /// <summary>
        /// Format a message '' 
        /// </summary>
		/// <param name="ie">The IE to format</param>
		public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            string choice;
            if (ie._choice_2 == 0)
            {
                choice = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                choice = "tdd";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }

            formatData.AddField("modeSpecificInfo", choice);
            if (ie.Optionalfdd != default(NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info.Tagfdd))
            {
                formatData.BeginIE("availableSignatures", IeAvailableSignatures.GetValueText(ie.Optionalfdd.availableSignatures));
                IeAvailableSignatures.FormatIE(ie.Optionalfdd.availableSignatures, formatData, context);
                formatData.EndIE();

                string lookup;
                lookup = string.Empty;
                lookup = string.Format("{0}", SF_PRACHTable.Lookup(ie.Optionalfdd.availableSF));
                formatData.AddField("availableSF", lookup);
                formatData.BeginIE("preambleScramblingCodeWordNumber", IePreambleScramblingCodeWordNumber.GetValueText(ie.Optionalfdd.preambleScramblingCodeWordNumber));
                IePreambleScramblingCodeWordNumber.FormatIE(ie.Optionalfdd.preambleScramblingCodeWordNumber, formatData, context);
                formatData.EndIE();

                lookup = string.Empty;
                lookup = string.Format("{0}", PuncturingLimitTable.Lookup(ie.Optionalfdd.puncturingLimit));
                formatData.AddField("puncturingLimit", lookup);
                formatData.BeginIE("availableSubChannelNumbers", IeAvailableSubChannelNumbers.GetValueText(ie.Optionalfdd.availableSubChannelNumbers));
                IeAvailableSubChannelNumbers.FormatIE(ie.Optionalfdd.availableSubChannelNumbers, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionaltdd != default(NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info.Tagtdd))
            {
                formatData.BeginIE("timeslot", IeTimeslotNumber.GetValueText(ie.Optionaltdd.timeslot));
                IeTimeslotNumber.FormatIE(ie.Optionaltdd.timeslot, formatData, context);
                formatData.EndIE();
                formatData.BeginIE("channelisationCodeList", IeTDD_PRACH_CCodeList.GetValueText(ie.Optionaltdd.channelisationCodeList));
                IeTDD_PRACH_CCodeList.FormatIE(ie.Optionaltdd.channelisationCodeList, formatData, context);
                formatData.EndIE();

                string lookup;
                lookup = string.Empty;
                lookup = string.Format("{0}", PRACH_MidambleTable.Lookup(ie.Optionaltdd.prach_Midamble));
                formatData.AddField("prach-Midamble", lookup);
            }

        }
        /// <summary>
        /// Get IE value as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info ie)
        {
            return string.Empty;
        }
        /// <summary>
        /// Get IE name as formatted string.
        /// </summary>
		/// <param name="ie">The IE to format</param>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePRACH_RACH_Info ie)
        {
            return "PRACH_RACH_Info";
        }
    }
}
