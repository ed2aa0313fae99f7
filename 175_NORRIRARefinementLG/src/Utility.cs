namespace NORRIRA.Refinement.LG
{
    using D = NORRIRA.Decoder.Messages.LG;
    using B = NORRIRA.Business;
    using DM = NORRIRA.DataModel;
    using DMU = NORRIRA.DataModel.Units;
    using ID = NORRIRA.IdentityRepository;
    using RI = NORRIRA.Refinement;
    using RU = NORRIRA.Refinement.Utility;

    internal static class Utility
    {
        internal static B.EpsRlcRadioBearerMode ConvertRlcMode(D.RlcMode rlcMode)
        {
            var mode = B.EpsRlcRadioBearerMode.Undefined;
            if (rlcMode == D.RlcMode.TM)
            {
                mode = B.EpsRlcRadioBearerMode.TM;
            }
            else if (rlcMode == D.RlcMode.UM)
            {
                mode = B.EpsRlcRadioBearerMode.UM;
            }
            else if (rlcMode == D.RlcMode.AM)
            {
                mode = B.EpsRlcRadioBearerMode.AM;
            }

            return mode;
        }

        internal static B.EpsRlcRadioBearerId ConvertToEpsRlcRadioBearerId(ushort id)
        {
            return (B.EpsRlcRadioBearerId)id;
        }
    }
}
