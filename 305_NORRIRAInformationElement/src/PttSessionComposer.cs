namespace NORRIRA.InformationElement
{
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Composes a <see cref="PttStart"> PttStart information
    /// element</see> and a <see cref="PttEnd"> PttEnd information
    /// element</see>.
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.PttEnd)]
    [ComposesInformationElement(InformationElementIdentity.PttStart)]
    public abstract class PttSessionComposer : Composer
    {
        /// <summary>
        /// Creates a <see cref="PttStart"> PttStart information
        /// element</see> and sends it to the event bus.
        /// </summary>
        /// <param name="utcTime">The time of the event. Must not be null or
        /// invalid.</param>
        /// <param name="value">The value of the event. May be
        /// invalid.</param>
        /// <remarks>The <paramref name="utcTime">time</paramref> and the
        /// <paramref name="value">value</paramref> may be null for some
        /// devices.</remarks>
        protected void CreatePttStart(UtcTime utcTime, PttStartInformation value)
        {
            this.Send(new PttStart(utcTime, this.ProviderInstanceIdentity,
                value));
        }

        /// <summary>
        /// Creates a <see cref="PttEnd"> PttEnd information element</see> and
        /// sends it to the event bus.
        /// </summary>
        /// <param name="utcTime">The time of the event. May be
        /// null.</param>
        /// <param name="cause">The value of the event. Must not be
        /// null.</param>
        /// <remarks>The <paramref name="utcTime">time</paramref> may be null
        /// for some devices.</remarks>
        protected void CreatePttEnd(UtcTime utcTime, PttEndCause cause)
        {
            this.Send(new PttEnd(utcTime, this.ProviderInstanceIdentity, cause));
        }
    }
}
