using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE InterRAT_UE_RadioAccessCapability
    /// 3GPP 25.331 section 10.3.7.22
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRAT_UE_RadioAccessCapability
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeInterRAT_UE_RadioAccessCapability ie, FormatData formatData, TextDecoderContext context)
        {
            string s = String.Empty;
            if (ie._choice_2==0)
            {
                s = "gsm";
            }
            else if (ie._choice_2==1)
            {
                s = "cdma2000";
            }
            else
            {
                s = "ERROR Unknown choice";
            }
            formatData.AddField("InterRAT-UE-RadioAccessCapability", s);

            #region IE gsm
            if (ie.Optionalgsm!=null)
            {
                formatData.BeginIE("gsm-Classmark2", NORRIRA.Decoder.Text.L3.IeGSM_Classmark2.GetValueText( ie.Optionalgsm.gsm_Classmark2) );
                NORRIRA.Decoder.Text.L3.IeGSM_Classmark2.FormatIE( ie.Optionalgsm.gsm_Classmark2, formatData, context );
                formatData.EndIE();

                formatData.BeginIE("gsm-Classmark3", NORRIRA.Decoder.Text.L3.IeGSM_Classmark3.GetValueText( ie.Optionalgsm.gsm_Classmark3) );
                NORRIRA.Decoder.Text.L3.IeGSM_Classmark3.FormatIE( ie.Optionalgsm.gsm_Classmark3, formatData, context );
                formatData.EndIE();
            }
            #endregion
            #region IE cdma2000
            if (ie.Optionalcdma2000cdma2000_MessageList!=null)
            {
                formatData.BeginIE("cdma2000-MessageList", NORRIRA.Decoder.Text.L3.IeCDMA2000_MessageList.GetValueText( ie.Optionalcdma2000cdma2000_MessageList) );
                NORRIRA.Decoder.Text.L3.IeCDMA2000_MessageList.FormatIE( ie.Optionalcdma2000cdma2000_MessageList, formatData, context );
                formatData.EndIE();
            }
            #endregion

        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeInterRAT_UE_RadioAccessCapability ie)
        {
            string s = String.Empty;

            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeInterRAT_UE_RadioAccessCapability ie)
        {
            return "InterRAT_UE_RadioAccessCapability";
        }
        #endregion
    }
}
