/*
 * Holds the state shared by the handover detection state machine: the active state object, current
 * and previous GSM serving cell identifiers and channel type, target cell parameters, and
 * timestamps of handovers to and from EUTRAN. Incoming information elements reach the On...
 * methods, which move the current value into the previous slot before storing the new one, so
 * GenerateHandover can report the old and new ARFCN and BSIC to the event sink. State objects
 * receive this context in their hooks and switch states through SetCurrentState. Reset puts the
 * context back in the idle state; it runs at construction and when an equipment disconnect element
 * arrives in context.
 */
namespace NORRIRA.Refinement.Shared.Event.Handover
{
    using Business;
    using DataModel;
    using Domain.Refinement;
    using IdentityRepository;
    using NORRIRA.InformationElement;
    using Refinement.InformationElement;
    using NORRIRA.Refinement;
    using States;
    using Utility.Event.Handover;

    /// <summary>
    /// Represents the context for the handover detection.
    /// </summary>
    internal sealed class HandoverEventContext : BaseEventContext
    {
        private IHandoverEventSink eventSink;

        /// <summary>
        /// Starts as the idle singleton and is replaced only through SetCurrentState or Reset.
        /// </summary>
        private IHandoverState currentState;

        private UtcTime handoverFromEutranTimestamp;

        private NORRIRA.IdentityRepository.RadioTechnology? handoverFromEutranTarget;

        private UtcTime handoverToEutranTimestamp;

        private NORRIRA.IdentityRepository.RadioTechnology? handoverToEutranSource;

        private EutranHandoverInfo eutranHandoverInfo;

        /// <summary>
        /// Exposed as HandoverInitiatedTimestamp; Reset sets it to null.
        /// </summary>
        private UtcTime handoverEutranHoCommandInitiated;

        private bool eutranHandoverIsIntraFrequency;

        /// <summary>
        /// Reset sets this counter back to zero; nothing else here changes it.
        /// </summary>
        private int sysInfoCounter;

        private bool gsmIntraCellHandoverInProgress;

        private ushort tu3920;

        private ushort t304;

        private EpsServingCellDownlinkEarfcn epsServingCellDownlinkEarfcn;

        private EpsServingCellIdentity epsServingCellIdentity;

        private GsmNeighborArfcn gsmNeighborArfcn;

        private GsmNeighborBsic gsmNeighborBsic;

        private GsmArfcnBcch gsmArfcnBcch;

        /// <summary>
        /// The previous/current pairs below are filled only by the On... methods and
        /// UpdatePreviousServingCell, which is why their setters are private.
        /// </summary>
        private GsmArfcnBcch previousArfcnBcch;

        private GsmServingBsic previousServingCellBsic;

        private GsmServingBsic currentServingCellBsic;

        private NORRIRA.IdentityRepository.RadioTechnology radioTechnology;

        private Mode mode;

        private Uarfcn targetServingUarfcn;

        private ScramblingCode targetScramblingCode;

        private byte? targetCellParameterId;

        private GsmArfcn targetBcchArfcn;

        private GsmChannelType gsmChannelType;

        private GsmChannelType previousGsmChannelType;

        private bool srvccHandoverInProgress;

        /// <summary>
        /// Initializes a new instance of the <see cref="HandoverEventContext"/> class.
        /// </summary>
        /// <param name="eventSink">The event sink.</param>
        internal HandoverEventContext(IHandoverEventSink eventSink)
        {
            // Reset runs first so every handover field starts from its cleared value; it also
            // calls base.Reset().
            this.Reset();
            this.EventSink = eventSink;
            // Assigning the property directly puts the context in idle without calling any
            // LeavingState or EnteringState hook.
            this.CurrentState = HandoverStateIdle.Instance;
        }

        internal IHandoverEventSink EventSink
        {
            get
            {
                return this.eventSink;
            }

            private set
            {
                this.eventSink = value;
            }
        }

        internal IHandoverState CurrentState
        {
            get
            {
                return this.currentState;
            }

            private set
            {
                this.currentState = value;
            }
        }

