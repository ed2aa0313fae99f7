/*
 * Builds channel-matrix CINR elements from received signal strengths, sends them, and keeps the
 * last one sent in a private field that only these methods assign. Create always builds and sends
 * a new element. CreateOutOfContext sends an element built without a value, but only after an
 * in-context one.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;

    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsMimoScannedRsChannelMatrixCinr)]
    public abstract class EpsMimoScannedRsChannelMatrixCinrComposer : Composer
    {
        private EpsMimoScannedRsChannelMatrixCinr latestEpsMimoScannedRsChannelMatrixCinr;
        protected EpsMimoScannedRsChannelMatrixCinr LatestEpsMimoScannedRsChannelMatrixCinr
        {
            get { return this.latestEpsMimoScannedRsChannelMatrixCinr; }
            private set { this.latestEpsMimoScannedRsChannelMatrixCinr = value; }
        }
        /// <summary>
        /// Null or empty input is not checked here; a new element is built and sent on every call.
        /// </summary>
        protected void Create(UtcTime utcTime, IEnumerable<Business.ReceivedSignalStrength> value)
        {
            this.LatestEpsMimoScannedRsChannelMatrixCinr = new EpsMimoScannedRsChannelMatrixCinr(utcTime, this.ProviderInstanceIdentity, value);
            this.Send(this.LatestEpsMimoScannedRsChannelMatrixCinr);
        }
        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // Skipped when nothing was sent yet or the last element is already out of context, so
            // repeated calls send at most one out-of-context element in a row.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEpsMimoScannedRsChannelMatrixCinr))
            {
                this.LatestEpsMimoScannedRsChannelMatrixCinr = new EpsMimoScannedRsChannelMatrixCinr(utcTime, this.ProviderInstanceIdentity);
                this.Send(this.LatestEpsMimoScannedRsChannelMatrixCinr);
            }
        }
    }
}
