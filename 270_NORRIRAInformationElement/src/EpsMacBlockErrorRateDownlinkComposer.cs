/*
 * Base for composers of the LTE downlink MAC block error rate element. It keeps the last element
 * sent in LatestEpsMacBlockErrorRateDownlink and sends only on change. Change is judged by
 * comparing whole dictionaries, so a new map is sent when DictionaryEqual reports any difference.
 */
namespace NORRIRA.InformationElement
{
    using System.Collections.Generic;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.Utility;

    [ComposesInformationElement(InformationElementIdentity.EpsMacPduDownlinkBlockErrorRate)]
    public abstract class EpsMacBlockErrorRateDownlinkComposer : Composer
    {
        private EpsMacBlockErrorRateDownlink epsMacBlockErrorRateDownlink;

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            // The nested checks mean nothing is sent before a first element exists, and repeated
            // calls while out of context send nothing more.
            if (LatestEpsMacBlockErrorRateDownlink != null)
            {
                if (LatestEpsMacBlockErrorRateDownlink.InContext)
                {
                    LatestEpsMacBlockErrorRateDownlink = new EpsMacBlockErrorRateDownlink(utcTime, ProviderInstanceIdentity);
                    Send(LatestEpsMacBlockErrorRateDownlink);
                }
            }
        }

        protected void CreateIfChanged(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            if (LatestEpsMacBlockErrorRateDownlink == null 
                || !LatestEpsMacBlockErrorRateDownlink.InContext
                || !DictionaryComparer.DictionaryEqual(LatestEpsMacBlockErrorRateDownlink.Value, value))
            {
                Create(utcTime, value);
            }
        }

        protected EpsMacBlockErrorRateDownlink LatestEpsMacBlockErrorRateDownlink
        {
            get
            {
                return this.epsMacBlockErrorRateDownlink;
            }

            private set
            {
                this.epsMacBlockErrorRateDownlink = value;
            }
        }

        private void Create(UtcTime utcTime, IDictionary<int, PercentageValue> value)
        {
            // Replaces the latest element before sending, so the next change check compares
            // against this value.
            LatestEpsMacBlockErrorRateDownlink = new EpsMacBlockErrorRateDownlink(utcTime, ProviderInstanceIdentity, value);
            Send(LatestEpsMacBlockErrorRateDownlink);
        }
    }
}
