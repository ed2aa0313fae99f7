/*
 * Converts decoder RLC mode and bearer id values into their business types.
 */
namespace NORRIRA.Refinement.LG
{
    using D = NORRIRA.Decoder.Messages.LG;
    using B = NORRIRA.Business;
    using DM = NORRIRA.DataModel;
    using ID = NORRIRA.IdentityRepository;
    using RI = NORRIRA.Refinement;
    using RU = NORRIRA.Refinement.Utility;

    internal static class Utility
    {
        internal static B.EpsRlcRadioBearerMode ConvertRlcMode(D.RlcMode rlcMode)
        {
            // Starts as Unknown, so any decoder mode other than the three matched below maps to
            // Unknown, including values outside the enum.
            var mode = B.EpsRlcRadioBearerMode.Unknown;
            if (rlcMode == D.RlcMode.TransparentMode)
            {
                mode = B.EpsRlcRadioBearerMode.TransparentMode;
            }
            else if (rlcMode == D.RlcMode.UnacknowledgedMode)
            {
                mode = B.EpsRlcRadioBearerMode.UnacknowledgedMode;
            }
            else if (rlcMode == D.RlcMode.AcknowledgedMode)
            {
                mode = B.EpsRlcRadioBearerMode.AcknowledgedMode;
            }

            return mode;
        }

        internal static B.EpsRlcRadioBearerId ConvertToEpsRlcRadioBearerId(ushort id)
        {
            // A direct cast with no range check in this method, so every ushort is accepted.
            return (B.EpsRlcRadioBearerId)id;
        }
    }
}
