using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.L3Eps
{
    /// <summary>
    /// IeMBSFN_AreaInfo_r9 text formatting class.
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMBSFN_AreaInfo_r9
    {
        #region Public Methods

        /// <summary>
        /// Formats the IEs into textual form.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <param name="formatData">The formatted data.</param>
        /// <param name="context">The TEXT decoder context.</param>
        public static void FormatIE(
             this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfo_r9 ie, FormatData formatData, TextDecoderContext context)
        {
            // Decode the IE: IeMBSFN_AreaInfo_r9
            formatData.AddField(
                EncryptedStrings.Get("", 41050), ie.mbsfn_AreaId_r9);

            string non_MBSFNregionLengthText = string.Empty;
            switch (ie.non_MBSFNregionLength)
            {
                case 0:
                    {
                        non_MBSFNregionLengthText = EncryptedStrings.Get("", 65200);
                        break;
                    }

                case 1:
                    {
                        non_MBSFNregionLengthText = EncryptedStrings.Get("", 38553);
                        break;
                    }

                default:
                    {
                        non_MBSFNregionLengthText = EncryptedStrings.Get("", 30697);
                        break;
                    }
            }

            formatData.AddField(
                EncryptedStrings.Get("", 56687), non_MBSFNregionLengthText);
            formatData.AddField(
                EncryptedStrings.Get("", 52017), ie.notificationIndicator_r9);

            string mcch_RepetitionPeriod_r9Text = string.Empty;
            switch (ie.mcch_RepetitionPeriod_r9)
            {
                case 0:
                    {
                        mcch_RepetitionPeriod_r9Text = EncryptedStrings.Get("", 58957);
                        break;
                    }

                case 1:
                    {
                        mcch_RepetitionPeriod_r9Text = EncryptedStrings.Get("", 63499);
                        break;
                    }

                case 2:
                    {
                        mcch_RepetitionPeriod_r9Text = EncryptedStrings.Get("", 33840);
                        break;
                    }

                case 3:
                    {
                        mcch_RepetitionPeriod_r9Text = EncryptedStrings.Get("", 35381);
                        break;
                    }

                default:
                    {
                        mcch_RepetitionPeriod_r9Text = EncryptedStrings.Get("", 30697);
                        break;
                    }
            }

            formatData.AddField(
                EncryptedStrings.Get("", 13969), mcch_RepetitionPeriod_r9Text);
            formatData.AddField(
                EncryptedStrings.Get("", 56534), ie.mcch_Offset_r9);

            string mcch_ModificationPeriod_r9Text = string.Empty;
            switch (ie.mcch_ModificationPeriod_r9)
            {
                case 0:
                    {
                        mcch_ModificationPeriod_r9Text = EncryptedStrings.Get("", 26959);
                        break;
                    }

                case 1:
                    {
                        mcch_ModificationPeriod_r9Text = EncryptedStrings.Get("", 32771);
                        break;
                    }

                default:
                    {
                        mcch_ModificationPeriod_r9Text = EncryptedStrings.Get("", 30697);
                        break;
                    }
            }

            formatData.AddField(
                EncryptedStrings.Get("", 10250), mcch_ModificationPeriod_r9Text);

            StringBuilder sf_AllocInfo_r9Builder = new StringBuilder();
            if (ie._BitStringArray_sf_AllocInfo_r9 != null)
            {
                foreach (byte value in ie._BitStringArray_sf_AllocInfo_r9)
                {
                    sf_AllocInfo_r9Builder.Append(string.Format(EncryptedStrings.Get("", 29093), value));
                }
            }

            string sf_AllocInfo_r9Text = sf_AllocInfo_r9Builder.ToString();

            if (ie._BitStringArray_sf_AllocInfo_r9 != null)
            {
                formatData.BeginArray(
                    EncryptedStrings.Get("", 52394), sf_AllocInfo_r9Text);

                foreach (byte value in ie._BitStringArray_sf_AllocInfo_r9)
                {
                    string valueText = string.Format(EncryptedStrings.Get("", 29093), value);
                    formatData.BeginArrayItem(valueText);
                    formatData.EndArrayItem();
                }

                formatData.EndArray();
            }

            string signallingMCS_r9Text = string.Empty;
            switch (ie.signallingMCS_r9)
            {
                case 0:
                    {
                        signallingMCS_r9Text = EncryptedStrings.Get("", 51626);
                        break;
                    }

                case 1:
                    {
                        signallingMCS_r9Text = EncryptedStrings.Get("", 4677);
                        break;
                    }

                case 2:
                    {
                        signallingMCS_r9Text = EncryptedStrings.Get("ϏΐΒ", 929);
                        break;
                    }

                case 3:
                    {
                        signallingMCS_r9Text = EncryptedStrings.Get("", 39820);
                        break;
                    }

                default:
                    {
                        signallingMCS_r9Text = EncryptedStrings.Get("", 30697);
                        break;
                    }
            }

            formatData.AddField(
                EncryptedStrings.Get("", 29475), signallingMCS_r9Text);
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
             this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfo_r9 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// Gets the name of the field from the IE.
        /// </summary>
        /// <param name="ie">The IE to be formatted.</param>
        /// <returns>The string which represents the name of IE.</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.L3Eps.IeMBSFN_AreaInfo_r9 ie)
        {
            return EncryptedStrings.Get("", 42000);
        }

        #endregion
    }
}