        /// <summary>
        /// Switches the active state and, unless triggerStateChangeHandlers is false, calls
        /// LeavingState on the old state before the switch and EnteringState on the new state after
        /// it, both with this context and the triggering input. Because the comparison is by
        /// reference, asking for the state already active does nothing and fires no hooks.
        /// </summary>
        internal void SetCurrentState(IHandoverState newState, IIdentifiable input, bool triggerStateChangeHandlers = true)
        {
            if (this.CurrentState != newState)
            {
                if (triggerStateChangeHandlers)
                {
                    this.CurrentState.LeavingState(this, input);
                }

                this.CurrentState = newState;

                if (triggerStateChangeHandlers)
                {
                    this.CurrentState.EnteringState(this, input);
                }
            }
        }

        internal UtcTime HandoverFromEutranTimestamp
        {
            get { return this.handoverFromEutranTimestamp; }
            set { this.handoverFromEutranTimestamp = value; }
        }

        internal NORRIRA.IdentityRepository.RadioTechnology? HandoverFromEutranTarget
        {
            get { return this.handoverFromEutranTarget; }
            set { this.handoverFromEutranTarget = value; }
        }

        internal UtcTime HandoverToEutranTimestamp
        {
            get { return this.handoverToEutranTimestamp; }
            set { this.handoverToEutranTimestamp = value; }
        }

        internal NORRIRA.IdentityRepository.RadioTechnology? HandoverToEutranSource
        {
            get { return this.handoverToEutranSource; }
            set { this.handoverToEutranSource = value; }
        }

        internal EutranHandoverInfo EutranHandoverInformation
        {
            get { return this.eutranHandoverInfo; }
            set { this.eutranHandoverInfo = value; }
        }

        internal UtcTime HandoverInitiatedTimestamp
        {
            get { return this.handoverEutranHoCommandInitiated; }
            set { this.handoverEutranHoCommandInitiated = value; }
        }

        internal bool EutranHandoverIsIntraFrequency
        {
            get { return this.eutranHandoverIsIntraFrequency; }
            set { this.eutranHandoverIsIntraFrequency = value; }
        }

        internal int SysInfoCounter
        {
            get { return this.sysInfoCounter; }
            set { this.sysInfoCounter = value; }
        }

        internal bool GsmIntracellHandoverInProgress
        {
            get
            {
                return this.gsmIntraCellHandoverInProgress;
            }

            set
            {
                this.gsmIntraCellHandoverInProgress = value;
            }
        }

        internal ushort Tu3920
        {
            get
            {
                return this.tu3920;
            }

            set
            {
               this.tu3920 = value;
            }
        }

        internal ushort T304
        {
            get
            {
               return this.t304;
            }

            set
            {
               this.t304 = value;
            }
        }

        internal EpsServingCellDownlinkEarfcn CurrentEpsServingCellDownlinkEarfcn
        {
            get
            {
                return this.epsServingCellDownlinkEarfcn;
            }

            set
            {
                this.epsServingCellDownlinkEarfcn = value;
            }
        }

        internal EpsServingCellIdentity CurrentEpsServingCellIdentity
        {
            get
            {
                return this.epsServingCellIdentity;
            }

            set
            {
                this.epsServingCellIdentity = value;
            }
        }

        internal GsmNeighborArfcn CurrentGsmNeighborArfcn
        {
            get { return this.gsmNeighborArfcn; }
            set { this.gsmNeighborArfcn = value; }
        }

        internal GsmNeighborBsic CurrentGsmNeighborBsic
        {
            get { return this.gsmNeighborBsic; }
            set { this.gsmNeighborBsic = value; }
        }

        /// <summary>
        /// Only OnGsmArfcnBcch and Reset change this value.
        /// </summary>
        internal GsmArfcnBcch CurrentArfcnBcch
        {
            get { return this.gsmArfcnBcch; }
            private set { this.gsmArfcnBcch = value; }
        }

        internal GsmArfcnBcch PreviousArfcnBcch
        {
            get { return this.previousArfcnBcch; }
            private set { this.previousArfcnBcch = value; }
        }

        internal GsmServingBsic PreviousServingCellBsic
        {
            get { return this.previousServingCellBsic; }
            private set { this.previousServingCellBsic = value; }
        }

        internal GsmServingBsic CurrentServingCellBsic
        {
            get { return this.currentServingCellBsic; }
            private set { this.currentServingCellBsic = value; }
        }

        internal NORRIRA.IdentityRepository.RadioTechnology CurrentRadioTechnology
        {
            get { return this.radioTechnology; }
            private set { this.radioTechnology = value; }
        }

