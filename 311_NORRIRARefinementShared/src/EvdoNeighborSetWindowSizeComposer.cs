/*
 * Builds an EV-DO neighbor set window size list that lines up with the latest neighbor set of
 * channel and pilot PN entries. It marks the output out of context when the EV-DO context is lost.
 * BaseComposerTask routes four element kinds to handlers that store the latest radio technology,
 * EV-DO revision and neighbor set in fields that derived classes can read. Derived classes pass a
 * dictionary of window sizes keyed by channel and pilot PN to CreateFromDictionary. That method
 * emits one entry per neighbor in set order, with null where no size is known. A disconnect, a
 * valid non-EV-DO technology, an Unknown revision or an out-of-context neighbor set each emit out
 * of context.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Domain.Refinement;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using InternalIE = NORRIRA.InformationElement;
using DomainInformationElement = NORRIRA.Domain.Refinement.InformationElement;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;
using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;
using EvdoRevisionValue = NORRIRA.Business.EvdoRevisionValue;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composer that outputs a list of EvDo neighbor set information elements.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class EvdoNeighborSetWindowSizeComposer : InternalIE.EvdoNeighborSetWindowSizeComposer
    {
        /// <summary>
        /// Null until the first neighbor set element arrives; while null, CreateFromDictionary
        /// emits out of context.
        /// </summary>
        private InternalCdmaNeighborSetChannelPilotPn latestCdmaNeighborSetChannelPilotPn;
        private RadioTechnology latestRadioTechnology;
        /// <summary>
        /// Exposed to derived classes through LatestEvdoRevision and replaced on every revision
        /// element, including null ones.
        /// </summary>
        private EvdoRevision latestEvdoRevision;

        protected NORRIRA.Refinement.Composer.IComposerTask BaseComposerTask
        {
            get
            {
                // The getter calls Choice on every read; each receiver filters by element identity
                // and dispatches to the matching handler below.
                return ComposerTaskBuilder.Choice(
                                      ComposerTaskBuilder.Receive<EquipmentDisconnect>(_ =>
                                          _.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                              OnEquipmentDisconnect),
                                  ComposerTaskBuilder.Receive<RadioTechnology>(_ =>
                                          _.IsInformationElement(InformationElementIdentity.RadioTechnology),
                              OnRadioTechnology),
                                  ComposerTaskBuilder.Receive<EvdoRevision>(_ =>
                                          _.IsInformationElement(InformationElementIdentity.EvdoRevision),
                              OnEvdoRevision),
                                  ComposerTaskBuilder.Receive<InternalCdmaNeighborSetChannelPilotPn>(_ =>
                                          _.IsInformationElement(
                                              InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn),
                              OnCdmaNeighborSetChannelPilotPn));
            }
        }

        protected InternalCdmaNeighborSetChannelPilotPn LatestCdmaNeighborSetChannelPilotPn
        {
            get { return this.latestCdmaNeighborSetChannelPilotPn; }
            private set { this.latestCdmaNeighborSetChannelPilotPn = value; }
        }

        protected RadioTechnology LatestRadioTechnology
        {
            get { return this.latestRadioTechnology; }
            private set { this.latestRadioTechnology = value; }
        }

        protected EvdoRevision LatestEvdoRevision
        {
            get { return this.latestEvdoRevision; }
            private set { this.latestEvdoRevision = value; }
        }

        protected void CreateFromDictionary(
            DataModel.UtcTime utcTime, IDictionary<CdmaChannelPilotPn, Int16> values)
        {
            // Nullable entries let a neighbor without a known window size keep its position as
            // null rather than shifting later entries.
            var list = new List<Int16?>();

            if (DomainInformationElement.IsNotNullAndInContext(this.LatestCdmaNeighborSetChannelPilotPn))
            {
                // Example: neighbor set [A, B, C] with values {A: 3, C: 7} yields [3, null, 7].
                // Dictionary keys that are not in the neighbor set are ignored.
                foreach (CdmaChannelPilotPn pilotPn in this.LatestCdmaNeighborSetChannelPilotPn.Value)
                {
                    Int16 value;
                    if (values.TryGetValue(pilotPn, out value))
                    {
                        list.Add(value);
                    }
                    else
                    {
                        list.Add(null);
                    }
                }

                // Every neighbor adds exactly one entry, so the list is empty only for an empty
                // neighbor set. That case is reported as out of context rather than as an empty
                // list.
                if (list.Any())
                {
                    base.Create(utcTime, list);
                }
                else
                {
                    base.CreateOutOfContext(utcTime);
                }
            }
            else
            {
                // With no stored neighbor set, or one that is not in context, there is nothing to
                // line the values up against.
                base.CreateOutOfContext(utcTime);
            }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            base.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Any valid technology other than CdmaEvdo ends the output. Unlike the protocol
            // revision composer, CdmaAmps and CdmaDigital also count as leaving context here.
            if (DomainInformationElement.IsNotNullAndIsValid(ie) && ie.Value != RadioTechnologyValue.CdmaEvdo)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An in-context revision of Unknown counts as loss of context. Other revisions, and
            // null or out-of-context elements, only update the stored value.
            if (DomainInformationElement.IsNotNullAndInContext(ie) && ie.Value == EvdoRevisionValue.Unknown)
            {
                base.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestEvdoRevision = ie;
        }

        private void OnCdmaNeighborSetChannelPilotPn(InternalCdmaNeighborSetChannelPilotPn ie)
        {
            // A neighbor set that is not in context emits out of context at once. It is still
            // stored, so CreateFromDictionary keeps emitting out of context until an in-context
            // set arrives.
            if (!DomainInformationElement.IsNotNullAndInContext(ie))
            {
                base.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestCdmaNeighborSetChannelPilotPn = ie;
        }
    }
}
