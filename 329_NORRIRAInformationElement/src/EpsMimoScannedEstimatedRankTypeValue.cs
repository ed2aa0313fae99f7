namespace NORRIRA.InformationElement
{
    /// <summary> Available EPS MIMO scanned estimated rank types. </summary>
    public enum EpsMimoScannedEstimatedRankTypeValue
    {
        /// <summary> The estimated rank type is unknown. </summary>
        Unknown,

        /// <summary> The estimated rank type is open loop. </summary>
        OpenLoop,

        /// <summary> The estimated rank type is closed loop. </summary>
        ClosedLoop,

        /// <summary> The estimated rank type is both open- and closed loop. </summary>
        Both,
        // Names that 088 RefinementPCTEL uses (aliases of the member they name, else new numbers; guesses).
        CLOSED_LOOP_AND_OPEN_LOOP = 4,
        CLOSED_LOOP = ClosedLoop,
        OPEN_LOOP = OpenLoop,
    }
}
