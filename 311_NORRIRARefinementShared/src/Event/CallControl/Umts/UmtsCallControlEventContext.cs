/*
 * Keeps per-call UMTS and GSM call-control state for one parent CallControlEventContext. It stores
 * the latest information elements, RRC state transitions, the RRC establishment cause, the
 * T300/N300/V300 values and a per-ARFCN record of whether GSM call reestablishment was allowed.
 * Reset restores only the per-call fields. The ARFCN table, CcStateSupported, the latest cell and
 * identity elements, and the RRC state and its derived flags all survive it. Radio technology is
 * read from the parent's LatestRadioTechnology, and it drives IsUtranService, InGsmService and the
 * reestablishment timeout.
 */
using System;
using System.Collections.Generic;
using System.Linq;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Domain.Refinement;
using NORRIRA.IdentityRepository;
using NORRIRA.InformationElement;
using NORRIRA.Refinement.InformationElement;
using NORRIRA.Refinement.Shared.Event.CallControl.Common;
using NORRIRA.Refinement.Utility;
using NORRIRA.Refinement.Utility.Event.CallControl;

namespace NORRIRA.Refinement.Shared.Event.CallControl.Umts
{
    internal sealed class UmtsCallControlEventContext
    {
        #region Private Fields
        /// <summary>
        /// CallReestablishmentTimeoutValue picks between these two constants: the GSM value when
        /// InGsmService is true, and the UMTS value in every other case, including an unknown
        /// technology.
        /// </summary>
        private const double GsmCallReestablishmentTimeout = 20000.0;
        private const double UmtsCallReestablishmentTimeout = 12000.0;
        /// <summary>
        /// Stays null until a decoded RrcConnectionRequest arrives, and Reset sets it back to null.
        /// While it is null, UpdateRrcEstablishmentCause cannot report a change.
        /// </summary>
        private EstablishmentCause? rrcEstablishmentCause = null;

        /// <summary>
        /// Keyed by BCCH ARFCN, with the last recorded allowed flag per carrier. Reset does not
        /// clear it, so entries build up over the context's lifetime and feed the majority fallback
        /// in GetGsmCallReestablishmentAllowed.
        /// </summary>
        private readonly Dictionary<NORRIRA.Business.GsmArfcn, bool> gsmCallReestablishmentAllowedTable;
        /// <summary>
        /// Supplies LatestRadioTechnology, which IsUtranService and InGsmService read on every
        /// access rather than caching.
        /// </summary>
        private readonly CallControlEventContext parentContext;
        private bool             ccStateSupported;
        private CallControlStateValue? currentCcState;
        private bool             umts;
        private CallBlockedType  blockType;
        /// <summary>
        /// t300, n300 and v300 hold only what callers assign; Reset restores them to 1000, 3 and 0.
        /// </summary>
        private int              t300;
        private int              n300;
        private int              v300;
        private WcdmaActiveSetUarfcnDownlink latestWcdmaActiveSetUarfcnDownlink;
        private WcdmaActiveSetScramblingCode latestWcdmaActiveSetScramblingCode;
        private GsmServingBsic   latestGsmServingBsic;
        private InternalGsmServingCellIdentity latestInternalGsmServingCellIdentity;
        private InternalCdmaCallInitiation latestInternalCdmaCallInitiation;
        private GsmArfcnBcch     latestGsmArfcnBcch;
        private EpsAttachType    latestEpsAttachType;
        private MessageToThisMs  latestMessageToThisMs;
        private CcCause          latestCcCause;
        private InternalUtranRnti latestInternalUtranRnti;
        private MmCause          latestMmCause;
        private GsmRrCause       latestGsmRrCause;
        private EmmCause         latestEmmCause;
        private bool             activeStateReached;
        private bool             isEmergencyCall;
        private RrcState         latestRrcState;
        private bool             rrcStateLeavingCellDch;
        private bool             rrcStateGoingIdle;
        private UtcTime          cmServiceRequestTimestamp;
        #endregion

        /// <summary>
        /// The table starts empty, so until UpdateGsmCallReestablishmentAllowed is called,
        /// GetGsmCallReestablishmentAllowed returns false for any carrier (0 allowed is not greater
        /// than 0 not allowed).
        /// </summary>
        internal UmtsCallControlEventContext(CallControlEventContext parent)
        {
            gsmCallReestablishmentAllowedTable = new Dictionary<NORRIRA.Business.GsmArfcn, bool>();
            parentContext = parent;
        }

