namespace NORRIRA.InformationElement
{
    using NORRIRA.Refinement.InformationElement;

    /// <summary>
    /// A pinpoint has been added
    /// </summary>
    public sealed partial class PinpointAdded : Event<PinpointAdded, NotApplicable>
    {
        /// <summary>
        /// Converts into a string
        /// </summary>
        /// <returns>The string representation</returns>
        public override string ToString()
        {
            // There is no value to show, so the text is empty instead of the type name.
            return string.Empty;
        }
    }
}
