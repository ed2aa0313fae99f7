/*
 * MIMO and antenna modes numbered 0 to 20 without gaps; Siso, zero, is the default value, and
 * inserting a member renumbers every later one.
 */
namespace NORRIRA.Business
{
    public enum EpsMimoModeValue
    {
        Siso = 0,
        Simo = 1,
        /// <summary>
        /// Each TransportModeN comes right after the two modes listed before it.
        /// </summary>
        TransportMode1 = 2,
        Tx2Sfbc = 3,
        Tx4SfbcFstd = 4,
        TransportMode2 = 5,
        Tx2OpenLoopSm = 6,
        Tx4OpenLoopSm = 7,
        TransportMode3 = 8,
        Tx2ClosedLoopSmRank1 = 9,
        Tx4ClosedLoopSmRank1 = 10,
        TransportMode4 = 11,
        Tx2MultiuserMimo = 12,
        Tx4MultiuserMimo = 13,
        TransportMode5 = 14,
        Tx2ClosedLoopSmRank2 = 15,
        Tx4ClosedLoopSmRank2 = 16,
        TransportMode6 = 17,
        Port5Siso = 18,
        Port5Simo = 19,
        TransportMode7 = 20
    }
}
