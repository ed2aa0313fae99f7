namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Tells whether a message is directed to the MS.
    /// </summary>                  
    internal enum MessageToMs
    {
        /// <summary>
        /// boolean = true
        /// </summary>
        ToMs = 0,

        /// <summary>
        /// boolean = false
        /// </summary>
        NotToMs = 1,

        /// <summary>
        /// either the information is not yet present or it was not present at all in the incoming packet.
        /// </summary>
        DontKnow = 2
    }
}
