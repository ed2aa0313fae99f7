using NORRIRA.Business;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary>
    /// This class contains some overloaded methods which would be used in TWM based on the different cell configuration. 
    /// </summary>
    public static class QualcommHsdpaConfigurationVersion2Extensions
    {
        /// <summary>
        /// This method checks if the Qualcomm HSDPA messages version 2 for some specific cell configurations. 
        /// </summary>
        /// <param name="msg">
        /// This is the Qualcomm HSDPA Configuration Ver2.
        /// </param>
        /// <returns>
        /// Returns true if the config messages for specific cell configurations are found. 
        /// Returns false if none of the config messages are found. 
        /// </returns>
        public static bool ContainsChannelConfiguration(this QualcommHsdpaConfigurationVersion2 msg)
        {
            // A message that cannot be decoded reports no channel configuration.
            if (msg.TryDecodeMessage())
            {
                
                // The pre-version-8 layout is checked first and its answer is final. The version-8
                // layout is consulted only when the older one is absent.
                if (msg.OptionalVersionLessThan8 != null)
                {
                    return msg.OptionalVersionLessThan8.OptionalhsChanConfig != null;
                }
                if (msg.OptionalVersion8 != null)
                {
                    return msg.OptionalVersion8.OptionalhsChanConfig != null;
                }
            }
            return false;
        }

        /// <summary>
        /// This method gets the primary scrambling code from the Qualcomm HSDPA Configuration message
        /// </summary>
        /// <param name="msg">
        /// This is the Qualcomm HSDPA Configuration Ver2.
        /// </param>
        /// <returns>
        /// Returns the primary scrambling code 
        /// Returns InvalidScramblingcode if the primary scrambling code is not found. 
        /// </returns>
        public static ScramblingCode GetPrimaryScramblingCode(this QualcommHsdpaConfigurationVersion2 msg)
        {
            // This stays the invalid value when decoding fails or neither layout has the
            // enable-or-reslam block.
            ScramblingCode primaryScramblingCode = ScramblingCode.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                QualcommHsdpaConfigurationVersion2.TagVersionLessThan8 channelConfigurationVersionLessThan8 = msg.OptionalVersionLessThan8;
                if (channelConfigurationVersionLessThan8 != null && channelConfigurationVersionLessThan8.OptionalhsChanConfig != null && null != channelConfigurationVersionLessThan8.OptionalhsChanConfig.OptionalENABLE_OR_RESLAM)
                {
                    primaryScramblingCode = new ScramblingCode((short)channelConfigurationVersionLessThan8.OptionalhsChanConfig.OptionalENABLE_OR_RESLAM.RefFing_PSC, false);
                }

                // This is checked after the older layout, so when both layouts are present the
                // version-8 code overwrites the earlier one.
                QualcommHsdpaConfigurationVersion2.TagVersion8 channelConfigurationVersion8 = msg.OptionalVersion8;
                if (channelConfigurationVersion8 != null && channelConfigurationVersion8.OptionalhsChanConfig != null && null != channelConfigurationVersion8.OptionalhsChanConfig.OptionalENABLE_OR_RESLAM)
                {
                    primaryScramblingCode = new ScramblingCode((short)channelConfigurationVersion8.OptionalhsChanConfig.OptionalENABLE_OR_RESLAM.RefFing_PSC, false);
                }
            }

            return primaryScramblingCode;
        }

        /// <summary>
        /// This method gets the secondary scrambling code from the Qualcomm HSDPA Configuration message
        /// </summary>
        /// <param name="msg">
        /// This is the Qualcomm HSDPA Configuration Ver2.
        /// </param>
        /// <returns>
        /// Returns the secondary scrambling code 
        /// Returns InvalidScramblingcode if the secondary scrambling code is not found. 
        /// </returns>
        public static ScramblingCode GetSecondaryScramblingCode(this QualcommHsdpaConfigurationVersion2 msg)
        {
            ScramblingCode secondaryScramblingCode = ScramblingCode.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                QualcommHsdpaConfigurationVersion2.TagVersionLessThan8 channelConfigurationVersionLessThan8 = msg.OptionalVersionLessThan8;
                // The older layout carries the second carrier in the DC-HSPA parameters, and the
                // version-8 layout in the first secondary-carrier parameters. Either block must be
                // enabled to yield a code.
                if (channelConfigurationVersionLessThan8 != null && channelConfigurationVersionLessThan8.OptionaldcHspaParameters != null && channelConfigurationVersionLessThan8.OptionaldcHspaParameters.OptionalEnabled != null)
                {
                    secondaryScramblingCode = new ScramblingCode((short)channelConfigurationVersionLessThan8.OptionaldcHspaParameters.OptionalEnabled.ScramblingCode, false);
                }

                // As with the primary code, a version-8 value wins when both layouts are present.
                QualcommHsdpaConfigurationVersion2.TagVersion8 channelConfigurationVersion8 = msg.OptionalVersion8;
                if (channelConfigurationVersion8 != null && channelConfigurationVersion8.OptionalSecondaryCarrier1Params != null && channelConfigurationVersion8.OptionalSecondaryCarrier1Params.OptionalEnabled2 != null)
                {
                    secondaryScramblingCode = new ScramblingCode((short)channelConfigurationVersion8.OptionalSecondaryCarrier1Params.OptionalEnabled2.ScramblingCode, false);
                }
            }

            return secondaryScramblingCode;
        }

        /// <summary>
        /// This method gets the second UARFCN from the Qualcomm HSDPA Configuration message
        /// </summary>
        /// <param name="msg">
        /// This is the Qualcomm HSDPA Configuration Ver2.
        /// </param>
        /// <returns>
        /// Returns the second UARFCN 
        /// Returns InvalidUarfcn if the second UARFCN is not found. 
        /// </returns>
        public static Uarfcn GetSecondaryUarfcn(this QualcommHsdpaConfigurationVersion2 msg)
        {
            // This stays invalid unless an enabled second-carrier block is found.
            Uarfcn secondaryUarfcn = Uarfcn.InvalidValue;

            if (msg.TryDecodeMessage())
            {
                QualcommHsdpaConfigurationVersion2.TagVersionLessThan8 channelConfigurationVersionLessThan8 = msg.OptionalVersionLessThan8;
                // This is the same lookup as for the secondary scrambling code, so the frequency
                // and the code come from the same carrier block.
                if (channelConfigurationVersionLessThan8 != null && channelConfigurationVersionLessThan8.OptionaldcHspaParameters != null && channelConfigurationVersionLessThan8.OptionaldcHspaParameters.OptionalEnabled != null)
                {
                    secondaryUarfcn = new Uarfcn((short)channelConfigurationVersionLessThan8.OptionaldcHspaParameters.OptionalEnabled.Frequency);
                }

                // The version-8 value overwrites the older one when both are present.
                QualcommHsdpaConfigurationVersion2.TagVersion8 channelConfigurationVersion8 = msg.OptionalVersion8;
                if (channelConfigurationVersion8 != null && channelConfigurationVersion8.OptionalSecondaryCarrier1Params != null && channelConfigurationVersion8.OptionalSecondaryCarrier1Params.OptionalEnabled2 != null)
                {
                    secondaryUarfcn = new Uarfcn((short)channelConfigurationVersion8.OptionalSecondaryCarrier1Params.OptionalEnabled2.Frequency);
                }
            }

            return secondaryUarfcn;
        }
    }
}
