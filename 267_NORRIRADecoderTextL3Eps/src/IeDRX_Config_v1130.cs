using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IeDRX_Config_v1130 text formatting class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeDRX_Config_v1130
    {
        #region Public Methods

        /// <summary>
        /// Formats the IEs into textual form.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <param name="formatData">The formatted data.</param>
        /// <param name="context">The TEXT decoder context.</param>
        public static void FormatIE(
             this NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config_v1130 ie, FormatData formatData, TextDecoderContext context)
        {
            // Decode the IE: IeDRX_Config_v1130
            if (ie.Optionaldrx_RetransmissionTimer_v1130 != null)
            {
                formatData.BeginIE(
                    EncryptedStrings.Get("", 11244), IeDummyIE.GetValueText(ie.Optionaldrx_RetransmissionTimer_v1130));
                IeDummyIE.FormatIE(ie.Optionaldrx_RetransmissionTimer_v1130, formatData, context);
                formatData.EndIE();
            }

            if (ie.OptionallongDRX_CycleStartOffset_v1130 != null)
            {
                string longDRX_CycleStartOffset_v1130_Text = string.Empty;
                switch (ie.OptionallongDRX_CycleStartOffset_v1130._choice_2)
                {
                    case 0:
                        {
                            longDRX_CycleStartOffset_v1130_Text = EncryptedStrings.Get("", 44502);
                            break;
                        }

                    case 1:
                        {
                            longDRX_CycleStartOffset_v1130_Text = EncryptedStrings.Get("", 54110);
                            break;
                        }

                    default:
                        {
                            longDRX_CycleStartOffset_v1130_Text = EncryptedStrings.Get("", 19660);
                            break;
                        }
                }

                formatData.AddField(
                    EncryptedStrings.Get("", 26335), longDRX_CycleStartOffset_v1130_Text);

                if (ie.OptionallongDRX_CycleStartOffset_v1130.Optionalsf60_v1130.HasValue)
                {
                    formatData.AddField(
                        EncryptedStrings.Get("", 44502), ie.OptionallongDRX_CycleStartOffset_v1130.Optionalsf60_v1130);
                }

                if (ie.OptionallongDRX_CycleStartOffset_v1130.Optionalsf70_v1130.HasValue)
                {
                    formatData.AddField(
                        EncryptedStrings.Get("", 54110), ie.OptionallongDRX_CycleStartOffset_v1130.Optionalsf70_v1130);
                }
            }

            if (ie.OptionalshortDRX_Cycle_v1130 != null)
            {
                formatData.BeginIE(
                    EncryptedStrings.Get("", 27907), IeDummyIE.GetValueText(ie.OptionalshortDRX_Cycle_v1130));
                IeDummyIE.FormatIE(ie.OptionalshortDRX_Cycle_v1130, formatData, context);
                formatData.EndIE();
            }
        }

        /// <summary>
        /// Gets the value of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the value of IE.</returns>
        public static string GetValueText(
             this NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config_v1130 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeDRX_Config_v1130 ie)
        {
            return EncryptedStrings.Get("", 50288);
        }

        #endregion
    }
}