        #region Internal Methods

        /// <summary>
        /// Restores the per-call defaults between calls. Values from earlier calls, such as the
        /// latest serving cell elements, RRC state, CcStateSupported and the ARFCN table, are kept
        /// so they stay available to the next call.
        /// </summary>
        internal void Reset()
        {
            ActiveStateReached = false;
            BlockType = CallBlockedType.NoCallBlocking;
            Umts = false;
            T300 = 1000;
            N300 = 3;
            V300 = 0;
            RadioBearerSetupCompleteReceived = false;
            IsEmergencyCall = false;
            CmServiceRequestTimestamp = null;
            CurrentCcState = null;
            LatestGsmRrCause = null;
            LatestCcCause = null;
            LatestEmmCause = null;
            LatestMmCause = null;

            // Cleared through the field because no property exposes it. This makes the next
            // RrcConnectionRequest count as the first one and report no change.
            rrcEstablishmentCause = null;
        }

        /// <summary>
        /// Not touched by Reset, so once set it keeps its value across calls.
        /// </summary>
        internal Boolean CcStateSupported
        {
            get
            {
                return this.ccStateSupported;
            }
            set
            {
                this.ccStateSupported = value;
            }
        }

        internal CallControlStateValue? CurrentCcState
        {
            get
            {
                return this.currentCcState;
            }
            set
            {
                this.currentCcState = value;
            }
        }

        internal Boolean Umts
        {
            get
            {
                return this.umts;
            }
            set
            {
                this.umts = value;
            }
        }

        internal CallBlockedType BlockType
        {
            get
            {
                return this.blockType;
            }
            set
            {
                this.blockType = value;
            }
        }

        internal Int32 T300
        {
            get
            {
                return this.t300;
            }
            set
            {
                this.t300 = value;
            }
        }

        internal Int32 N300
        {
            get
            {
                return this.n300;
            }
            set
            {
                this.n300 = value;
            }
        }

        internal Int32 V300
        {
            get
            {
                return this.v300;
            }
            set
            {
                this.v300 = value;
            }
        }

        /// <summary>
        /// Auto-property that Reset sets back to false.
        /// </summary>
        internal Boolean RadioBearerSetupCompleteReceived { get; set; }

        internal WcdmaActiveSetUarfcnDownlink LatestWcdmaActiveSetUarfcnDownlink
        {
            get
            {
                return this.latestWcdmaActiveSetUarfcnDownlink;
            }
            set
            {
                this.latestWcdmaActiveSetUarfcnDownlink = value;
            }
        }

        internal WcdmaActiveSetScramblingCode LatestWcdmaActiveSetScramblingCode
        {
            get
            {
                return this.latestWcdmaActiveSetScramblingCode;
            }
            set
            {
                this.latestWcdmaActiveSetScramblingCode = value;
            }
        }

        internal GsmServingBsic LatestGsmServingBsic
        {
            get
            {
                return this.latestGsmServingBsic;
            }
            set
            {
                this.latestGsmServingBsic = value;
            }
        }

        internal InternalGsmServingCellIdentity LatestInternalGsmServingCellIdentity
        {
            get
            {
                return this.latestInternalGsmServingCellIdentity;
            }
            set
            {
                this.latestInternalGsmServingCellIdentity = value;
            }
        }

        internal InternalCdmaCallInitiation LatestInternalCdmaCallInitiation
        {
            get
            {
                return this.latestInternalCdmaCallInitiation;
            }
            set
            {
                this.latestInternalCdmaCallInitiation = value;
            }
        }

        internal GsmArfcnBcch LatestGsmArfcnBcch
        {
            get
            {
                return this.latestGsmArfcnBcch;
            }
            set
            {
                this.latestGsmArfcnBcch = value;
            }
        }

        internal EpsAttachType LatestEpsAttachType
        {
            get
            {
                return this.latestEpsAttachType;
            }
            set
            {
                this.latestEpsAttachType = value;
            }
        }

