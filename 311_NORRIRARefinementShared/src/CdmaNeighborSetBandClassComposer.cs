/*
 * Keeps the most recent CDMA and EVDO information elements and turns a per-neighbor byte lookup
 * into a neighbor-set band-class list. BaseComposerTask sends each incoming element to one
 * handler, chosen by its identity. Most handlers save the element in a Latest property for derived
 * composers to read. The disconnect, radio-technology, EVDO-revision and neighbor-set handlers can
 * also emit an out-of-context result right away. CreateFromDictionary relies on the neighbor set
 * saved by an earlier element, which fixes the order of its output list.
 */
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility;
using RadioTechnology = NORRIRA.InformationElement.RadioTechnology;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Composes CDMA InformationElements into a CdmaNeighborSetBandClass InformationElement.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.EvdoAtState)]
    [ComposerDependency(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn)]
    [ComposerDependency(InformationElementIdentity.EquipmentDisconnect)]
    [ComposerDependency(InformationElementIdentity.RadioTechnology)]
    [ComposerDependency(InformationElementIdentity.CdmaRfBandClass)]
    [ComposerDependency(InformationElementIdentity.CdmaRfChannel)]
    [ComposerDependency(InformationElementIdentity.EvdoRevision)]
    [ComposerDependency(InformationElementIdentity.CdmaPhoneState)]
    public abstract class CdmaNeighborSetBandClassComposer : NORRIRA.InformationElement.CdmaNeighborSetBandClassComposer
    {

        /// <summary>
        /// Constructs
        /// </summary>
        protected CdmaNeighborSetBandClassComposer() { }


        /// <summary>
        /// The task is built anew on each get, so a derived composer can place it inside its own
        /// task. Choice hands each received element to the branch whose identity predicate matches
        /// it.
        /// </summary>
        protected IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice
                (
                    ComposerTaskBuilder.Receive<EquipmentDisconnect>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EquipmentDisconnect),
                        OnEquipmentDisconnect),

                    ComposerTaskBuilder.Receive<RadioTechnology>(
                        ie => ie.IsInformationElement(InformationElementIdentity.RadioTechnology),
                        OnRadioTechnology),

					ComposerTaskBuilder.Receive<EvdoRevision>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoRevision),
                        OnEvdoRevision),

                    ComposerTaskBuilder.Receive<CdmaRfChannel>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfChannel),
                        OnCdmaRfChannel),

                    ComposerTaskBuilder.Receive<EvdoAtState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.EvdoAtState),
                        OnEvdoAtState),

                    ComposerTaskBuilder.Receive<CdmaPhoneState>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaPhoneState),
                        OnCdmaPhoneState),

                    ComposerTaskBuilder.Receive<CdmaRfBandClass>(
                        ie => ie.IsInformationElement(InformationElementIdentity.CdmaRfBandClass),
                        OnCdmaRfBandClass),

					ComposerTaskBuilder.Receive<InternalCdmaNeighborSetChannelPilotPn>(
                        ie => ie.IsInformationElement(InformationElementIdentity.InternalCdmaNeighborSetChannelPilotPn),
                        OnCdmaNeighborSetChannelPilotPn)
                );
            }
        }
        
        /// <summary>
        /// Gets and privately sets the lastest 'internal CdmaNeighborSetChannelPilotPn'.
        /// </summary>
        protected InternalCdmaNeighborSetChannelPilotPn LatestInternalCdmaNeighborSetChannelPilotPn { get; private set; }

        /// <summary>
        /// Gets and privately sets the latest 'RadioTechnology'.
        /// </summary>
        protected RadioTechnology LatestRadioTechnology { get; private set; }
        
        /// <summary>
        /// Gets and privately sets the latest 'EvdoRevision'.
        /// </summary>
        protected EvdoRevision LatestEvdoRevision { get; private set; }

        /// <summary>
        /// Gets and privately sets the latest EvdoAtState.
        /// </summary>
        protected EvdoAtState LatestEvdoAtState { get; private set; }

        /// <summary>
        /// Gets and privately sets the latest CDMA RF Band Class.
        /// </summary>
        protected CdmaRfBandClass LatestCdmaRfBandClass { get; private set; }

        /// <summary>
        /// Gets and sets the latest CDMA Phone State.
        /// </summary>
        protected CdmaPhoneState LatestCdmaPhoneState { get; set; }

        /// <summary>
        /// Gets and sets the latest CDMA RF Channel.
        /// </summary>
        protected CdmaRfChannel LatestCdmaRfChannel { get; set; }

        /// <summary>
        /// Create new CdmaNeighborSetBandClass based on dictionary.
        /// </summary>
        /// <param name="utcTime">UtcTime</param>
        /// <param name="values">CDMA PN Dictionary</param>
        protected void CreateFromDictionary(UtcTime utcTime, IDictionary<CdmaChannelPilotPn, byte> values)
        {
            // The list gets one entry per neighbor in the stored set, in the same order, so
            // positions line up with that set.
            List<byte?> neighborSetBandClass = new List<byte?>();

            // If no neighbor set has been stored yet, or the stored one is out of context, the
            // list stays empty and the method falls through to out of context.
            if (LatestInternalCdmaNeighborSetChannelPilotPn.IsNotNullAndInContext())
            {
                // loop thru dictionary to map values to cdma channel & pilot pn
                foreach (CdmaChannelPilotPn cdmaChannelPilotPn in LatestInternalCdmaNeighborSetChannelPilotPn.Value)
                {
                    byte value;
                    // Worked example: a neighbor set [A, B, C] with dictionary {A: 3, C: 5} gives
                    // [3, null, 5]. A null marks a neighbor that has no entry in the dictionary.
                    if (values.TryGetValue(cdmaChannelPilotPn, out value))
                    {
                        neighborSetBandClass.Add(value);
                    }
                    else
                    {
                        neighborSetBandClass.Add(null);
                    }
                }
            }

            // An in-context neighbor set with zero neighbors also leaves the list empty and so
            // gives out of context. A list made only of nulls is not empty and still goes to
            // CreateIfChanged.
            if (neighborSetBandClass.Any())
            {
                CreateIfChanged(utcTime, neighborSetBandClass);
            }
            else // no values, create out of context
            {
                CreateOutOfContext(utcTime);
            }
        }
        
        private void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // A disconnect emits out of context but does not clear any stored Latest value.
            CreateOutOfContext(ie.UtcTime);
        }

        private void OnRadioTechnology(RadioTechnology ie)
        {
            // determines whether RadioTechnology is 1xRTT or EVDO
            // if EVDO, then it is 'Out of Context'

            if (ie.IsNotNullAndIsValid() && ie.Value != NORRIRA.IdentityRepository.RadioTechnology.RadioTechnology1XRTT)
            {
                // Any valid technology other than 1xRTT emits out of context. A valid 1xRTT
                // element, or one that fails the validity check, emits nothing.
                CreateOutOfContext(ie.UtcTime);
            }

            // The element is stored whatever its validity, so LatestRadioTechnology can hold an
            // invalid value.
            LatestRadioTechnology = ie;
        }
        
        private void OnEvdoRevision(EvdoRevision ie)
        {
            if (ie.IsNotNullAndInContext())
            {
                // Only an in-context revision equal to Unsupported emits out of context. Every
                // other revision is just stored.
                if (ie.Value == EvdoRevisionValue.Unsupported)
                {
                    CreateOutOfContext(ie.UtcTime);
                }
            }

            // Like the radio technology, the revision is stored even when it is out of context.
            LatestEvdoRevision = ie;
        }

        private void OnCdmaNeighborSetChannelPilotPn(InternalCdmaNeighborSetChannelPilotPn ie)
        {
            if (!ie.IsNotNullAndInContext())
            {
                // An out-of-context neighbor set emits out of context now. Because it is still
                // stored below, later CreateFromDictionary calls also go out of context until an
                // in-context set arrives.
                CreateOutOfContext(ie.UtcTime);
            }

            LatestInternalCdmaNeighborSetChannelPilotPn = ie;
        }
        
        private void OnCdmaRfChannel(CdmaRfChannel ie)
        {
            // An invalid channel is dropped and the previous value is kept. The same holds for the
            // AT-state, band-class and phone-state handlers below, unlike the handlers above,
            // which store whatever arrives.
            if (ie.IsNotNullAndIsValid())
            {
                LatestCdmaRfChannel = ie;
            }
        }

        private void OnEvdoAtState(EvdoAtState ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                LatestEvdoAtState = ie;
            }
        }
        
        private void OnCdmaRfBandClass(CdmaRfBandClass ie)
        {
            if (ie.IsNotNullAndIsValid())
            {
                LatestCdmaRfBandClass = ie;
            }
        }

        private void OnCdmaPhoneState(CdmaPhoneState ie)
        {
            // LatestCdmaPhoneState and LatestCdmaRfChannel have protected setters, so derived
            // composers can also overwrite what these handlers stored.
            if (ie.IsNotNullAndIsValid())
            {
                LatestCdmaPhoneState = ie;
            }
        }
    }
}
