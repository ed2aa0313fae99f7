namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// Composes a <see cref="PdpContextDeactivation">
    /// PdpContextDeactivation information element</see>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PdpContextDeactivation)]
    public abstract class PdpContextDeactivationComposer : Composer
    {
        /// <summary>
        /// Creates a <see cref="PdpContextDeactivation">PdpContextDeactivation
        /// information element</see> and sends it to the event bus.
        /// </summary>
        /// <param name="utcTime">The time of the event. Must not be null or
        /// invalid.</param>
        protected void Create(UtcTime utcTime)
        {
            this.Send(new PdpContextDeactivation(utcTime, this.ProviderInstanceIdentity));
        }
    }
}
