/*
 * Builds, for derived composers, a list of byte values with one entry per member of the latest
 * neighbor set, each looked up in a dictionary keyed by that member. BaseComposerTask dispatches
 * disconnect, radio technology, revision and neighbor set elements to four private handlers. The
 * handlers store the latest technology, revision and set and call CreateOutOfContext when an
 * element excludes output. CreateFromDictionary depends on the stored set, producing values only
 * when it passes IsNotNullAndInContext and is non-empty.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using NORRIRA.Business;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using NORRIRA.DataModel;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.Evdo_InternalCdmaNeighborSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.General_RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.Evdo_EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.General_EquipmentDisconnect)]
    public abstract class EvdoNeighborSetWindowOffsetComposer : NORRIRA.InformationElement.EvdoNeighborSetWindowOffsetComposer
    {
        /// <summary>
        /// Each predicate selects one of the identities listed in the ComposerDependency
        /// attributes.
        /// </summary>
        private static readonly Predicate<IIdentifiable> s_predicateDisconnect = ie => ie.IsInformationElement(InformationElementIdentity.General_EquipmentDisconnect);
        private static readonly Predicate<IIdentifiable> s_predicateNeighborSet = ie => ie.IsInformationElement(InformationElementIdentity.Evdo_InternalCdmaNeighborSetChannelPilotPn);
        private static readonly Predicate<IIdentifiable> s_predicateRadioTechnology = ie => ie.IsInformationElement(InformationElementIdentity.General_RadioTechnology);
        private static readonly Predicate<IIdentifiable> s_predicateEvdoRevision = ie => ie.IsInformationElement(InformationElementIdentity.Evdo_EvdoRevision);

        /// <summary>
        /// Every get builds a fresh Choice task that pairs each predicate with the handler taking
        /// that element type.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        s_predicateDisconnect,
                        OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        s_predicateRadioTechnology,
                        OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(
                        s_predicateEvdoRevision,
                        OnEvdoRevision),
                    ComposerTaskBuilder.Receive<InternalCdmaNeighborSetChannelPilotPn>(
                        s_predicateNeighborSet,
                        OnCdmaNeighborSetChannelPilotPn));
            }
        }

        /// <summary>
        /// Stored even when the in-context check fails, which is why CreateFromDictionary repeats
        /// that check before reading Value.
        /// </summary>
        protected InternalCdmaNeighborSetChannelPilotPn LatestCdmaNeighborSetChannelPilotPn { get; private set; }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected EvdoRevision LatestEvdoRevision { get; private set; }

        /// <summary>
        /// The result follows the set's order and length, using null where a member has no entry:
        /// set [A, B, C] with values {B: 3} gives [null, 3, null]; extra keys in values are
        /// skipped.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, byte> values)
        {
            var output = new List<byte?>();
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestCdmaNeighborSetChannelPilotPn))
            {
                var set = LatestCdmaNeighborSetChannelPilotPn.Value;
                foreach (var setElement in set)
                {
                    byte ecio;
                    if (values.TryGetValue(setElement, out ecio))
                    {
                        output.Add(ecio);
                    }
                    else
                    {
                        output.Add(null);
                    }
                }
            }

            // No entries means the stored set was null, out of context or empty;
            // CreateOutOfContext replaces Create in that case.
            if (output.Any())
            {
                Create(utcTime, output);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// CreateOutOfContext fires only for a valid technology that is not CDMA; the element is
        /// stored whatever its value.
        /// </summary>
        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) &&
                ie.Value != IdentityRepository.RadioTechnology.CDMA)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        /// <summary>
        /// Uses the in-context check where OnRadioTechnology uses validity; a None revision calls
        /// CreateOutOfContext before the element is stored.
        /// </summary>
        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) &&
                ie.Value == EvdoRevisionValue.None)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEvdoRevision = ie;
        }

        /// <summary>
        /// Storing the set after CreateOutOfContext means CreateFromDictionary also returns
        /// CreateOutOfContext until an in-context set is received.
        /// </summary>
        private void OnCdmaNeighborSetChannelPilotPn(InternalCdmaNeighborSetChannelPilotPn ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }
            LatestCdmaNeighborSetChannelPilotPn = ie;
        }
    }
}
