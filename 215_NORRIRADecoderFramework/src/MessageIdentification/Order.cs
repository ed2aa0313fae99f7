namespace NORRIRA.Decoder.Framework.MessageIdentification
{
    /// <summary>
    /// Written for this build: the place a message type takes among its parent's children and in its message path
    /// (038's data reports name it in [ParentMessage] and [MessagePath]); nothing here orders by it.
    /// </summary>
    public enum Order
    {
        Standard
    }
}