        internal Mode CurrentMode
        {
            get { return this.mode; }
            private set { this.mode = value; }
        }

        internal Uarfcn TargetServingUarfcn
        {
            get { return this.targetServingUarfcn; }
            set { this.targetServingUarfcn = value; }
        }

        internal ScramblingCode TargetServingScramblingCode
        {
            get { return this.targetScramblingCode; }
            set { this.targetScramblingCode = value; }
        }

        internal byte? TargetServingCellParameterId
        {
            get { return this.targetCellParameterId; }
            set { this.targetCellParameterId = value; }
        }

        internal GsmArfcn TargetBcchArfcn
        {
            get { return this.targetBcchArfcn; }
            set { this.targetBcchArfcn = value; }
        }

        internal GsmChannelType PreviousGsmChannelType
        {
            get { return this.previousGsmChannelType; }
            private set { this.previousGsmChannelType = value; }
        }

        internal GsmChannelType CurrentGsmChannelType
        {
            get { return this.gsmChannelType; }
            private set { this.gsmChannelType = value; }
        }

        /// <summary>
        /// False when the channel type element is null or not in context; otherwise true only for
        /// one of the speech channel types checked by GsmChannelTypeSpeech.
        /// </summary>
        internal bool CurrentGsmChannelTypeSpeech
        {
            get
            {
                return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.CurrentGsmChannelType) ? GsmChannelTypeSpeech(this.CurrentGsmChannelType.ChannelTypeValue) : false;
            }
        }

