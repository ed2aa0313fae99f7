/*
 * Assigns each EPS bearer a PDN connection index from 0 to 7 while the radio is LTE and RRC is in
 * service. It publishes those indexes for the bearers listed in the latest associated default
 * bearer identity element. OnActivate routes each incoming message or information element to its
 * handler. Activation requests add a mapping and deactivation accepts remove one, and both
 * republish through CreateFromDictionary. A non-LTE radio technology, a state that is not in
 * service, an equipment disconnect or an out-of-context bearer element clears the whole map and
 * publishes out of context. The map and the three Latest properties are shared across handlers, so
 * the order in which elements arrive decides whether an activation is accepted.
 */
using System.Collections.Generic;
using System.Linq;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3Eps;
using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    // DeactivateEpsBearerContextAccept is included for correct composition for networks when test device changes active PDN connection.

    [ComposerProducerIdentity(ProducerIdentity.ScandiumApplicationTool)]
    [ComposerDependency(MessageIdentity.ActivateDefaultEpsBearerContextRequest)]
    [ComposerDependency(MessageIdentity.DeactivateEpsBearerContextAccept)]
    [ComposerDependency(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EpsRrcState)]
    public sealed class EpsPdnConnectionIndexComposer : NORRIRA.InformationElement.EpsPdnConnectionIndexComposer
    {
        /// <summary>
        /// Maps an EPS bearer identity to its PDN connection index. TryGetNextPdnConnectionIndex
        /// keeps the values distinct, so the map holds at most eight entries.
        /// </summary>
        private readonly Dictionary<byte, byte> bearerIdToPdnConnection = new Dictionary<byte, byte>();

        private EpsPdnConnectionAssociatedDefaultBearerIdentity LatestEpsPdnConnectionAssociatedDefaultBearerIdentity { get; set; }

        private RadioTechnology LatestRadioTechnology { get; set; }

        private EpsRrcState LatestEpsRrcState { get; set; }

        protected override IComposerTask OnActivate()
        {
            return ComposerTaskBuilder.Choice(
                ComposerTaskBuilder.Receive<ActivateDefaultEpsBearerContextRequest>(msg => msg.IsMessage(MessageIdentity.ActivateDefaultEpsBearerContextRequest), OnActivateDefaultEpsBearerContextRequestMessage),
                ComposerTaskBuilder.Receive<DeactivateEpsBearerContextAccept>(msg => msg.IsMessage(MessageIdentity.DeactivateEpsBearerContextAccept), OnDeactivateEpsBearerContextAcceptMessage),
                ComposerTaskBuilder.Receive<EpsPdnConnectionAssociatedDefaultBearerIdentity>(ie => ie.IsInformationElement(InformationElementIdentity.EpsPdnConnectionAssociatedDefaultBearerIdentity), OnEpsPdnConnectionAssociatedDefaultBearerIdentity),
                ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                ComposerTaskBuilder.Receive<EpsRrcState>(ie => ie.IsInformationElement(InformationElementIdentity.EpsRrcState), OnEpsRrcState));
        }

        protected override IComposer OnCreateDefault()
        {
            return new EpsPdnConnectionIndexComposer();
        }

        private void OnActivateDefaultEpsBearerContextRequestMessage(ActivateDefaultEpsBearerContextRequest msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // An activation is ignored unless the last radio technology was in context and LTE and
            // the last RRC state was in service. Until such elements have arrived, no bearer gets
            // mapped.
            if (!IsNotNullAndInContext(LatestRadioTechnology) ||
                LatestRadioTechnology.Value != RadioTechnologyValue.Lte ||
                !EpsRrcState.IsInService(LatestEpsRrcState))
                return;

            byte index = msg.EpsBearerIdentity;

            // Saving context in EpsBearerIdentity (DBI) is preferred
            if (!bearerIdToPdnConnection.ContainsKey(index) && TryGetNextPdnConnectionIndex(bearerIdToPdnConnection, out byte pdnConnection))
            {
                bearerIdToPdnConnection[index] = pdnConnection;
                CreateFromDictionary(msg.UtcTime);
            }
        }

        /// <summary>
        /// Scans upward and returns the lowest index from 0 to 7 that is not yet a value in the
        /// map. For example, with 0 and 2 in use it returns 1, so freed indexes are reused before
        /// higher ones.
        /// </summary>
        private static bool TryGetNextPdnConnectionIndex(Dictionary<byte,byte> pdnConnectionIndexList, out byte index)
        {
            var found = false;
            index = 0;

            // Eight entries with distinct values means every index is taken, so the scan is
            // skipped.
            if (pdnConnectionIndexList.Count >= 8)
                return found; // All indexes in use

            for (byte nextPdnConnectionIndex = 0; nextPdnConnectionIndex < 8; nextPdnConnectionIndex++)
            {
                if (!pdnConnectionIndexList.ContainsValue(nextPdnConnectionIndex))
                {
                    index = nextPdnConnectionIndex;
                    found = true;
                    break;
                }
            }
            return found;
        }

        private void OnDeactivateEpsBearerContextAcceptMessage(DeactivateEpsBearerContextAccept msg)
        {
            if (!msg.TryDecodeMessage())
                return;

            // Republishes only when the bearer was actually mapped. Deactivation of an unknown
            // bearer identity changes nothing.
            if(bearerIdToPdnConnection.Remove(msg.EpsBearerIdentity))
                CreateFromDictionary(msg.UtcTime);
        }

        private void OnEpsPdnConnectionAssociatedDefaultBearerIdentity(EpsPdnConnectionAssociatedDefaultBearerIdentity ie)
        {
            // The element is stored even when it is null. Only a non-null element that is out of
            // context clears the mappings.
            LatestEpsPdnConnectionAssociatedDefaultBearerIdentity = ie;
            if (ie != null && !ie.InContext)
                ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            ClearAndCreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Null, out-of-context or LTE values are only stored. An in-context non-LTE value
            // first clears the map and is then stored, so later activations are rejected until LTE
            // is reported again.
            if (!IsNotNullAndInContext(ie) || ie.Value == RadioTechnologyValue.Lte)
                LatestRadioTechnology = ie;
            else
            {
                ClearAndCreateOutOfContext(ie.UtcTime);
                LatestRadioTechnology = ie;
            }
        }

        private void OnEpsRrcState(EpsRrcState ie)
        {
            // Any state that is not in service clears the mappings. The state is saved in either
            // case, because activation requests check it.
            if (!EpsRrcState.IsInService(ie))
                ClearAndCreateOutOfContext(ie.UtcTime);

            LatestEpsRrcState = ie;
        }

        private void ClearAndCreateOutOfContext(UtcTime utcTime)
        {
            // After a clear, new activations are assigned indexes starting again from 0.
            bearerIdToPdnConnection.Clear();
            CreateOutOfContext(utcTime);
        }

        private void CreateFromDictionary(UtcTime utcTime)
        {
            // Output order follows the bearer order in the latest element. For example, if the
            // element lists bearers 5 and 6 and the map holds only 5→0, the list is [0, null].
            var pdnConnectionIndexList = new List<byte?>(); // Use Nullable Types for no found index, one element per bearer.
            if (IsNotNullAndInContext(LatestEpsPdnConnectionAssociatedDefaultBearerIdentity))
            {
                foreach (byte epsBearerIdentity in LatestEpsPdnConnectionAssociatedDefaultBearerIdentity.Value)
                {
                    if (bearerIdToPdnConnection.TryGetValue(epsBearerIdentity, out byte index))
                        pdnConnectionIndexList.Add(index);
                    else
                        pdnConnectionIndexList.Add(null); // Add unmapped index
                }
            }
            // Because some formats may not support an empty PdnConnectionIndexComposer,
            // only create if there is at least one EpsBearerIdentity
            if (pdnConnectionIndexList.Any())
                CreateIfChanged(utcTime, pdnConnectionIndexList);
            else
                CreateOutOfContext(utcTime);
        }
    }
}
