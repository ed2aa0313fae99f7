namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Implements the PttEnd information element.
    /// </summary>
    public sealed partial class PttEnd : Event<PttEnd, PttEndCause>
    {
        /// <summary>
        /// Returns a string representation of this instance.
        /// </summary>
        /// <remarks>If this instance does not contain a valid value an empty
        /// string is returned.</remarks>
        /// <returns>A string containing the value represented by this instance.</returns>
        public override string ToString()
        {
            return this.IsValid() ?
                Refinement.Utility.ExtendsPttEndCause.StringValue(this.Value)
                : string.Empty;
        }

        /// <summary>
        /// The cause of the event.
        /// </summary>
        /// <value>The cause of the event.</value>
        [ExportedProperty]
        public PttEndCause Cause
        {
            get { return this.Value; }
        }
    }
}
