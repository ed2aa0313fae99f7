namespace NORRIRA.Refinement.Utility
{
    /// <summary>
    /// The attach allowed value.
    /// </summary>
    public enum AttachAllowedType
    {
        /// <summary>
        /// None, "No Attach" or rejecting attachment.
        /// </summary>
        None = -1,

        /// <summary>
        /// Not allowed attach.
        /// </summary>
        NotAllowed = 0,

        /// <summary>
        /// Allowed attach.
        /// </summary>
        Allowed = 1,

        // The names that 009's TDSCDMA attach allowed element reads (guess: the same two values).
        Unavailable = NotAllowed,
        Available = Allowed,
    }
}
