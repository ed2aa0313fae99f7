using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serves as a foundation for implementing a composer that composes/creates events. Event ids:
    ///      Data transfer cut-off (SEEK Event id: 3068)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MmsSendDataTransferCutoff)]
    public abstract class MmsSendDataTransferCutoffComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets the latest sent MmsSendDataTransferCutoff event.
        /// </summary>
        protected MmsSendDataTransferCutoff LatestMmsSendDataTransferCutoff { get; private set; }

        /// <summary>
        /// Creates a new instance of an MmsSendDataTransferCutoff event. This event must be sent in order to
        /// reach the outside world.
        /// </summary>
        /// <param name="utcTime">The time of creation.</param>
        protected void CreateMmsSendDataTransferCutoff(NORRIRA.DataModel.UtcTime utcTime)
        {
            LatestMmsSendDataTransferCutoff = new MmsSendDataTransferCutoff(utcTime, ProviderInstanceIdentity);
            Send(LatestMmsSendDataTransferCutoff);
        }
    }
}
