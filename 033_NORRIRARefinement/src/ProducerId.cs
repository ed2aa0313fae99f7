namespace NORRIRA.Business
{
    using NORRIRA.IdentityRepository;

    /// <summary>
    /// The name under which eight Altair composers give their producer (Business.ProducerId.Altair). It stood nowhere
    /// and is written from them, its only users: 214's Altair producer under this name (as 311's ProducerId).
    /// </summary>
    internal static class ProducerId
    {
        internal const ProducerIdentity Altair = ProducerIdentity.Altair;
    }
}
