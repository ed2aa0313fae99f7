/*
 * Turns the latest CDMA candidate set of channel/pilot PN entries into a list of byte values, one
 * per candidate, and puts the output out of context when an input ends the context.
 * BaseComposerTask sends each incoming information element, by identity, to one handler. The
 * handlers cache the latest inputs in the Latest* properties, and some of them call
 * CreateOutOfContext. Subclasses read these cached values and call CreateFromDictionary with a
 * lookup from channel/pilot PN to byte. A candidate set must have arrived before that call for any
 * values to be produced.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Linq;

    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement;
    using NORRIRA.Refinement.Composer;
    using NORRIRA.Refinement.InformationElement;
    using NORRIRA.Refinement.Utility;

    /// <summary>
    /// Declares the eight input identities this composer depends on; they correspond one-to-one
    /// with the Receive branches in BaseComposerTask.
    /// </summary>
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.CdmaCandidateSetChannelPilotPn)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.CdmaRfBandClass)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.RadioTechnology)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.EvdoAtState)]
    [ComposerDependencyAttribute(IdentityRepository.InformationElementIdentity.EvdoRevision)]
    public abstract class CdmaCandidateSetBandClassComposer : NORRIRA.InformationElement.CdmaCandidateSetBandClassComposer
    {
        /// <summary>
        /// Offers each input to a Choice of Receive branches. Each branch matches on the element's
        /// identity and hands the typed element to its On* handler. A new task is built on every
        /// get.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EquipmentDisconnect), this.OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.RadioTechnology), this.OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EvdoRevision), this.OnEvdoRevision),
                    ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.EvdoAtState), this.OnEvdoAtState),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaPhoneState), this.OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<CdmaRfChannel>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaRfChannel), this.OnCdmaRfChannel),
                    ComposerTaskBuilder.Receive<CdmaRfBandClass>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaRfBandClass), this.OnCdmaRfBandClass),
                    ComposerTaskBuilder.Receive<InternalCdmaCandidateSetChannelPilotPn>(ie => ie.IsInformationElement(IdentityRepository.InformationElementIdentity.CdmaCandidateSetChannelPilotPn), this.OnInternalCdmaCandidateSetChannelPilotPn));
            }
        }

        protected InternalCdmaCandidateSetChannelPilotPn LatestInternalCdmaCandidateSetChannelPilotPn { get; private set; }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected EvdoRevision LatestEvdoRevision { get; private set; }

        protected EvdoAtState LatestEvdoAtState { get; private set; }

        protected CdmaRfBandClass LatestCdmaRfBandClass { get; private set; }

        /// <summary>
        /// Unlike the other cached inputs, this and LatestCdmaRfChannel have protected setters, so
        /// subclasses can overwrite or reset them.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        protected CdmaRfChannel LatestCdmaRfChannel { get; set; }

        /// <summary>
        /// Walks the cached candidate set in its own order and looks each entry up in values. A
        /// missing key adds null, so positions stay aligned with the candidate set. Example:
        /// candidates [A, B, C] with values {A: 3, C: 5} gives [3, null, 5].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, byte> values)
        {
            var fullSortedCandidateSet = new List<byte?>();

            if (LatestInternalCdmaCandidateSetChannelPilotPn.IsNotNullAndInContext())
            {
               foreach (var candidate in LatestInternalCdmaCandidateSetChannelPilotPn.Value)
               {
                    byte value;

                    if (values.TryGetValue(candidate, out value))
                    {
                        fullSortedCandidateSet.Add(value);
                    }
                    else
                    {
                        fullSortedCandidateSet.Add(null);
                    }
                }
            }

            // The list is empty when the candidate set is absent, out of context or has no
            // entries. In that case the output is put out of context instead of being passed on as
            // an empty list.
            if (fullSortedCandidateSet.Any())
            {
                CreateIfChanged(utcTime, fullSortedCandidateSet);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        /// <summary>
        /// A disconnect always ends the context and caches nothing.
        /// </summary>
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Any valid technology other than Evdo ends the context. An invalid element does not
            // end it, yet it is still cached below.
            if (ie.IsNotNullAndIsValid() && ie.Value != IdentityRepository.RadioTechnology.Evdo)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Revision None ends the context, and the element is cached whatever its state.
            if (ie.IsNotNullAndInContext())
            {
                if (ie.Value == Business.EvdoRevisionValue.None)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            this.LatestEvdoRevision = ie;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Only valid elements replace the cache, so an invalid one leaves the previous value
            // in place. The band class, phone state and channel handlers follow the same rule.
            if (ie.IsNotNullAndIsValid())
            {
                this.LatestEvdoAtState = ie;
            }
        }

        private void OnCdmaRfBandClass(CdmaRfBandClass ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                this.LatestCdmaRfBandClass = ie;
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                this.LatestCdmaPhoneState = ie;
            }
        }

        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                this.LatestCdmaRfChannel = ie;
            }
        }

        private void OnInternalCdmaCandidateSetChannelPilotPn(InternalCdmaCandidateSetChannelPilotPn ie)
        {
            // A candidate set that is not in context puts the output out of context but is still
            // cached. A later CreateFromDictionary call therefore builds an empty list and also
            // goes out of context.
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }

            this.LatestInternalCdmaCandidateSetChannelPilotPn = ie;
        }
    }
}
