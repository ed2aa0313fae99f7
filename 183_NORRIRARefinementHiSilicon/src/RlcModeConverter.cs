/*
 * Maps HiSilicon decoder RLC modes onto the business EpsRlcRadioBearerMode values through a lookup
 * table that the static constructor fills once. Convert is the only entry point, and it returns a
 * mode for every input rather than throwing.
 */
using System;
using System.Collections.Generic;

namespace NORRIRA.Refinement.HiSilicon
{
    internal static class RlcModeConverter
    {
        private static readonly Dictionary<Decoder.Messages.HiSilicon.RlcMode, NORRIRA.Business.EpsRlcRadioBearerMode> ConvertFromHisilicon;

        static RlcModeConverter()
        {
            ConvertFromHisilicon = new Dictionary<Decoder.Messages.HiSilicon.RlcMode, Business.EpsRlcRadioBearerMode>()
            {   
                { Decoder.Messages.HiSilicon.RlcMode.Um, Business.EpsRlcRadioBearerMode.UnacknowledgedMode }, 
                { Decoder.Messages.HiSilicon.RlcMode.Am, Business.EpsRlcRadioBearerMode.AcknowledgedMode }, 
                { Decoder.Messages.HiSilicon.RlcMode.Tm, Business.EpsRlcRadioBearerMode.TransparentMode }, 
                { Decoder.Messages.HiSilicon.RlcMode.Invalid, Business.EpsRlcRadioBearerMode.Invalid }, 
            };
        }

        internal static NORRIRA.Business.EpsRlcRadioBearerMode Convert(NORRIRA.Decoder.Messages.HiSilicon.RlcMode rlcMode)
        {
            NORRIRA.Business.EpsRlcRadioBearerMode result;

            // Values outside the table, such as an integer cast to RlcMode that names no member,
            // fall back to Invalid instead of raising an error.
            if (ConvertFromHisilicon.TryGetValue(rlcMode, out result) == false)
            {
                result = NORRIRA.Business.EpsRlcRadioBearerMode.Invalid;
            }

            return result;
        }
    }
}
