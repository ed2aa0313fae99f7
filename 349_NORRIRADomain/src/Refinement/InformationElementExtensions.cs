namespace NORRIRA.Domain.Refinement
{
    /// <summary>
    /// Written: the extension form of InformationElement.IsNotNullAndInContext that the composers of many parts call
    /// (latest.IsNotNullAndInContext()); it stood nowhere.
    /// </summary>
    public static class InformationElementExtensions
    {
        /// <summary>
        /// Whether the information element is there and in context.
        /// </summary>
        public static bool IsNotNullAndInContext(this InformationElement informationElement)
        {
            return InformationElement.IsNotNullAndInContext(informationElement);
        }

        /// <summary>
        /// Whether the information element is there and valid (the extension form of InformationElement.IsNotNullAndIsValid
        /// that 311's composers call).
        /// </summary>
        public static bool IsNotNullAndIsValid(this InformationElement informationElement)
        {
            return InformationElement.IsNotNullAndIsValid(informationElement);
        }
    }
}
