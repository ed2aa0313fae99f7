/*
 * Holds a geographical region set together with an error message; a new instance starts with no
 * set and an empty message.
 */
namespace NORRIRA.Route
{
    using NORRIRA.Business.Positioning;

    public class GeographicalRegionContainer
    {
        public GeographicalRegionContainer()
        {
            GeographicalRegionSet = null;
            ErrorMessage = string.Empty;
        }
        public GeographicalRegionSet GeographicalRegionSet { get; set; }
        public string ErrorMessage { get; set; }
    }
}
