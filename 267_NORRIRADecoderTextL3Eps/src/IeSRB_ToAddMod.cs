using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IeSRB_ToAddMod text formatting class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSRB_ToAddMod
    {
        #region Public Methods

        /// <summary>
        /// Formats the IEs into textual form.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <param name="formatData">The formatted data.</param>
        /// <param name="context">The TEXT decoder context.</param>
        public static void FormatIE(
             this NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddMod ie, FormatData formatData, TextDecoderContext context)
        {
            // Decode the IE: IeSRB_ToAddMod
            formatData.AddField(
                EncryptedStrings.Get("", 39489), ie.srb_Identity);

            if (ie.Optionalrlc_Config != null)
            {
                string rlc_ConfigText = string.Empty;
                switch (ie.Optionalrlc_Config._choice_2)
                {
                    case 0:
                        {
                            rlc_ConfigText = EncryptedStrings.Get("", 41437);
                            break;
                        }

                    case 1:
                        {
                            rlc_ConfigText = EncryptedStrings.Get("", 32961);
                            break;
                        }

                    default:
                        {
                            rlc_ConfigText = EncryptedStrings.Get("", 19660);
                            break;
                        }
                }

                formatData.AddField(
                    EncryptedStrings.Get("", 38417), rlc_ConfigText);
                if (ie.Optionalrlc_Config.OptionalexplicitValue != null)
                {
                    formatData.BeginIE(
                        EncryptedStrings.Get("", 41437), IeRLC_Config.GetValueText(ie.Optionalrlc_Config.OptionalexplicitValue));
                    IeRLC_Config.FormatIE(ie.Optionalrlc_Config.OptionalexplicitValue, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionallogicalChannelConfig != null)
            {
                string logicalChannelConfigText = string.Empty;
                switch (ie.OptionallogicalChannelConfig._choice_4)
                {
                    case 0:
                        {
                            logicalChannelConfigText = EncryptedStrings.Get("", 41437);
                            break;
                        }

                    case 1:
                        {
                            logicalChannelConfigText = EncryptedStrings.Get("", 32961);
                            break;
                        }

                    default:
                        {
                            logicalChannelConfigText = EncryptedStrings.Get("", 19660);
                            break;
                        }
                }

                formatData.AddField(
                    EncryptedStrings.Get("", 11063), logicalChannelConfigText);
                if (ie.OptionallogicalChannelConfig.OptionalexplicitValue_1explicitValue != null)
                {
                    formatData.BeginIE(
                        EncryptedStrings.Get("", 41437), IeLogicalChannelConfig.GetValueText(ie.OptionallogicalChannelConfig.OptionalexplicitValue_1explicitValue));
                    IeLogicalChannelConfig.FormatIE(ie.OptionallogicalChannelConfig.OptionalexplicitValue_1explicitValue, formatData, context);
                    formatData.EndIE();
                }
            }

            if (ie.OptionalExtension != null)
            {
                IeAsn1PerUnknownExtensionAddition.FormatIE(ie.OptionalExtension.UnknownExtensionAddition, formatData, context);
            }
        }

        /// <summary>
        /// Gets the value of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the value of IE.</returns>
        public static string GetValueText(
             this NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddMod ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeSRB_ToAddMod ie)
        {
            return EncryptedStrings.Get("", 17832);
        }

        #endregion
    }
}
