namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Event containing handover to eutran information element
    /// </summary>
    public sealed partial class HandoverToEutran : Event<HandoverToEutran, NORRIRA.Refinement.Utility.Event.Handover.IntersystemHandoverInformation>
    {
        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // The text comes entirely from the handover information type. This class adds nothing
            // to it.
            return this.Value.ToString();
        }
    }
}
