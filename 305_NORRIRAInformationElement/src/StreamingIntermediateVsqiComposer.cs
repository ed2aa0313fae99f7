using NORRIRA.Domain.Refinement;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Mechanism that supports the creation of StreamingIntermediateVsqi information elements.
    /// </summary>
    [Refinement.Composer.ComposesInformationElement((IdentityRepository.InformationElementIdentity)IdentityRepository.WellKnownInformationElementIdentity.StreamingIntermediateVsqi)] //114787  StreamingIntermediateVsqi
    public abstract partial class StreamingIntermediateVsqiComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Subclass view: create an <see cref="StreamingIntermediateVsqi"/>.
        /// </summary>
        /// <param name="value">A value that provides the properties of the <see cref="StreamingIntermediateVsqi"/> information element.</param>
        protected void Create(DataModel.UtcTime utcTime, double value)
        {
            Send(new StreamingIntermediateVsqi(utcTime, ProviderInstanceIdentity, value));
        }
    }
}
