namespace NORRIRA.Equipment.DRT.Converter
{
    using NORRIRA.Business;
    using NORRIRA.Equipment.DRT.API;
    using System;

    /// <summary>
    /// Converts an instance of <see cref="Frequency"/> represents the filter bandwidth to <see cref="DRTResolutionBandwidth"/>.
    /// </summary>
    internal static class FrequencyConverter
    {
        /// <summary>
        /// Converts an instance of <see cref="Frequency"/> represents the filter bandwidth to <see cref="DRTResolutionBandwidth"/>.
        /// </summary>
        /// <param name="frequency">The instance of <see cref="Frequency"/> containing the filter bandwidth.</param>
        /// <returns>An instance of <see cref="DRTResolutionBandwidth"/>.</returns>
        internal static DRTResolutionBandwidth ToBandwidthResolutionEnum(this Frequency frequency)
        {
            
            DRTResolutionBandwidth bandwidthResolution = 0;
            
            if (frequency != null && frequency.Hertz != null)
            {
                switch (frequency.Hertz.GetValueOrDefault())
                {
                    case 1000:
                        {
                            bandwidthResolution = DRTResolutionBandwidth.OneKiloHz;
                            break;
                        }

                    case 5000:
                        {
                            bandwidthResolution = DRTResolutionBandwidth.FiveKiloHz;
                            break;
                        }

                    case 10000:
                        {
                            bandwidthResolution = DRTResolutionBandwidth.TenKiloHz;
                            break;
                        }

                    default:
                        {
                            break;
                        }
                }
            }

            return bandwidthResolution;
        }
    }
}
