using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Structural component of UL-CLTD-InfoFDD at PDU Message 
	/// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_CLTD_InfoFDD
    {
        /// <summary>
        /// Formats an IE in a human readable text form suitable for information 
        /// presentation to an operator.
        /// </summary>
        /// <param name="formatData">Outputstream to receive formatted data</param>
        /// <param name="context">The decoding context</param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUL_CLTD_InfoFDD ie, FormatData formatData, TextDecoderContext context)
        {
            string choiceString = string.Empty;

            switch (ie._choice_2)
            {
                case 0:
                    choiceString = "continue";                               
                    break;

                case 1:
                    choiceString = "newConfiguration";                               
                    break;
                default:
                    choiceString = "ERROR Unknown choice";
                    break;
            }
            formatData.AddField("configurationInfo", choiceString);

            if(ie.OptionalnewConfiguration != null)
            {
      
                formatData.BeginIE("s-dpcch-Info", ie.OptionalnewConfiguration.s_dpcch_Info.GetValueText());
                ie.OptionalnewConfiguration.s_dpcch_Info.FormatIE(formatData, context);
                formatData.EndIE();

                if(ie.OptionalnewConfiguration.Optionalinitial_CLTD_ActivationState != null)
                {

                    string enumValueInitial_CLTD_ActivationState = string.Empty;

                    switch(ie.OptionalnewConfiguration.Optionalinitial_CLTD_ActivationState.initial_CLTD_ActivationState)
                    {
                        case 0:
                            enumValueInitial_CLTD_ActivationState = "first-state";                            
                            break;

                        case 1:
                            enumValueInitial_CLTD_ActivationState = "second-state";                            
                            break;
                        default:
                            enumValueInitial_CLTD_ActivationState = "ERROR Unknown enum";
                            break;
                    }
                    formatData.AddField("initial-CLTD-ActivationState", enumValueInitial_CLTD_ActivationState);
              
                }

                if(ie.OptionalnewConfiguration.OptionalprimaryCPICH_Info != null)
                {
      
                    formatData.BeginIE("primaryCPICH-Info", ie.OptionalnewConfiguration.OptionalprimaryCPICH_Info.GetValueText());
                    ie.OptionalnewConfiguration.OptionalprimaryCPICH_Info.FormatIE(formatData, context);
                    formatData.EndIE();
             
                }
            }
           
        }

		/// <summary>
		/// Presents the effective value of an IE on a user presentable string form.
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>A string</returns>
		public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUL_CLTD_InfoFDD ie)
		{
			return string.Empty;
		}

		/// <summary>
		/// The IE identity
		/// </summary>
		/// <param name="ie">The subject IE</param>
		/// <returns>The IE:s name</returns>
		public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUL_CLTD_InfoFDD ie)
		{
			return "UL_CLTD_InfoFDD";
		}
    }
}
