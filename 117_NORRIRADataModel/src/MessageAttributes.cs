namespace NORRIRA.DataModel
{
    /// <summary>
    /// Written for this build: what a message type's [Message] attribute declares beside its identity (038's data
    /// reports name the link of a message as MessageAttributes.Direction, one link or both).
    /// </summary>
    public static class MessageAttributes
    {
        /// <summary>The link(s) a message travels on.</summary>
        [System.Flags]
        public enum Direction
        {
            None = 0,
            Uplink = 1,
            Downlink = 2
        }
    }
}
