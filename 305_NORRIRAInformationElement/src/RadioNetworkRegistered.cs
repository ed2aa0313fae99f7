namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Event reporting registration to the radio network
    /// </summary>
    public sealed partial class RadioNetworkRegistered : Event<RadioNetworkRegistered, NotApplicable>
    {
        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // Registration carries no data, so its text is empty rather than the type name.
            return string.Empty;
        }
    }
}
