namespace NORRIRA.Business.Positioning
{
    /// <summary>
    /// The types of cardinal directions. Only appilcable to 2D positions. 
    /// </summary>
    public enum DirectionType
    {
        /// <summary>
        /// No direction.
        /// </summary>
        None = 0,

        /// <summary>
        /// East or 90 degrees.
        /// </summary>
        East = 1,

        /// <summary>
        /// West or 270 degrees.
        /// </summary>
        West = 2,

        /// <summary>
        /// North or 0/360 degrees.
        /// </summary>
        North = 3,

        /// <summary>
        /// South or 180 degrees.
        /// </summary>
        South = 4,
    }
}
