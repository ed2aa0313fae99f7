namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Written: the method form of InformationElement.InContext that the WCDMA RLC acknowledged-mode composers call
    /// (ie.IsInContext()); it stood nowhere.
    /// </summary>
    internal static class InformationElementContextExtensions
    {
        internal static bool IsInContext(this NORRIRA.Domain.Refinement.InformationElement informationElement)
        {
            return informationElement.InContext;
        }
    }
}
