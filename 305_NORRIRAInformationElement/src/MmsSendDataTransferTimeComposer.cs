using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serves as a foundation for implementing a composer that composes/creates events. Event ids:
    ///      Data transfer time (SEEK Event id: 3067)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MmsSendDataTransferTime)]
    public abstract class MmsSendDataTransferTimeComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets the latest sent MmsSendDataTransferTime event.
        /// </summary>
        protected MmsSendDataTransferTime LatestMmsSendDataTransferTime { get; private set; }

        /// <summary>
        /// Creates a new instance of an MmsSendDataTransferTime event. This event must be sent in order to
        /// reach the outside world.
        /// <param name="utcTime">The time of creation.</param>
        /// <param name="value">Represents the duration of the event, (always positive unless defects found during validation).</param>
        /// <param name="mmsIdentity">Identifies a unique MMS. Used for correlation with, for example MMS end states</param>
        /// </summary>
        protected void CreateMmsSendDataTransferTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value, string mmsIdentity)
        {
            LatestMmsSendDataTransferTime = new MmsSendDataTransferTime(utcTime, ProviderInstanceIdentity, value, mmsIdentity);
            Send(LatestMmsSendDataTransferTime);
        }
    }
}
