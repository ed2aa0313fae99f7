/*
 * Maps UE message request names to fixed numeric ids; the values are out of order, so check for
 * duplicates before adding one.
 */
namespace NORRIRA.ZalleRa.Shared
{
    /// <summary>
    /// The ue message request id.
    /// </summary>
    public enum UeMessageRequestId
    {
        UeL2Throughput = 0xe13, 

        UeHoLatency = 0xe15,

        MacPuschInfo = 0xE14,

        UeRbInfo = 0xd88,

        UeCampCellInfo = 0xd83,

        RrcProtocolState = 0xd86,

        NasGutiInfo = 0xbe2,

        ForbiddenPlmnList = 0xbe3,

        /// <summary>
        /// 0xd8b is also the value of DtCmdIdSysUeCapReq in UeMessageRequestId710.
        /// </summary>
        RrcPtlTimer = 0xd8b,

        RlcParaInfo = 0xE16
    }
}
