/*
 * Turns the latest downlink radio bearer id list into a per-bearer downlink throughput list, and
 * ends that output with an out-of-context result when radio conditions rule it out. The handlers
 * wired in BaseComposerTask store the latest bearer id, radio technology and RRC state elements.
 * CreateFromDictionary is protected for derived classes; it reads the stored bearer ids and looks
 * up a throughput for each one. The output ends at once on any of these: a radio technology other
 * than LTE carrier aggregation, an RRC state other than connected, an out-of-context technology or
 * RRC element, or equipment disconnect. CreateFromDictionary emits nothing until a bearer id
 * element has been stored.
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
    /// Each identity listed here has a matching receiver in BaseComposerTask.
    /// </summary>
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRlcRadioBearerIdDownlink)]
    [ComposerDependencyAttribute(InformationElementIdentity.RadioTechnology)]
    [ComposerDependencyAttribute(InformationElementIdentity.EpsRrcState)]
    [ComposerDependencyAttribute(InformationElementIdentity.Internal_EquipmentDisconnect)]
    public abstract class EpsRlcRadioBearerThroughputDownlinkComposer : NORRIRA.InformationElement.EpsRlcRadioBearerThroughputDownlinkComposer
    {
        private NORRIRA.InformationElement.EpsRlcRadioBearerIdDownlink m_latestEpsRlcRadioBearerIdDownlink = null;
        private NORRIRA.InformationElement.RadioTechnology m_latestRadioTechnology = null;
        private NORRIRA.InformationElement.EpsRrcState m_latestEpsRrcState = null;

        /// <summary>
        /// Each access builds a new choice of four receivers. Each receiver is filtered by element
        /// identity, so an element of the right type but a different identity does not reach the
        /// handler.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRlcRadioBearerIdDownlink>(ie => (ie.IsInformationElement(InformationElementIdentity.EpsRlcRadioBearerIdDownlink)),
                                                                                                          OnEpsRlcRadioBearerIdDownlink),
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EpsRrcState>(ie => (ie.IsInformationElement(InformationElementIdentity.EpsRrcState)),
                                                                                         OnEpsRrcState),
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(ie => (ie.IsInformationElement(InformationElementIdentity.RadioTechnology)),
                                                                                             OnRadioTechnologyChange),
                             ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(ie => (ie.IsInformationElement(InformationElementIdentity.Internal_EquipmentDisconnect)),
                                                                                                 OnEquipmentDisconnect));
            }
        }

        protected NORRIRA.InformationElement.EpsRlcRadioBearerIdDownlink LatestEpsRlcRadioBearerIdDownlink
        {
            get { return m_latestEpsRlcRadioBearerIdDownlink; }
            private set { m_latestEpsRlcRadioBearerIdDownlink = value; }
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
        /// Emits one throughput per stored bearer id, in the order of the id list, so positions
        /// line up with the ids. Example: ids [5, 6] with only 5 in the dictionary give [throughput
        /// of 5, Throughput.InvalidValue].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<Business.EpsRlcRadioBearerId, Throughput> dictionary)
        {
            // With no stored bearer ids, or an out-of-context id element, nothing is emitted at
            // all, not even an out-of-context result.
            if (LatestEpsRlcRadioBearerIdDownlink.IsNotNullAndInContext() == true)
            {
                List<Throughput> resultList = new List<Throughput>();

                Throughput element;
                foreach (EpsRlcRadioBearerId erabId in LatestEpsRlcRadioBearerIdDownlink.Value)
                {
                    if (dictionary.TryGetValue(erabId, out element) == true)
                    {
                        resultList.Add(element);
                    }
                    else
                    {
                        // A missing id still takes a slot as an invalid value instead of being
                        // dropped, so the list length always equals the id count.
                        resultList.Add(Throughput.InvalidValue);
                    }
                }

                // The count is zero only when the id list is empty, and that case emits an
                // out-of-context result.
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
            // Only an in-context LTE carrier aggregation value leaves the current output as it is.
            // Any other value, or an out-of-context element, ends it.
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

            // The element is stored after the check, whichever branch ran, so derived classes see
            // the newest one through LatestRadioTechnology.
            LatestRadioTechnology = ie;
        }

        private void OnEpsRrcState(NORRIRA.InformationElement.EpsRrcState ie)
        {
            // Any state other than connected, or an out-of-context element, ends the throughput
            // output. The element is stored in either case.
            if (ie.InContext == false)
            {
                CreateOutOfContext(ie.UtcTime);
            }
            else if (ie.Value != EpsRrcStateValue.RrcConnected)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEpsRrcState = ie;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            // A disconnect carries no value to check, so it always ends the output at its own
            // timestamp.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnEpsRlcRadioBearerIdDownlink(NORRIRA.InformationElement.EpsRlcRadioBearerIdDownlink ie)
        {
            // The element is only stored here. The next CreateFromDictionary call expands its ids
            // into the throughput list.
            LatestEpsRlcRadioBearerIdDownlink = ie;

            // Probable Event generation is not need here as this IE is mainly used
            // to expand the PerERabTotalThroughput.
        }
    }
}
