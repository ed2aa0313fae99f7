/*
 * Publishes PDSCH signal-to-noise elements built from a read-only list of nullable doubles and
 * keeps the last one sent. Create always sends a new element carrying the list, stamped with the
 * time and provider identity. CreateOutOfContext sends a valueless element only after an element
 * that is in context, so it cannot send twice in a row.
 */
namespace NORRIRA.InformationElement
{
    using System;
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;

    [ComposesInformationElement(InformationElementIdentity.EpsPdschSignalToNoiseRatio)]
    public abstract class EpsPdschSignalToNoiseRatioComposer : Composer
    {
        /// <summary>
        /// Last element sent, written only through the private setter of
        /// LatestEpsPdschSignalToNoiseRatio.
        /// </summary>
        private EpsPdschSignalToNoiseRatio _infoElement;

        #region Protected Methods

        protected void Create(
            UtcTime utcTime,
            IReadOnlyList<Nullable<double>> value)
        {
            LatestEpsPdschSignalToNoiseRatio =
                new EpsPdschSignalToNoiseRatio(
                    utcTime,
                    ProviderInstanceIdentity,
                    value);

            Send(LatestEpsPdschSignalToNoiseRatio);
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // When no element has been created, or the latest is already out of context, nothing
            // is built or sent.
            if (InformationElement.IsNotNullAndInContext(LatestEpsPdschSignalToNoiseRatio))
            {
                LatestEpsPdschSignalToNoiseRatio =
                    new EpsPdschSignalToNoiseRatio(
                        utcTime,
                        ProviderInstanceIdentity);

                Send(LatestEpsPdschSignalToNoiseRatio);
            }
        }

        #endregion Protected Methods

        protected EpsPdschSignalToNoiseRatio LatestEpsPdschSignalToNoiseRatio
        {
            get
            {
                return _infoElement;
            }
            private set
            {
                _infoElement = value;
            }
        }
    }
}
