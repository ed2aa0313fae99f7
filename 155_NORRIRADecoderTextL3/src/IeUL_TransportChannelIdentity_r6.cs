namespace NORRIRA.Decoder.Text.L3
{
    using System.Text;
    using System.Linq;
    using System.CodeDom.Compiler;

    #region Information Element IeUL_TransportChannelIdentity_r6 [1004]
    ///<summary>Extension methods for IeUL_TransportChannelIdentity_r6 to allow it to be formatted for text output.</summary>
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_TransportChannelIdentity_r6
    {
        /// <summary>Formats the information element for text output.</summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity_r6 ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
			string messageText = string.Empty;
			if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.ChoiceUL_TransportChannelIdentity_r6.UL_TransportChannelIdentity_r6_PR_dch_usch) 
			{
				messageText = "dch-usch";
			}
			else if (ie._choice_2 == NORRIRA.Decoder.Messages.L3.ChoiceUL_TransportChannelIdentity_r6.UL_TransportChannelIdentity_r6_PR_e_dch) 
			{
				messageText = "e-dch";
			}
			else 
			{
				messageText = "ERROR Unknown choice";
			}

            formatData.AddField("UL-TransportChannelIdentity-r6", messageText);

            if (ie.Optionaldch_usch != null)
            {
				messageText = string.Empty;
				messageText = string.Format("{0}", NORRIRA.Decoder.Text.L3.Tables.UL_TrCH_TypeTable.Lookup(ie.Optionaldch_usch.ul_TransportChannelType));
				formatData.AddField("ul-TransportChannelType", messageText);
                formatData.BeginIE("ul-TransportChannelIdentity", IeTransportChannelIdentity.GetValueText(ie.Optionaldch_usch.ul_TransportChannelIdentity));
                IeTransportChannelIdentity.FormatIE(ie.Optionaldch_usch.ul_TransportChannelIdentity, formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionale_dch != null)
            {
                formatData.BeginIE("e-dch", IeE_DCH_MAC_d_FlowIdentity.GetValueText(ie.Optionale_dch));
                IeE_DCH_MAC_d_FlowIdentity.FormatIE(ie.Optionale_dch, formatData, context);
                formatData.EndIE();
            }

        }
        /// <summary>Gets the information element as a single line string.</summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity_r6 ie)
        {
            string messageText = string.Empty;
            return messageText;
        }

        /// <summary>Gets the information element name.</summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_TransportChannelIdentity_r6 ie)
        {
            return "UL_TransportChannelIdentity_r6";
        }
    }
    #endregion 
}
