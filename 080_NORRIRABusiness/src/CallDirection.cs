namespace NORRIRA.Business
{
    /// <summary>
    /// Determines call direction for voice calls.
    /// </summary>
    public enum CallDirection
    {
        /// <summary>
        /// Call direction is unknown.
        /// </summary>
        Unknown,

        /// <summary>
        /// Call direction is Mobile Originated.
        /// </summary>
        MobileOriginated,

        /// <summary>
        /// Call direction is Mobile Terminated.
        /// </summary>
        MobileTerminated
    }
}
