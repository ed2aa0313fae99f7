using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    /// <summary>
    /// Serves as a foundation for implementing a composer that composes/creates events. Event ids:
    ///      Received MMS message (SEEK Event id: 3060)
    ///      MMS receiving error (SEEK Event id: 3061)
    /// </summary>
    [ComposesInformationElement(InformationElementIdentity.MmsRetrievalTime)]
    [ComposesInformationElement(InformationElementIdentity.MmsRetrievalFailure)]
    public abstract class MmsRetrievalInformationComposer : Refinement.Composer.Composer
    {
        /// <summary>
        /// Gets the latest sent MmsRetrievalTime event.
        /// </summary>
        protected MmsRetrievalTime LatestMmsRetrievalTime { get; private set; }

        /// <summary>
        /// Creates a new instance of an MmsRetrievalTime event. This event must be sent in order to
        /// reach the outside world.
        /// </summary>
        /// <param name="utcTime">The time of creation.</param>
        /// <param name="value">Represents the duration of the event, (always positive unless defects found during validation).</param>
        /// <param name="notificationTime">Represents latest MT-S3 time.</param>
        /// <param name="mmsIdentity">Identifies a unique MMS. Used for correlation. (per user!)</param>
        protected void CreateMmsRetrievalTime(NORRIRA.DataModel.UtcTime utcTime, NORRIRA.Business.Duration value, NORRIRA.DataModel.UtcTime notificationTime, string mmsIdentity)
        {
            LatestMmsRetrievalTime = new MmsRetrievalTime(utcTime, ProviderInstanceIdentity, value, notificationTime, mmsIdentity);
            Send(LatestMmsRetrievalTime);
        }


        /// <summary>
        /// Gets the latest sent MmsRetrievalFailure event.
        /// </summary>
        protected MmsRetrievalFailure LatestMmsRetrievalFailure { get; private set; }

        /// <summary>
        /// Creates a new instance of an MmsRetrievalFailure event. This event must be sent in order to
        /// reach the outside world.
        /// </summary>
        /// <param name="utcTime">The time of creation.</param>
        protected void CreateMmsRetrievalFailure(NORRIRA.DataModel.UtcTime utcTime)
        {
            LatestMmsRetrievalFailure = new MmsRetrievalFailure(utcTime, ProviderInstanceIdentity);
            Send(LatestMmsRetrievalFailure);
        }
    }
}
