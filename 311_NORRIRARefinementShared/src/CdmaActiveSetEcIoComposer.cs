/*
 * Abstract base that gives derived Ec/Io composers a shared receive task and a helper that orders
 * Ec/Io values by the active set. SharedComposerTask is built again on each get. It handles
 * disconnect, technology, EVDO revision and the active-set channel/pilot list, and the handlers
 * cache the latest of each in protected properties. CreateFromDictionary walks the cached active
 * set in order and looks up each channel/pilot in a dictionary the caller supplies. Its output
 * therefore follows active-set order, and pilots that are missing from the dictionary become
 * InvalidValue.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;

using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Base class for CdmaActiveSetEcIo implementations.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.ActiveSetTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaActiveSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    public abstract class CdmaActiveSetEcIoComposer : NORRIRA.InformationElement.CdmaActiveSetEcIoComposer
    {
        protected IComposerTask SharedComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),
                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.ActiveSetTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),
                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaActiveSetChannelPilotPn), OnInternalCdmaActiveSetChannelPilotPn));
            }
        }

        protected InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn { get; private set; }
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        protected EvdoRevision LatestEvdoRevision { get; private set; }

        /// <summary>
        /// For an active set [A, B, C] and values holding A and C, the output is [value of A,
        /// InvalidValue, value of C]. If the active set is out of context or empty, the list stays
        /// empty and the output is marked out of context at utcTime.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, EcIo> values)
        {
            var outputList = new List<EcIo>();

            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn))
            {
                foreach (var channelPilot in LatestInternalCdmaActiveSetChannelPilotPn.Value)
                {
                    // The lookup depends on the equality and hashing of CdmaChannelPilotPn as used
                    // by the dictionary's comparer.
                    if (values.TryGetValue(channelPilot, out EcIo ecIo))
                    {
                        outputList.Add(ecIo);
                    }
                    else
                    {
                        outputList.Add(EcIo.InvalidValue);
                    }
                }
            }

            if (outputList.Any())
            {
                Create(utcTime, outputList);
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

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // A valid technology other than CDMA ends the context. A null or invalid one changes
            // nothing.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndIsValid(ie) && (ie.Value != NORRIRA.IdentityRepository.RadioTechnology.CDMA))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored whatever the check decided, so a null or invalid technology
            // replaces the previous one.
            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Only an in-context revision of Undefined ends the context. Any other revision, or
            // one that is not in context, is simply stored.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) && (ie.Value == EvdoRevisionValue.Undefined))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestEvdoRevision = ie;
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            // An active set that is not in context marks the output out of context at once. It is
            // still stored, so CreateFromDictionary also yields out of context until a new set
            // arrives.
            if (!NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }
    }
}
