namespace NORRIRA.Business.Positioning
{
    /// <summary>
    ///  Type of line intersections.
    /// </summary>
    public enum IntersectionType
    {
        /// <summary>
        /// No intersection or unknown intersection type.
        /// </summary>
        None = 0,

        /// <summary>
        /// The lines intersect at an angle.
        /// </summary>
        Transitional = 1,

        /// <summary>
        /// Two lines in the same plane that share one common point.
        /// </summary>
        Tangential = 2,

        /// <summary>
        /// The two lines overlap and are co-incident.
        /// </summary>
        Coincident = 3,

        /// <summary>
        /// The two lines overlap and are co-incident. The lines are having different direction.
        /// </summary>
        CoincidentReversed = 4,

        CoincidentOpposite = CoincidentReversed,
    }
}
