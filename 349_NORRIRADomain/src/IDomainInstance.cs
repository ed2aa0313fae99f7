namespace NORRIRA.Domain
{
    /// <summary>
    /// Marks an object that a domain module registers to be created once when the domain is initialized.
    /// </summary>
    public interface IDomainInstance
    {
    }
}
