namespace NORRIRA.InformationElement
{
    using System.Diagnostics.CodeAnalysis;

    /// <summary>
    /// This enumeration defines the different GPRS allocation methods values in
    /// IndentityRealConnectionSetup info element.
    /// </summary>
    [SuppressMessage("Microsoft.Design", "CA1008", Justification = "This enum does not contain zero")]
    public enum GprsAllocationMethod
    {
        /// <summary>
        /// Uses Dynamic Allocation with USF.
        /// </summary>
        Dynamic = 1,

        /// <summary>
        /// Uses the Extended Dynamic Allocation with USF.
        /// </summary>
        ExtendedDynamic = 2,

        /// <summary>
        /// Uses the Single Block Allocation with USF.
        /// </summary>
        SingleBlock = 3,

        /// <summary>
        /// Uses the Fixed Allocation with USF.
        /// </summary>
        Fixed = 4
    }
}
