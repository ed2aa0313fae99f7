namespace NORRIRA.Windows.Pinpoint.Common.IndoorData
{
    /// <summary>
    /// Describes the coverage of a measurement route. A route is always linked to a layout plan.
    /// </summary>
    public class Route : RouteBase
    {
        /// <summary>
        /// Create a new instacne of a Route with an empty name.
        /// </summary>
        public Route()
            : this(string.Empty)
        {
        }

        /// <summary>
        /// Create a new instance of a route with a given name.
        /// </summary>
        /// <param name="name">name</param>
        public Route(string name)
            : base(RouteType.Planned, name)
        {
        }
    }
}
