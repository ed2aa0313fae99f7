namespace NORRIRA.IdentityRepository
{
    /// <summary>
    /// Written: keys of the property accessors that 305's white list event descriptors name; it stood
    /// nowhere. The number is a guess (a key the part's other accessors do not use).
    /// </summary>
    public enum PropertyIdentity
    {
        EventInfo = 1,
    }
}
