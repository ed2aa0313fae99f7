/*
 * Base class for an EVDO best-SINR composer that tracks radio technology, equipment disconnect and
 * channel-number elements. BaseComposerTask offers one receiver per element through
 * ComposerTaskBuilder.Choice. A disconnect, a non-Evdo radio technology, or a channel-number
 * element that is null or out of context each call CreateOutOfContext at the element's UtcTime.
 * The latest radio technology and channel-number elements are kept so subclasses can read them,
 * and FindChannelByChannelNumber checks a channel against the stored channel set.
 */
namespace NORRIRA.Refinement.Shared
{
    using System;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Domain.Refinement;
    using NORRIRA.IdentityRepository;
    using NORRIRA.InformationElement;
    using NORRIRA.Refinement.Composer;

    /// <summary>
    /// The three dependencies match the three identities received in BaseComposerTask.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.EvdoChannelNumber)]
    public abstract class EvdoBestSINRComposer : NORRIRA.InformationElement.EvdoBestSINRComposer
    {
        /// <summary>
        /// Holds the last channel-number element received, whether or not it is in context.
        /// FindChannelByChannelNumber reads it.
        /// </summary>
        private NORRIRA.InformationElement.EvdoChannelNumber latestEvdoChannelNumber;

        private NORRIRA.InformationElement.RadioTechnology latestRadioTechnology;

        protected IComposerTask BaseComposerTask
        {
            get
            {
                var list = new IComposerTask[3];

                // The receivers are built fresh on every get, in the order disconnect, radio
                // technology, channel number, and each predicate passes only its own identity.
                list[0] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EquipmentDisconnect>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                    this.OnEquipmentDisconnect);
                list[1] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.RadioTechnology>(
                    ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                    this.OnRadioTechnology);
                list[2] = ComposerTaskBuilder.Receive<NORRIRA.InformationElement.EvdoChannelNumber>(
                    ie => ie.IsInformationElement(InformationElementIdentity.EvdoChannelNumber),
                    this.OnEvdoChannelNumber);
                return ComposerTaskBuilder.Choice(list);
            }
        }

        protected NORRIRA.InformationElement.EvdoChannelNumber LatestEvdoChannelNumber
        {
            get
            {
                return this.latestEvdoChannelNumber;
            }

            private set
            {
                this.latestEvdoChannelNumber = value;
            }
        }

        protected NORRIRA.InformationElement.RadioTechnology LatestRadioTechnology
        {
            get
            {
                return this.latestRadioTechnology;
            }

            private set
            {
                this.latestRadioTechnology = value;
            }
        }

        /// <summary>
        /// Reports whether channelNo is in the latest channel-number element's value. It returns
        /// false when that element is null or out of context, or when channelNo is null or invalid,
        /// so a missing channel set never matches.
        /// </summary>
        protected bool FindChannelByChannelNumber(NORRIRA.Business.CdmaChannelNumber channelNo)
        {
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.LatestEvdoChannelNumber) && NORRIRA.Business.CdmaChannelNumber.IsNotNullAndIsValid(channelNo))
            {
                return this.LatestEvdoChannelNumber.Value.Contains(channelNo);
            }

            return false;
        }

        private void OnEquipmentDisconnect(NORRIRA.InformationElement.EquipmentDisconnect ie)
        {
            this.CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // Only a valid element whose value is other than Evdo ends the context. A null or
            // invalid element is ignored here but still stored below.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Evdo)
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestRadioTechnology = ie;
        }

        private void OnEvdoChannelNumber(NORRIRA.InformationElement.EvdoChannelNumber ie)
        {
            // An element that is null or not in context calls CreateOutOfContext. It is still
            // stored, so FindChannelByChannelNumber returns false until an in-context element
            // arrives.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.CreateOutOfContext(ie.UtcTime);
            }

            this.LatestEvdoChannelNumber = ie;
        }
    }
}
