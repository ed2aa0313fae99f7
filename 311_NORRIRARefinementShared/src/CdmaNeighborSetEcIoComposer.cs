/*
 * Tracks the latest radio technology, CDMA phone state, EVDO revision and neighbor-set
 * channel/pilot PN list, and turns a dictionary of Ec/Io values into a list that follows the order
 * of that neighbor set. BaseComposerTask offers one receiver per dependency as a choice. Most
 * receivers keep the element in a Latest property, and some first emit an out-of-context result at
 * the element's time. CreateFromDictionary reads the stored neighbor set. It yields values only
 * once an in-context, non-empty set has been received, and emits out of context otherwise.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.InformationElement;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn)]
    public abstract class CdmaNeighborSetEcIoComposer : NORRIRA.InformationElement.CdmaNeighborSetEcIoComposer
    {
        //*******************************************************************
        //Resources            
        //*******************************************************************
        #region Resources

        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Builds a new Choice on each get, sending an incoming element to the receiver
                // whose identity check matches; the five branches match the ComposerDependency
                // attributes on the class.
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect
                    ),
                    ComposerTaskBuilder.Receive<RadioTechnology>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology
                    ),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState
                    ),
                    ComposerTaskBuilder.Receive<EvdoRevision>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                        OnEvdoRevision
                    ),
                    ComposerTaskBuilder.Receive<InternalCdmaNeighborSetChannelPilotPn>
                    (
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn),
                        OnCdmaNeighborSetChannelPilotPn
                    )
                );
            }
        }

        protected InternalCdmaNeighborSetChannelPilotPn LatestCdmaNeighborSetChannelPilotPn { get; private set; }
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        protected EvdoRevision LatestEvdoRevision { get; private set; }
        /// <summary>
        /// Subclasses can also set this property. OnCdmaPhoneState replaces it only with a valid
        /// element, so an invalid one leaves the previous state in place.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        /// <summary>
        /// Example: if the stored neighbor set is [A, B, C] and values holds only A and C, the
        /// result is [ecA, InvalidValue, ecC], which is passed to Create.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, EcIo> values)
        {
            var list = new List<EcIo>();

            if (LatestCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext())
            {
                var channelPilotPns = LatestCdmaNeighborSetChannelPilotPn.Value;
                EcIo ecIo;

                foreach (var channelPilotPn in channelPilotPns)
                {
                    // A pair with no measurement still takes its slot as EcIo.InvalidValue, so
                    // list position i always matches neighbor-set position i.
                    list.Add(values.TryGetValue(channelPilotPn, out ecIo) ? ecIo : EcIo.InvalidValue);
                }
            }

            // The list is empty when no in-context neighbor set is held or the set has no entries.
            if (list.Any())
            {
                Create(utcTime, list);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }
        #endregion
        
        // Receivers
        //

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect emits out of context and leaves every stored Latest value unchanged.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Any valid technology other than Cdma1x emits out of context. An invalid element
            // emits nothing but is still stored.
            if (ie.IsNotNullAndIsValid() && (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.Cdma1x))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                LatestCdmaPhoneState = ie;
            }
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // An in-context revision whose value casts to -1 emits out of context; the element is
            // stored either way.
            if (ie.IsNotNullAndInContext() && ((int)ie.Value == -1))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEvdoRevision = ie;
        }
        
        private void OnCdmaNeighborSetChannelPilotPn(InternalCdmaNeighborSetChannelPilotPn ie)
        {
            if (!ie.IsNotNullAndInContext())
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored even when it is not in context. CreateFromDictionary then
            // fails its check and keeps producing out-of-context output until a usable set
            // arrives.
            LatestCdmaNeighborSetChannelPilotPn = ie;
        }

    }
}
