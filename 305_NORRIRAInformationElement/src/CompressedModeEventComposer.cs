/*
 * Lets derived composers emit the paired CompressedModeEntered and CompressedModeExited events,
 * each stamped with the composer's provider identity.
 */
namespace NORRIRA.InformationElement
{
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using Refinement.Composer;

    [ComposesInformationElement((InformationElementIdentity)114940u)]
    [ComposesInformationElement((InformationElementIdentity)114941u)]
    public abstract class CompressedModeEventComposer : Composer
    {
        /// <summary>
        /// Sends unconditionally, so the caller decides when entry and exit occur and keeps them
        /// paired.
        /// </summary>
        protected void CreateCompressedModeEntered(UtcTime utcTime)
        {
            Send(new CompressedModeEntered(utcTime, base.ProviderInstanceIdentity));
        }

        protected void CreateCompressedModeExited(UtcTime utcTime)
        {
            Send(new CompressedModeExited(utcTime, base.ProviderInstanceIdentity));
        }
    }
}
