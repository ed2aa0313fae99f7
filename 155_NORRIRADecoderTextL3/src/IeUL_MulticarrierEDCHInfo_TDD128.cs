using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    /// <summary>
    /// Contains support methods for IE UL_MulticarrierEDCHInfo_TDD128
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUL_MulticarrierEDCHInfo_TDD128
    {
        #region Public methods
        /// <summary>
        /// Returns a string representation of the IE content
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <param name="formatData">Container for the formatted message data</param>
        /// <param name="context">Context</param>
        public static void FormatIE(this Messages.L3.IeUL_MulticarrierEDCHInfo_TDD128 ie, FormatData formatData, TextDecoderContext context)
        {
            string s = String.Empty;
            if (ie._choice_2==0)
            {
                s = "continue";
            }
            else if (ie._choice_2==1)
            {
                s = "newConfiguration";
            }
            else
            {
                s = "ERROR Unknown choice";
            }
            formatData.AddField("configuration-info", s);

            if (ie.OptionalnewConfiguration != null)
            {
                formatData.BeginIE("newConfiguration", NORRIRA.Decoder.Text.L3.IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128.GetValueText( ie.OptionalnewConfiguration) );
                NORRIRA.Decoder.Text.L3.IeUL_MulticarrierEDCH_NewConfigurationInfo_TDD128.FormatIE( ie.OptionalnewConfiguration, formatData, context );
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Returns a string representation of the IE value
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of the IE value</returns>
        public static string GetValueText(this Messages.L3.IeUL_MulticarrierEDCHInfo_TDD128 ie)
        {
            string s = String.Empty;

            return s;
        }

        /// <summary>
        /// Returns a string representation of the IE
        /// </summary>
        /// <param name="ie">Reference to the IE</param>
        /// <returns>String representation of IE</returns>
        public static string GetName(this Messages.L3.IeUL_MulticarrierEDCHInfo_TDD128 ie)
        {
            return "UL_MulticarrierEDCHInfo_TDD128";
        }
        #endregion
    }
}
