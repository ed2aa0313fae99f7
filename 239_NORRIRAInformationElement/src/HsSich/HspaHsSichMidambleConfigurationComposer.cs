// Written: the HS-SICH sibling of HspaHsScchMidambleConfigurationComposer.cs, made from that file with HsScch read as HsSich; the element, its descriptor
// and its composer stood nowhere (311 RefinementShared's HspaHsSichMidambleConfigurationComposer derives from the composer; 183 HiSilicon's
// composer composes it).
using System.Collections.Generic;
using NORRIRA.Refinement.Utility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Composer;

namespace NORRIRA.InformationElement
{
    [ComposesInformationElement(InformationElementIdentity.HspaHsSichMidambleConfiguration)]
    public abstract class HspaHsSichMidambleConfigurationComposer : Composer
    {
        protected HspaHsSichMidambleConfiguration LatestHspaHsSichMidambleConfiguration
        {
            private set;
            get;
        }

        protected void CreateOutOfContext(UtcTime utcTime)
        {
            if (LatestHspaHsSichMidambleConfiguration != null && LatestHspaHsSichMidambleConfiguration.InContext == true)
            {
                LatestHspaHsSichMidambleConfiguration = new HspaHsSichMidambleConfiguration(utcTime, ProviderInstanceIdentity);

                Send(LatestHspaHsSichMidambleConfiguration);
            }
        }

        /// <summary>
        /// Sends a new element when there is no previous in-context element, or when ListComparer
        /// finds the new sequence differs from the stored list.
        /// </summary>
        protected void CreateIfChanged(UtcTime utcTime, IEnumerable<int> value)
        {
            // A missing or out-of-context previous element always leads to a send, through the
            // else branch below.
            if (LatestHspaHsSichMidambleConfiguration != null && LatestHspaHsSichMidambleConfiguration.InContext == true)
            {
                if (ListComparer.CompareEnumerables(LatestHspaHsSichMidambleConfiguration.Value, value) != 0)
                {
                    // The latest element is replaced before sending, so the next comparison runs
                    // against this list.
                    LatestHspaHsSichMidambleConfiguration = new HspaHsSichMidambleConfiguration(utcTime, ProviderInstanceIdentity, value);

                    Send(LatestHspaHsSichMidambleConfiguration);
                }
            }
            else
            {
                LatestHspaHsSichMidambleConfiguration = new HspaHsSichMidambleConfiguration(utcTime, ProviderInstanceIdentity, value);

                Send(LatestHspaHsSichMidambleConfiguration);
            }
        }
    }
}
