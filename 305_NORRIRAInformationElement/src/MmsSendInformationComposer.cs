using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serves as a foundation for implementing a composer that composes/creates events. Event ids:
    ///      Sent MMS message (SEEK Event id: 3052)
    ///      MMS sending failure (SEEK Event id: 3053)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MmsSendTime)]
    [ComposesInformationElement(InformationElementIdentity.MmsSendFailure)]
    public abstract class MmsSendInformationComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets the latest sent MmsSend event.
        /// </summary>
        protected MmsSendTime LatestMmsSendTime { get; private set; }

        /// <summary>
        /// Creates a new instance of an MmsSend event. This event must be sent in order to
        /// reach the outside world.
        /// </summary>
        /// <param name="utcTime">The time of creation.</param>
        /// <param name="value">Represents the duration of the event, (always positive unless defects found during validation).</param>
        /// <param name="mmsIdentity">Identifies a unique MMS. Used for correlation.</param>
        protected void CreateMmsSendTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value, string mmsIdentity)
        {
            LatestMmsSendTime = new MmsSendTime(utcTime, ProviderInstanceIdentity, value, mmsIdentity);
            Send(LatestMmsSendTime);
        }

        /// <summary>
        /// Gets the latest sent MmsSendFailure event.
        /// </summary>
        protected MmsSendFailure LatestMmsSendFailure { get; private set; }

        /// <summary>
        /// Creates a new instance of an MmsSendFailure event. This event must be sent in order to
        /// reach the outside world.
        /// </summary>
        /// <param name="utcTime">The time of creation.</param>
        protected void CreateMmsSendFailure(NORRIRA.DataModel.UtcTime utcTime)
        {
            LatestMmsSendFailure = new MmsSendFailure(utcTime, ProviderInstanceIdentity);
            Send(LatestMmsSendFailure);
        }
    }
}
