namespace NORRIRA.Decoder.Text.L3
{
	using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using Decoder = NORRIRA.Decoder;

	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapabilityComp_v770ext
    {
        //===========================================================================================================================
        // Format Methods
        //===========================================================================================================================

        /// <summary>
        /// IE level format.
        /// </summary>
        /// <param name="formatData">The formatData stuff.</param>
        public static void FormatIE(this Messages.L3.IeUE_RadioAccessCapabilityComp_v770ext ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE("rf-CapabilityComp", IeRF_CapabilityComp_v770ext.GetValueText(ie.rf_CapabilityComp));
            IeRF_CapabilityComp_v770ext.FormatIE(ie.rf_CapabilityComp, formatData, context);
            formatData.EndIE();

            if (ie.OptionalsecurityCapabilityIndication != null)
            {
                formatData.BeginIE("securityCapabilityIndication: true", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsecurityCapabilityIndication));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsecurityCapabilityIndication, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionalganssSupportIndication != null)
            {
                formatData.BeginIE("ganssSupportIndication: true", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalganssSupportIndication));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalganssSupportIndication, formatData, context);
                formatData.EndIE();
            }

            if (ie.Optionalmac_renbebexSupport != null)
            {
                formatData.BeginIE("mac-renbebexSupport: true", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.Optionalmac_renbebexSupport));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.Optionalmac_renbebexSupport, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value text of the IE.
        /// </summary>
        /// <returns>The value text as a string.</returns>
        public static string GetValueText(this Messages.L3.IeUE_RadioAccessCapabilityComp_v770ext ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the short name of the IE type.
        /// </summary>
        /// <param name="ie">The IE.</param>
        /// <returns>Stirng of the name.</returns>
        public static string GetName(this Messages.L3.IeUE_RadioAccessCapabilityComp_v770ext ie)
        {
            return "UE_RadioAccessCapabilityComp_v770ext";
        }
    }
}
