namespace NORRIRA.InformationElement
{
    using NORRIRA.Domain.Refinement;
    using NORRIRA.Domain.Refinement.Contract;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Contract;
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// Implements the PdpContextDeactivation information element.
    /// </summary>
    public sealed partial class PdpContextDeactivation : Event<PdpContextDeactivation, NotApplicable>
    {
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <returns>A string containing the value represented by this instance.</returns>
        public override string ToString()
        {
            return string.Empty;
        }

        /// <summary>
        /// Creates a NoValueEventContract based on this instance.
        /// </summary>
        /// <returns>A NoValueEventContract based on this instance.</returns>
        protected override InformationElementContract ToContract()
        {
            return new NoValueEventContract(this);
        }
    }
}
