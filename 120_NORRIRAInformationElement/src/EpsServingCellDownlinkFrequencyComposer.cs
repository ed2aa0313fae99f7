/*
 * Converts a collection of LTE EARFCNs into downlink frequencies and sends an
 * EpsServingCellDownlinkFrequency element in three cases: there is no element yet, the latest is
 * out of context, or the frequency list differs from the last one sent. CreateOutOfContext sends
 * an element built without a value only after an in-context one. The latest element is cached in a
 * property with a private setter and replaced before each Send, so later comparisons run against
 * what was sent. Conversion goes through Lte.TryGetFrequency and drops channels it cannot map. An
 * input whose channels all fail therefore becomes an empty list, which is still compared and can
 * be sent.
 */
namespace NORRIRA.InformationElement
{
    using Business;
    using DataModel;
    using Domain.Refinement;
    using Refinement.Composer;
    using Refinement.Utility;
    using System.Collections.Generic;
    using IdentityRepository;

    //**************************************************************************************************************
    /// <summary>
    /// Composes the EPS Serving Cell Downlink Frequency (EARFCN) Information Element.
    /// </summary>
    //**************************************************************************************************************
    [ComposesInformationElement(InformationElementIdentity.EpsServingCellDownlinkFrequency)]
    public abstract class EpsServingCellDownlinkFrequencyComposer : Composer
    {
        private EpsServingCellDownlinkFrequency epsServingCellDownlinkFrequency;

        #region CreateInformationElement Methods

        protected void CreateIfChanged(UtcTime utcTime, IReadOnlyCollection<Earfcn> value)
        {
            // Converting first means the comparison is between frequency lists, not raw EARFCNs,
            // so channels that fail to map have no effect on whether an element is sent.
            IReadOnlyCollection<Frequency> latestFrequencies = ConvertToFrequencys(value);

                // The null and InContext tests guard the Value read, so ListComparer runs only for
                // an existing in-context element. A non-zero result from it creates and sends a
                // new element.
                if (LatestEpsServingCellDownlinkFrequency == null ||
                    !LatestEpsServingCellDownlinkFrequency.InContext ||
                    ListComparer.CompareEnumerables(LatestEpsServingCellDownlinkFrequency.Value, latestFrequencies) != 0)
                {
                LatestEpsServingCellDownlinkFrequency = new EpsServingCellDownlinkFrequency(utcTime, ProviderInstanceIdentity, latestFrequencies);
                    Send(LatestEpsServingCellDownlinkFrequency);
                }
            }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // With no previous element, or one already out of context, nothing is sent.
            if (LatestEpsServingCellDownlinkFrequency.IsNotNullAndInContext())
            {
                LatestEpsServingCellDownlinkFrequency = new EpsServingCellDownlinkFrequency(utcTime, ProviderInstanceIdentity);
                Send(LatestEpsServingCellDownlinkFrequency);
            }
        }
        #endregion

        #region Properties

        protected EpsServingCellDownlinkFrequency LatestEpsServingCellDownlinkFrequency
        {
            get { return epsServingCellDownlinkFrequency; }
            private set { epsServingCellDownlinkFrequency = value; }
        }
        #endregion

        #region Private Heper Methods

        /// <summary>
        /// Keeps the input order and only the EARFCNs that TryGetFrequency resolves. An empty input
        /// gives an empty list, and a null input throws NullReferenceException at the foreach.
        /// </summary>
        private static IReadOnlyCollection<Frequency> ConvertToFrequencys(IEnumerable<Earfcn> earfcns)
        {
            List<Frequency> frequencies = new List<Frequency>();
            foreach (Earfcn earfcn in earfcns)
            {
                Frequency frequency;
                // A false result skips the channel silently. For example, three EARFCNs of which
                // one cannot be mapped yield a two-item list.
                if (Lte.TryGetFrequency(earfcn, out frequency))
                {
                    frequencies.Add(frequency);
                }
            }
            return frequencies;
        }
        #endregion
    }
}
