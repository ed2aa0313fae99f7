/*
 * Builds the EV-DO active-set reverse activity bit offset by lining up per-pilot byte values with
 * the most recent active-set channel and pilot PN list. BaseComposerTask receives that list, which
 * is stored in LatestInternalCdmaActiveSetChannelPilotPn, and it also receives equipment
 * disconnects, which emit an out-of-context value. Derived composers pass their own values to
 * CreateFromDictionary. If no active set has arrived yet, that call emits an out-of-context value.
 */
using System.Collections.Generic;
using System.Linq;
using System.Workflow.ComponentModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.DataModel;
using NORRIRA.Notification;
using NORRIRA.Refinement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EvdoActiveSetChannelPilotPn)]
    [ComposerDependency(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    public abstract class EvdoActiveSetReverseActivityBitOffsetComposer :
        NORRIRA.InformationElement.EvdoActiveSetReverseActivityBitOffsetComposer
    {
        /// <summary>
        /// Last active-set list received, kept even when out of context so that
        /// CreateFromDictionary can see that state.
        /// </summary>
        private NORRIRA.InformationElement.InternalCdmaActiveSetChannelPilotPn latestEvdoActiveSetChannelPilotPn;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // The active-set receiver takes the InternalCdmaActiveSetChannelPilotPn type but
                // accepts it only under the EvdoActiveSetChannelPilotPn identity named in the
                // dependency attribute.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.InternalCdmaActiveSetChannelPilotPn>(
                        (ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EvdoActiveSetChannelPilotPn),
                        this.OnInternalCdmaActiveSetChannelPilotPn
                    ),
                    ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                        (ie) => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect),
                        this.OnEquipmentDisconnect
                    )
                );
            }
        }

        /// <summary>
        /// Produces one entry per active-set member, in the member's order, taking its byte from
        /// values or null when that member has no key. With active set [A, B, C] and values {A: 1,
        /// C: 0}, the list is [1, null, 0]; keys outside the active set are ignored.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, byte> values)
        {
            var bits = new List<byte?>();

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestInternalCdmaActiveSetChannelPilotPn))
            {
                var cdmaActiveSetChannelPilotPns = this.LatestInternalCdmaActiveSetChannelPilotPn.Value;

                foreach (var cdmaActiveSetChannelPilotPn in cdmaActiveSetChannelPilotPns)
                {
                    byte bit;

                    if (values.TryGetValue(cdmaActiveSetChannelPilotPn, out bit))
                        bits.Add(bit);
                    else
                        bits.Add(null);
                }
            }

            // A missing, out-of-context or empty active set leaves the list empty, so an
            // out-of-context value is emitted instead of an empty list.
            if (bits.Any())
                this.CreateIfChanged(utcTime, bits);
            else
                this.CreateOutOfContext(utcTime);
        }

        protected NORRIRA.InformationElement.InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn
        {
            get { return this.latestEvdoActiveSetChannelPilotPn; }
            private set { this.latestEvdoActiveSetChannelPilotPn = value; }
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        /// <summary>
        /// An out-of-context list emits an out-of-context value now and is still stored, so later
        /// CreateFromDictionary calls also emit out of context until a usable list arrives.
        /// </summary>
        private void OnInternalCdmaActiveSetChannelPilotPn(NORRIRA.InformationElement.InternalCdmaActiveSetChannelPilotPn ie)
        {
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
                this.CreateOutOfContext(ie.UtcTime);

            this.LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }
    }
}
