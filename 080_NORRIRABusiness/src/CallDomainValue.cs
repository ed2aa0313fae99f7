namespace NORRIRA.Business
{
    /// <summary>
    /// None is zero, so a default value reads as no call domain.
    /// </summary>
    public enum CallDomainValue
    {
        None = 0,
        CircuitSwitched = 1,
        PacketSwitched = 2,
        // The refinement utilities' (107) name for no call domain.
        NA = None
    }
}
