/*
 * Keeps the latest CDMA and EV-DO information elements and turns a per-pilot map of byte values
 * into a list ordered like the current active set. BaseComposerTask routes each incoming element
 * to a handler. Each handler either records the element in one of the Latest properties or pushes
 * the output out of context. Derived classes read those properties and call CreateFromDictionary,
 * which produces a list only when the latest active set is present and in context. A disconnect, a
 * valid non-CDMA radio technology or an out-of-context active set ends the context at once.
 */
namespace NORRIRA.Refinement.Shared
{
    using System.Collections.Generic;
    using System.Collections.ObjectModel;
    using System.Linq;
    using DataModel;
    using NORRIRA.InformationElement;
    using Refinement.Composer;
    using Refinement.Utility;
    using InformationElement = NORRIRA.Domain.Refinement.InformationElement;
    using InformationElementIdentity = NORRIRA.IdentityRepository.InformationElementIdentity;
    using RadioTechnologyValue = NORRIRA.IdentityRepository.RadioTechnology;

    /// <summary>
    /// The dependency attributes name the same eight identities that BaseComposerTask has receivers
    /// for.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.CdmaRfBandClass)]
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn)]
    public abstract class CdmaActiveSetBandClassComposer : NORRIRA.InformationElement.CdmaActiveSetBandClassComposer
    {
        protected IComposerTask BaseComposerTask
        {
            get
            {
                // Each receiver checks the element identity as well as its type before passing the
                // element to its handler.
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect), OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<RadioTechnology>(ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology), OnRadioTechnology),
                    ComposerTaskBuilder.Receive<EvdoRevision>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision), OnEvdoRevision),

                    ComposerTaskBuilder.Receive<InternalCdmaActiveSetChannelPilotPn>(ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaActiveSetChannelPilotPn), OnInternalCdmaActiveSetChannelPilotPn),
                    ComposerTaskBuilder.Receive<CdmaRfChannel>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel), OnCdmaRfChannel),
                    ComposerTaskBuilder.Receive<EvdoAtState>(ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState), OnEvdoAtState),
                    ComposerTaskBuilder.Receive<CdmaPhoneState>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState), OnCdmaPhoneState),
                    ComposerTaskBuilder.Receive<CdmaRfBandClass>(ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfBandClass), OnCdmaRfBandClass)
                );
            }
        }

        /// <summary>
        /// Uses the latest active set as the order. Example: an active set of [A, B, C] with values
        /// {A: 3, C: 7} gives [3, null, 7]. Pilots with no value get null, so each position still
        /// matches its pilot, and a pilot listed twice gives two entries.
        /// </summary>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, byte> values)
        {
            var list = new List<byte?>();

            // When the active set is missing or out of context, the list stays empty and the
            // output goes out of context below.
            if (InformationElement.IsNotNullAndInContext(LatestInternalCdmaActiveSetChannelPilotPn))
            {
                ReadOnlyCollection<CdmaChannelPilotPn> collection = LatestInternalCdmaActiveSetChannelPilotPn.Value;

                foreach (CdmaChannelPilotPn pn in collection)
                {
                    byte value;
                    if (values.TryGetValue(pn, out value))
                    {
                        list.Add(value);
                    }
                    else
                    {
                        list.Add(null);
                    }
                }
            }

            // An active set that is in context but empty also leaves the list empty, so it goes
            // out of context too.
            if (list.Any())
            {
                CreateIfChanged(utcTime, list);
            }
            else
            {
                CreateOutOfContext(utcTime);
            }
        }

        protected InternalCdmaActiveSetChannelPilotPn LatestInternalCdmaActiveSetChannelPilotPn { get; private set; }

        protected RadioTechnology LatestRadioTechnology { get; private set; }

        protected EvdoRevision LatestEvdoRevision { get; private set; }

        protected EvdoAtState LatestEvdoAtState { get; private set; }

        protected CdmaRfBandClass LatestCdmaRfBandClass { get; private set; }

        /// <summary>
        /// Unlike the properties above, this setter is protected, so derived classes can replace or
        /// clear the value.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        protected CdmaRfChannel LatestCdmaRfChannel { get; set; }

        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // Only a valid technology other than Cdma1X or Evdo ends the context. An invalid one
            // does not, but it is still stored below.
            if (InformationElement.IsNotNullAndIsValid(ie) && ie.Value != RadioTechnologyValue.Cdma1X && ie.Value != RadioTechnologyValue.Evdo)
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestRadioTechnology = ie;
        }

        private void OnEvdoRevision(EvdoRevision ie)
        {
            // Stored without any validity check, so it may hold an invalid element.
            LatestEvdoRevision = ie;
        }

        private void OnInternalCdmaActiveSetChannelPilotPn(InternalCdmaActiveSetChannelPilotPn ie)
        {
            // The out-of-context element is still stored, so later CreateFromDictionary calls also
            // go out of context until a new active set arrives.
            if (!InformationElement.IsNotNullAndInContext(ie))
            {
                CreateOutOfContext(ie.UtcTime);
            }

            LatestInternalCdmaActiveSetChannelPilotPn = ie;
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            // Invalid elements are dropped, and the previous valid one is kept.
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestEvdoAtState = ie;
            }
        }

        private void OnCdmaRfBandClass(CdmaRfBandClass ie)
        {
            // An invalid band class leaves the last valid one in place.
            if (!InformationElement.IsNotNullAndIsValid(ie))
            {
                return;
            }
            LatestCdmaRfBandClass = ie;
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // As with the other state handlers, invalid elements do not replace the stored value.
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaPhoneState = ie;
            }
        }

        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            // The last valid channel is kept when an invalid one arrives.
            if (InformationElement.IsNotNullAndIsValid(ie))
            {
                LatestCdmaRfChannel = ie;
            }
        }
    }
}
