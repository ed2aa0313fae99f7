namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This enumeration defines the different GmmAttachResultValue result values.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008", Justification = "Add a member that has a value of zero with a suggested name of 'None'.")]
    public enum GmmAttachResultValue
    {
        /// <summary>
        /// GmmAttach result value: None.
        /// </summary>
        None = 0,

        /// <summary>
        /// GmmAttach result value: GPRS only.
        /// </summary>
        GprsOnlyAttached = 1,

        /// <summary>
        /// GmmAttach result value: Combined GPRS/IMSI attached.
        /// </summary>
        CombinedGprsImsiAttached = 3
    }
}
