namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// This enumeration defines the different GmmDetachTypeValue result values.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008", Justification = "Add a member that has a value of zero with a suggested name of 'None'.")]
    public enum GmmDetachTypeValue
    {
        /// <summary>
        /// GmmDetachTypeValue result value: UlGprsDetachDlReattachRequired.
        /// </summary>
        UplinkGprsDetachDownlinkReattachRequired = 1,

        /// <summary>
        /// GmmDetachTypeValue result value: UlImsiDetachDlReattachNotRequired.
        /// </summary>
        UplinkImsiDetachDownlinkReattachNotRequired = 2,

        /// <summary>
        /// GmmDetachTypeValue result value: UlCombinedGprsImsiDetachDlImsiDetach.
        /// </summary>
        UplinkCombinedGprsImsiDetachDownlinkImsiDetach = 3
    }
}
