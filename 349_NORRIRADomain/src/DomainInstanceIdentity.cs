namespace NORRIRA.Domain
{
    /// <summary>
    /// The names under which domain modules register their <see cref="IDomainInstance"/> objects.
    /// </summary>
    public enum DomainInstanceIdentity
    {
        RouteDiaryHost
    }
}