        internal MessageToThisMs LatestMessageToThisMs
        {
            get
            {
                return this.latestMessageToThisMs;
            }
            set
            {
                this.latestMessageToThisMs = value;
            }
        }

        internal CcCause LatestCcCause
        {
            get
            {
                return this.latestCcCause;
            }
            set
            {
                this.latestCcCause = value;
            }
        }

        internal InternalUtranRnti LatestInternalUtranRnti
        {
            get
            {
                return this.latestInternalUtranRnti;
            }
            set 
            {
                this.latestInternalUtranRnti = value;
            }
        }
        internal MmCause LatestMmCause
        {
            get
            {
                return this.latestMmCause;
            }
            set
            {
                this.latestMmCause = value;
            }
        }

        internal GsmRrCause LatestGsmRrCause
        {
            get
            {
                return this.latestGsmRrCause;
            }
            set
            {
                this.latestGsmRrCause = value;
            }
        }

        internal EmmCause LatestEmmCause
        {
            get
            {
                return this.latestEmmCause;
            }
            set
            {
                this.latestEmmCause = value;
            }
        }

        internal Boolean ActiveStateReached
        {
            get
            {
                return this.activeStateReached;
            }
            set
            {
                this.activeStateReached = value;
            }
        }

        /// <summary>
        /// An unknown technology (null or out of context) counts as UTRAN service here. LTE counts
        /// as UTRAN too. So this is not the inverse of InGsmService: with no known technology, both
        /// this and the UMTS timeout apply, and InGsmService is false.
        /// </summary>
        internal Boolean IsUtranService
        {
            get
            {
                if (!parentContext.LatestRadioTechnology.IsNotNullAndInContext())
                {
                    return true;
                }
                return parentContext.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.UMTS
                    || parentContext.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.LTE;
            }
        }

        internal Boolean IsEmergencyCall
        {
            get
            {
                return this.isEmergencyCall;
            }
            set
            {
                this.isEmergencyCall = value;
            }
        }

        /// <summary>
        /// Returns true only when a cause was already stored and the newly decoded one differs from
        /// it. For example, stored X and incoming Y returns true and stores Y. The first request
        /// after Reset stores its cause and returns false. A message that fails to decode leaves
        /// the stored cause unchanged and returns false.
        /// </summary>
        internal Boolean UpdateRrcEstablishmentCause(RrcConnectionRequest msg)
        {
            Boolean rrcEstablishmentCauseChanged = false;
            if (msg.TryDecodeMessage())
            {
                var msgRrcEstablishmentCause = msg.establishmentCause;
                // A null stored cause means this is the first request since Reset, which is not
                // treated as a change.
                rrcEstablishmentCauseChanged = rrcEstablishmentCause.HasValue
                    ? rrcEstablishmentCause.Value != msgRrcEstablishmentCause
                    : false;
                rrcEstablishmentCause = msgRrcEstablishmentCause;
            }
            return rrcEstablishmentCauseChanged;
        }


        internal RrcState LatestRrcState
        {
            get
            {
                return this.latestRrcState;
            }
            set
            {
                this.latestRrcState = value;
            }
        }

        /// <summary>
        /// The setter is private, so only OnRrcStateChange updates this flag; it describes the most
        /// recent transition only.
        /// </summary>
        internal Boolean RrcStateLeavingCellDch
        {
            get
            {
                return this.rrcStateLeavingCellDch;
            }
            private set
            {
                this.rrcStateLeavingCellDch = value;
            }
        }

        /// <summary>
        /// Also set only by OnRrcStateChange, and it is overwritten on each state change.
        /// </summary>
        internal Boolean RrcStateGoingIdle
        {
            get
            {
                return this.rrcStateGoingIdle;
            }
            private set
            {
                this.rrcStateGoingIdle = value;
            }
        }
        #endregion Internal Methods

        #region Internal Properties

        

        /// <summary>
        /// Example: a known GSM technology gives 20000.0, while UMTS, LTE or no known technology
        /// gives 12000.0.
        /// </summary>
        internal Double CallReestablishmentTimeoutValue
        {
            get { return this.InGsmService ? GsmCallReestablishmentTimeout : UmtsCallReestablishmentTimeout; }
        }

