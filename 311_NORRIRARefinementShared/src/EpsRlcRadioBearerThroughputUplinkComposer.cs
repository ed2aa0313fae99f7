/*
 * Builds an uplink per-bearer throughput list from the latest uplink bearer id list, and emits
 * out-of-context results when the radio state does not allow uplink throughput. BaseComposerTask
 * routes four element kinds to handlers that record the newest bearer ids, radio technology and
 * RRC state. Derived classes call the protected CreateFromDictionary with a throughput per bearer
 * id, and it emits values in the order of the stored ids. A technology other than LTE carrier
 * aggregation, an RRC state other than connected, any out-of-context technology or RRC element,
 * and equipment disconnect each end the output immediately.
 */
using System.Collections.Generic;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;

using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each dependency listed here has its own receiver in BaseComposerTask.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRlcRadioBearerIdUplink)]
    [ComposerDependencyAttribute(InformationElementIdentity.Internal_EquipmentDisconnect)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
    public abstract class EpsRlcRadioBearerThroughputUplinkComposer : NORRIRA.InformationElement.EpsRlcRadioBearerThroughputUplinkComposer
    {
        private NORRIRA.InformationElement.EpsRlcRadioBearerIdUplink m_latestEpsRlcRadioBearerIdUplink = null;
        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology = null;
        private NORRIRA.InformationElement.EpsRrcState m_latestEpsRrcState = null;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // A fresh choice is built on every access. Each receiver's identity filter decides
                // which handler gets an element.
                return ComposerTaskBuilder.Choice(
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRlcRadioBearerIdUplink>(ie => (ie.IsInformationElement(InformationElementIdentity.EpsRlcRadioBearerIdUplink)),
                                                                                                       OnEpsRlcRadioBearerIdUplink),
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => (ie.IsInformationElement(InformationElementIdentity.EpsRrcState)),
                                                                                         OnEpsRrcState),
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => (ie.IsInformationElement(InformationElementIdentity.RadioTechnology)),
                                                                                             OnRadioTechnologyChange),
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => (ie.IsInformationElement(InformationElementIdentity.Internal_EquipmentDisconnect)),
                                                                                                 OnEquipmentDisconnect));

            }
        }

        protected NORRIRA.InformationElement.EpsRlcRadioBearerIdUplink LatestEpsRlcRadioBearerIdUplink
        {
            get { return m_latestEpsRlcRadioBearerIdUplink; }
            private set { m_latestEpsRlcRadioBearerIdUplink = value; }
        }

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get { return m_latestRadioTechnology; }
            private set { m_latestRadioTechnology = value; }
        }

        protected NORRIRA.InformationElement.EpsRrcState LatestEpsRrcState
        {
            get { return m_latestEpsRrcState; }
            private set { m_latestEpsRrcState = value; }
        }

        /// <summary>
        /// For ids [3, 7, 9] where the dictionary holds 3 and 9, the result is [throughput of 3,
        /// Throughput.InvalidValue, throughput of 9], so the position still identifies the bearer.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary <Business.EpsRlcRadioBearerId, Throughput> dictionary)
        {
            // If no in-context uplink id element has been stored yet, the call does nothing, even
            // though a dictionary was supplied.
            if (LatestEpsRlcRadioBearerIdUplink.IsNotNullAndInContext() == true)
            {
                List<Throughput> resultList = new List<Throughput>();

                Throughput element;
                foreach (EpsRlcRadioBearerId erabId in LatestEpsRlcRadioBearerIdUplink.Value)
                {
                    if (dictionary.TryGetValue(erabId, out element) == true)
                    {
                        resultList.Add(element);
                    }
                    else
                    {
                        // An unmatched id keeps its slot as an invalid value, so the list length
                        // always equals the id count.
                        resultList.Add(Throughput.InvalidValue);
                    }
                }

                // Only an empty id list leaves the count at zero, and that case produces an
                // out-of-context result rather than an empty list.
                if (resultList.Count > 0)
                {
                    Create(utcTime, resultList);
                }
                else
                {
                    CreateOutOfContext(utcTime);
                }
            }
        }

        // For non CA technologies assume the rebeartID value and hence we
        // donot wait for RadioTechnology to arrive for single carrier cases.

        private void OnRadioTechnologyChange(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // An in-context LTE carrier aggregation value is the only case that leaves the output
            // running. Every other value, and an out-of-context element, ends it.
            if (ie.IsNotNullAndInContext() == true)
            {
                if (ie.Value != IdentityRepository.RadioTechnology.LteCarrierAggregation)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }
            else
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored whether or not output was ended, and is exposed to derived
            // classes through LatestRadioTechnology.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // Either an out-of-context element or any state other than connected ends the output.
            // The element is still stored afterwards.
            if (ie.InContext == false
             || ie.Value != EpsRrcStateValue.RrcConnected)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect always ends the output at its timestamp, whatever state is stored.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsRlcRadioBearerIdUplink(NORRIRA.InformationElement.EpsRlcRadioBearerIdUplink ie)
        {
            // Storing the ids is all that happens here. They take effect on the next
            // CreateFromDictionary call.
            LatestEpsRlcRadioBearerIdUplink = ie;

            // Probable Event generation is not need here as this IE is mainly used
            // to expand the PerERabTotalThroughput.
        }
    }
}