        /// <summary>
        /// Same test as CurrentGsmChannelTypeSpeech, applied to the channel type that was current
        /// before the last OnGsmChannelType call.
        /// </summary>
        internal bool PreviousGsmChannelTypeSpeech
        {
            get
            {
                return NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.PreviousGsmChannelType) ? GsmChannelTypeSpeech(this.PreviousGsmChannelType.ChannelTypeValue) : false;
            }
        }

        internal bool SrvccHandoverInProgress
        {
            get { return this.srvccHandoverInProgress; }
            set { this.srvccHandoverInProgress = value; }
        }

        /// <summary>
        /// Builds the handover report from the previous and current serving cell values. Any
        /// element that is null or not in context is replaced by InvalidValue, so after a single
        /// BSIC has been seen the old BSIC is reported as GsmBsic.InvalidValue.
        /// </summary>
        internal void GenerateHandover()
        {
            GsmBsic oldBsic = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.PreviousServingCellBsic) ? ((InformationElement<GsmServingBsic, GsmBsic>)this.PreviousServingCellBsic).Value : GsmBsic.InvalidValue;
            GsmBsic newBsic = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.CurrentServingCellBsic) ? ((InformationElement<GsmServingBsic, GsmBsic>)this.CurrentServingCellBsic).Value : GsmBsic.InvalidValue;
            GsmArfcn oldArfcn = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.PreviousArfcnBcch) ? ((InformationElement<GsmArfcnBcch, GsmArfcn>)this.PreviousArfcnBcch).Value : GsmArfcn.InvalidValue;
            GsmArfcn newArfcn = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(this.CurrentArfcnBcch) ? ((InformationElement<GsmArfcnBcch, GsmArfcn>)this.CurrentArfcnBcch).Value : GsmArfcn.InvalidValue;

            // The argument order is old ARFCN, old BSIC, new ARFCN, new BSIC.
            this.EventSink.GenerateHandover(new HandoverInformation(oldArfcn, oldBsic, newArfcn, newBsic));
        }

        /// <summary>
        /// Shifts current into previous before storing the new element; after receiving BSIC A and
        /// then B, previous holds A and current holds B. A null element is stored as current just
        /// the same.
        /// </summary>
        internal void OnGsmServingBsic(GsmServingBsic ie)
        {
            this.PreviousServingCellBsic = this.CurrentServingCellBsic;
            this.CurrentServingCellBsic = ie;
        }

        /// <summary>
        /// Same shift as OnGsmServingBsic, for the BCCH ARFCN; GenerateHandover reads both pairs.
        /// </summary>
        internal void OnGsmArfcnBcch(GsmArfcnBcch ie)
        {
            this.PreviousArfcnBcch = this.CurrentArfcnBcch;
            this.CurrentArfcnBcch = ie;
        }

        /// <summary>
        /// Same shift for the channel type, which feeds CurrentGsmChannelTypeSpeech and
        /// PreviousGsmChannelTypeSpeech.
        /// </summary>
        internal void OnGsmChannelType(GsmChannelType ie)
        {
            this.PreviousGsmChannelType = this.CurrentGsmChannelType;
            this.CurrentGsmChannelType = ie;
        }

        internal void OnRadioTechnology(NORRIRA.InformationElement.RadioTechnology ie)
        {
            // A null or out-of-context element sets the technology to the enum default rather than
            // leaving the last value.
            this.CurrentRadioTechnology = NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie) ? ((InformationElement<NORRIRA.InformationElement.RadioTechnology, NORRIRA.IdentityRepository.RadioTechnology>)ie).Value : default(NORRIRA.IdentityRepository.RadioTechnology);
        }

        internal void OnEquipmentDisconnect(EquipmentDisconnect ie)
        {
            // Only a disconnect element that is present and in context clears the context; a null
            // or out-of-context one is ignored.
            if (NORRIRA.Domain.Refinement.InformationElement.IsNotNullAndInContext(ie))
            {
                this.Reset();
            }
        }

        /// <summary>
        /// Stored as given, including null; Reset does not clear it.
        /// </summary>
        internal void OnMode(Mode ie)
        {
            this.CurrentMode = ie;
        }

        /// <summary>
        /// Copies the current BSIC into the previous slot unless the current BSIC carries the same
        /// UtcTime as the input, so a BSIC that arrived at the same instant as this input keeps the
        /// previous value it already displaced. When the current BSIC is null, previous becomes
        /// null as well.
        /// </summary>
        internal void UpdatePreviousServingCell(IIdentifiable input)
        {
            if (this.CurrentServingCellBsic == null || this.CurrentServingCellBsic.UtcTime != input.UtcTime)
            {
                this.PreviousServingCellBsic = this.CurrentServingCellBsic;
            }
        }

        /// <summary>
        /// Clears handover bookkeeping and the GSM serving cell pairs. Fields not set here, such as
        /// channel types, mode, timer values, EUTRAN handover information, the intra-frequency flag
        /// and the EPS and GSM neighbor elements, keep their values across a reset.
        /// </summary>
        internal override void Reset()
        {
            base.Reset();

            // Assigned directly, so no state hooks run during a reset.
            this.CurrentState = HandoverStateIdle.Instance;
            this.HandoverFromEutranTimestamp = null;
            this.HandoverFromEutranTarget = null;
            this.HandoverToEutranTimestamp = null;
            this.HandoverToEutranSource = null;
            this.HandoverInitiatedTimestamp = null;
            this.GsmIntracellHandoverInProgress = false;
            this.PreviousArfcnBcch = null;
            this.CurrentArfcnBcch = null;
            this.PreviousServingCellBsic = null;
            this.CurrentServingCellBsic = null;
            this.CurrentRadioTechnology = default(NORRIRA.IdentityRepository.RadioTechnology); 
            // Target cell fields use the types' InvalidValue rather than null, except the cell
            // parameter id, which is nullable.
            this.TargetServingUarfcn = Uarfcn.InvalidValue;
            this.TargetServingScramblingCode = ScramblingCode.InvalidValue;
            this.TargetServingCellParameterId = null;
            this.TargetBcchArfcn = GsmArfcn.InvalidValue;
            this.SrvccHandoverInProgress = false;
            this.SysInfoCounter = 0;
        }

        /// <summary>
        /// Returns true for exactly four channel types: full-rate TCH with SACCH, the combined
        /// full-rate and half-rate TCH with FACCH and SACCH, half-rate TCH with SACCH, and adaptive
        /// multi-rate full rate with SACCH. Every other value returns false.
        /// </summary>
        private static bool GsmChannelTypeSpeech(GsmChannelTypeValue channelType)
        {
            return channelType == GsmChannelTypeValue.FullRateTchFRPlusSacch
                    || channelType == GsmChannelTypeValue.FullRateTchFRPlusFacchFRHalfRateTchHRPlusSacch 
                    || channelType == GsmChannelTypeValue.HalfRateTchHRPlusSacch
                    || channelType == GsmChannelTypeValue.AdaptiveMultiRateFRPlusSacch;
        }
    }
}