        internal Boolean InGsmService
        {
            get
            {
                // An unknown or out-of-context technology is never treated as GSM.
                if (!parentContext.LatestRadioTechnology.IsNotNullAndInContext())
                {
                    return false;
                }
                return this.parentContext.LatestRadioTechnology.Value == NORRIRA.IdentityRepository.RadioTechnology.GSM;
            }
        }
        #endregion Internal Properties

        #region Internal Methods

        /// <summary>
        /// Both flags must be computed before LatestRrcState is overwritten. If the assignment came
        /// first, previous and new would be the same element and GoingDisconnected would always
        /// return false.
        /// </summary>
        internal void OnRrcStateChange(RrcState ie)
        {
            this.RrcStateLeavingCellDch = GoingDisconnected(this.LatestRrcState, ie);
            this.RrcStateGoingIdle = GoingIdle(this.LatestRrcState, ie);
            this.LatestRrcState = ie;
        }

        /// <summary>
        /// When no BCCH ARFCN is known, the lookup uses GsmArfcn.InvalidValue, which only matches
        /// if a caller recorded that key.
        /// </summary>
        internal Boolean GetGsmCallReestablishmentAllowed()
        {
            var arfcn = this.LatestGsmArfcnBcch.IsNotNullAndInContext() ? this.LatestGsmArfcnBcch.Value : NORRIRA.Business.GsmArfcn.InvalidValue;
            bool allowed;
            // When the carrier has no entry, the answer is a majority vote over all recorded
            // carriers. For example, {a: true, b: true, c: false} gives 2 > 1, so true; {a: true,
            // b: false} gives 1 > 1, so false. Ties and an empty table both give false.
            if (!this.gsmCallReestablishmentAllowedTable.TryGetValue(arfcn, out allowed))
            {
                //Default is an accumulated value (how many arfcns allowed/not allowed)
                var notAllowedCount = this.gsmCallReestablishmentAllowedTable.Values.Count(element => !element);
                // Subtracting from the total saves a second pass over the values.
                var allowedCount = this.gsmCallReestablishmentAllowedTable.Values.Count - notAllowedCount;
                allowed = allowedCount > notAllowedCount;
            }
            return allowed;
        }

        /// <summary>
        /// Inserts or overwrites, so the last report for an ARFCN wins. Duplicate calls never
        /// throw.
        /// </summary>
        internal void UpdateGsmCallReestablishmentAllowed(bool allowed, NORRIRA.Business.GsmArfcn arfcn)
        {
            if (this.gsmCallReestablishmentAllowedTable.ContainsKey(arfcn))
            {
                this.gsmCallReestablishmentAllowedTable[arfcn] = allowed;
            }
            else
            {
                this.gsmCallReestablishmentAllowedTable.Add(arfcn, allowed);
            }
        }

        /// <summary>
        /// Null after Reset; set by callers when a CM service request is seen.
        /// </summary>
        internal UtcTime CmServiceRequestTimestamp
        {
            get
            {
                return this.cmServiceRequestTimestamp;
            }
            set
            {
                this.cmServiceRequestTimestamp = value;
            }
        }
        #endregion

        #region Private Methods

        /// <summary>
        /// Returns true for any transition into Idle where both states are known, including Idle to
        /// Idle, because the previous value is checked only for being present. With no known
        /// previous state, for example on the first change after construction, it returns false
        /// even if the new state is Idle.
        /// </summary>
        private static bool GoingIdle(RrcState previousState, RrcState newState)
        {
            if (previousState.IsNotNullAndInContext() && newState.IsNotNullAndInContext())
            {
                return newState.Value == RrcStateValue.Idle;
            }
            else
            {

                return false;
            }
        }

        /// <summary>
        /// Returns true when the previous state was Cell DCH and the new state is any other state,
        /// Idle included. Returns false when either state is null or out of context.
        /// </summary>
        private static bool GoingDisconnected(RrcState previousState, RrcState newState)
        {
            if (previousState.IsNotNullAndInContext() && newState.IsNotNullAndInContext())
            {
                // CellDch to Idle gives true, while CellDch to CellDch and any transition that
                // starts outside CellDch give false.
                return previousState.Value == RrcStateValue.CellDch
                    && newState.Value != RrcStateValue.CellDch;
            }
            else
            {
                return false;
            }
        }
        #endregion

    }
}
