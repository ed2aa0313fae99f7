/*
 * Gives derived DRC cover composers a shared receive choice and the state it keeps. Four handlers,
 * for disconnect, radio technology, EV-DO revision and the channel/pilot PN active set, each store
 * or react to their element. CreateFromDictionary then lines up per-pilot byte values against the
 * most recently stored active set. Each handler may end the output out of context at its element's
 * time.
 */
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Linq;
using NORRIRA.Refinement.Composer;
using NORRIRA.IdentityRepository;
using NORRIRA.Refinement.Utility;
using NORRIRA.InformationElement;
using NORRIRA.Domain.Refinement;
using NORRIRA.Business;
using NORRIRA.DataModel;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetChannelPilotPn)]
    public abstract class EvdoActiveSetDrcCoverComposer : global::NORRIRA.InformationElement.EvdoActiveSetDrcCoverComposer
    {        
        /// <summary>
        /// A new Choice is built on each read. Derived composers can pass it as is or combine it
        /// with their own receive tasks.
        /// </summary>
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetChannelPilotPn), OnEvdoActiveSetChannelPilotPn));
            }
        }

        /// <summary>
        /// Builds one entry per active-set member, taking the byte for that pilot from values, or
        /// null when it has none. For example, an active set [A, B, C] with values {A:3, C:5} gives
        /// [3, null, 5].
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn,byte> values)
        {
            var list = new List<byte?>();
            if (LatestInternalCdmaActiveSetChannelPilotPn.IsNotNullAndInContext())
            {
                ReadOnlyCollection<CdmaChannelPilotPn> channelPilotPns = LatestInternalCdmaActiveSetChannelPilotPn.Value;
                byte pilotPnValue;
                foreach (CdmaChannelPilotPn pilotPn in channelPilotPns)
                {
                    if (values.TryGetValue(pilotPn, out pilotPnValue))
                        list.Add(pilotPnValue);
                    else
                        list.Add(null);
                }
            }
            // The list is empty when no active set is stored, when the stored one is null or out
            // of context, or when it has no members. In all of those cases the result is out of
            // context instead of an empty list.
            if (list.Any())
                Create(utcTime, list);
            else
                CreateOutOfContext(utcTime);
        }

        private InternalCdmaActiveSetChannelPilotPn _cdmaActiveSetChannelPilotPn;
        protected InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn
        {
            get { return _cdmaActiveSetChannelPilotPn; }
            private set { _cdmaActiveSetChannelPilotPn = value; }
        }

        private RadioTechnology _radioTechnology;
        protected RadioTechnology LatestRadioTechnology
        {
            get { return _radioTechnology; }
            private set { _radioTechnology = value; }
        }

        private EvdoRevision _evdoRevision;
        protected EvdoRevision LatestEvdoRevision
        {
            get { return _evdoRevision; }
            private set { _evdoRevision = value; }
        }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {            
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                // Only a valid technology other than EV-DO ends the output. A null or invalid
                // element closes nothing, but it is still stored below.
                if (ie.Value != IdentityRepository.RadioTechnology.EvDo)
                    CreateOutOfContext(ie.UtcTime);
            }
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (ie.IsNotNullAndInContext())
            {                                
                // A revision that casts to -1 ends the output out of context, just as a null or
                // out-of-context revision does in the else branch.
                if ((int)ie.Value == -1)
                    CreateOutOfContext(ie.UtcTime);
            }
            else
                CreateOutOfContext(ie.UtcTime);
            LatestEvdoRevision = ie;
        }
        
        private void OnEvdoActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {            
            if (!ie.IsNotNullAndInContext())
                CreateOutOfContext(ie.UtcTime);            
            // The element is stored even when out of context. A later CreateFromDictionary then
            // finds it and reports out of context instead of using an older active set.
            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }
    }
}
