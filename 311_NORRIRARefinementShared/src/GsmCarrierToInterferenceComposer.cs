/*
 * Tracks the most recent GSM channel settings and downlink block vectors for a derived
 * carrier-to-interference composer. BaseComposerTask matches each incoming information element by
 * identity and passes it to a private handler, which stores it in a property. Derived classes read
 * those properties, together with the per-timeslot burst buffers and used-timeslot set made in the
 * constructor. Only one of the AMR or TCH block vectors is kept once a new in-context one arrives.
 */
using NORRIRA.DataModel;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.Composer;
using NORRIRA.Refinement.Utility.GsmCarrierToInterference;

namespace NORRIRA.Refinement.Shared
{
    /// <summary>
    /// Each of these nine dependency identities has a matching Receive in BaseComposerTask, so
    /// adding an input means changing both places.
    /// </summary>
    [ComposerDependency(InformationElementIdentity.GsmAmrBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmChannelMode)]
    [ComposerDependency(InformationElementIdentity.GsmSubChannelNumber)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingSequenceNumber)]
    [ComposerDependency(InformationElementIdentity.GsmHoppingList)]
    [ComposerDependency(InformationElementIdentity.GsmMaio)]
    [ComposerDependency(InformationElementIdentity.GsmArfcnTch)]
    [ComposerDependency(InformationElementIdentity.GsmTchBlockDownlinkVector)]
    [ComposerDependency(InformationElementIdentity.GsmTimeslot)]
    public abstract class GsmCarrierToInterferenceComposer : NORRIRA.InformationElement.GsmCarrierToInterferenceComposer
    {
        /// <summary>
        /// Each element field holds the latest element of its kind and keeps its default until a
        /// matching element arrives.
        /// </summary>
        BurstBuffersPerTimeslot burstBuffersPerTimeslot;
        UsedTimeslots usedTimeslot;
        GsmAmrBlockDownlinkVector amrBlockDownlinkVector;
        GsmTchBlockDownlinkVector tchBlockDownlinkVector;
        GsmTimeslot timeslot;
        GsmChannelMode channelMode;
        GsmHoppingList hoppingList;
        GsmHoppingSequenceNumber hoppingSequenceNumber;
        GsmMaio maio;
        GsmArfcnTch arfcnTch;
        GsmSubChannelNumber subChannelNumber;

        /// <summary>
        /// The buffers exist before any element arrives, so derived code can use them right away;
        /// the protected setters let a subclass replace them.
        /// </summary>
        protected GsmCarrierToInterferenceComposer()
        {
            BurstBuffersPerTimeslot = new BurstBuffersPerTimeslot();
            UsedTimeslots = new UsedTimeslots();
        }

        /// <summary>
        /// Each read builds a new Choice of nine Receive tasks. Each Receive checks the element's
        /// identity and type before calling its handler. The property is virtual so a subclass can
        /// return a different task.
        /// </summary>
        protected virtual IComposerTask BaseComposerTask
        {
            get
            {
                return ComposerTaskBuilder.Choice(
                    ComposerTaskBuilder.Receive<GsmAmrBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmAmrBlockDownlinkVector), OnGsmAmrBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<GsmTchBlockDownlinkVector>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTchBlockDownlinkVector), OnGsmTchBlockDownlinkVector),
                    ComposerTaskBuilder.Receive<GsmChannelMode>(ie => ie.IsInformationElement(InformationElementIdentity.GsmChannelMode), OnGsmChannelMode),
                    ComposerTaskBuilder.Receive<GsmTimeslot>(ie => ie.IsInformationElement(InformationElementIdentity.GsmTimeslot), OnGsmTimeslot),
                    ComposerTaskBuilder.Receive<GsmHoppingSequenceNumber>(ie => ie.IsInformationElement(InformationElementIdentity.GsmHoppingSequenceNumber), OnGsmHoppingSequenceNumber),
                    ComposerTaskBuilder.Receive<GsmHoppingList>(ie => ie.IsInformationElement(InformationElementIdentity.GsmHoppingList), OnGsmHoppingList),
                    ComposerTaskBuilder.Receive<GsmMaio>(ie => ie.IsInformationElement(InformationElementIdentity.GsmMaio), OnGsmMaio),
                    ComposerTaskBuilder.Receive<GsmArfcnTch>(ie => ie.IsInformationElement(InformationElementIdentity.GsmArfcnTch), OnGsmArfcnTch),
                    ComposerTaskBuilder.Receive<GsmSubChannelNumber>(ie => ie.IsInformationElement(InformationElementIdentity.GsmSubChannelNumber), OnGsmSubChannelNumber));
            }
        }

        /// <summary>
        /// Derived classes own the contents; this class only creates the initial instance.
        /// </summary>
        protected BurstBuffersPerTimeslot BurstBuffersPerTimeslot 
        { 
            get
            {
                return burstBuffersPerTimeslot; 
            } 
            set
            {
                burstBuffersPerTimeslot = value;
            }
        }

        protected UsedTimeslots UsedTimeslots
        {
            get 
            {
                return usedTimeslot;
            }
            set
            {
                usedTimeslot = value;
            }
        }

        protected GsmAmrBlockDownlinkVector AmrBlockDownlinkVector
        {
            get
            {
                return amrBlockDownlinkVector;
            }
            // The private setter lets only the handlers in this class update the value, while
            // derived classes get read-only access.
            private set
            {
                amrBlockDownlinkVector = value;
            }
        }

        protected GsmTchBlockDownlinkVector TchBlockDownlinkVector
        {
            get
            {
                return tchBlockDownlinkVector;
            }
            private set
            {
                tchBlockDownlinkVector = value;
            }
        }

        protected GsmTimeslot Timeslot
        {
            get
            {
                return timeslot;
            }
            private set
            {
                timeslot = value;
            }
        }

        protected GsmChannelMode ChannelMode
        {
            get
            {
                return channelMode;
            }
            private set
            {
                channelMode = value;
            }
        }

        protected GsmHoppingList HoppingList
        {
            get
            {
                return hoppingList;
            }
            private set
            {
                hoppingList = value;
            }
        }

        protected GsmHoppingSequenceNumber HoppingSequenceNumber
        {
            get
            {
                return hoppingSequenceNumber;
            }
            private set
            {
                hoppingSequenceNumber = value;
            }
        }

        protected GsmMaio Maio
        {
            get
            {
                return maio;
            }
            private set
            {
                maio = value;
            }
        }

        protected GsmArfcnTch ArfcnTch
        {
            get
            {
                return arfcnTch;
            }
            private set
            {
                arfcnTch = value;
            }
        }

        protected GsmSubChannelNumber SubChannelNumber
        {
            get
            {
                return subChannelNumber;
            }
            private set
            {
                subChannelNumber = value;
            }
        }

        /// <summary>
        /// Each handler overwrites the stored element whether or not it is in context, so the
        /// newest one always wins.
        /// </summary>
        private void OnGsmHoppingList(GsmHoppingList ie)
        {
            HoppingList = ie;
        }

        private void OnGsmTimeslot(GsmTimeslot ie)
        {
            Timeslot = ie;
        }

        private void OnGsmHoppingSequenceNumber(GsmHoppingSequenceNumber ie)
        {
            HoppingSequenceNumber = ie;
        }

        private void OnGsmMaio(GsmMaio ie)
        {
            Maio = ie;
        }

        private void OnGsmArfcnTch(GsmArfcnTch ie)
        {
            ArfcnTch = ie;
        }

        private void OnGsmChannelMode(GsmChannelMode ie)
        {
            ChannelMode = ie;
        }

        private void OnGsmSubChannelNumber(GsmSubChannelNumber ie)
        {
            SubChannelNumber = ie;
        }

        /// <summary>
        /// AMR and TCH block vectors exclude each other only when the new one is in context.
        /// Example: a TCH vector is stored and an in-context AMR vector arrives, so
        /// TchBlockDownlinkVector becomes null. If that AMR vector were out of context, both would
        /// stay set.
        /// </summary>
        private void OnGsmAmrBlockDownlinkVector(GsmAmrBlockDownlinkVector ie)
        {
            AmrBlockDownlinkVector = ie;
            if (ie.InContext)
            {
                TchBlockDownlinkVector = null;
            }
        }
        
        /// <summary>
        /// This mirrors the AMR handler: an in-context TCH vector clears the stored AMR vector.
        /// </summary>
        private void OnGsmTchBlockDownlinkVector(GsmTchBlockDownlinkVector ie)
        {
            TchBlockDownlinkVector = ie;
            if (ie.InContext)
            {
                AmrBlockDownlinkVector = null;                
            }
        }  
    }
}
