/*
 * Holds the details of one dropped call: the drop type, the RR, MM and CC causes, the call
 * direction, domain, duration and index, and the serving-cell data for either GSM (BCCH ARFCN,
 * BSIC and the ServingPribenia cell identification) or WCDMA (UARFCN and active-set scrambling
 * codes). The explicit-value constructor starts the cell data at invalid or empty values, which
 * SetGsmChannelInformation or SetWcdmaChannelInformation can fill in later. The contract
 * constructor reads the same keys that the Data property writes, so an instance can be written and
 * read back. ToString builds a readable multi-line summary, and OnCompareTo orders instances field
 * by field.
 */
#region Using Directives

using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Linq;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

#endregion

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Every property has a private setter, so state changes only through the constructors and the
    /// two Set...ChannelInformation methods, apart from the contents of the exposed scrambling-code
    /// list.
    /// </summary>
    [Serializable()]
    public class CallDroppedInformation : BusinessEntity<CallDroppedInformation>
    {
        #region Fields

        /// <summary>
        /// These strings are the keys in ComplexEventData. The contract constructor and the Data
        /// property must use identical keys, or values written by one will not be found by the
        /// other.
        /// </summary>
        private const string ChannelReleaseKey = "ChannelRelease";
        /// <summary>
        /// This key stores a boolean flag, not the cell identification itself. The five keys that
        /// follow carry its parts.
        /// </summary>
        private const string ServingPribeniaKey = "ServingPribenia";
        private const string MobileCountryCodeKey = "MobileCountryCode";
        private const string MobileNetworkCodeKey = "MobileNetworkCode";
        private const string LocationAreaCodeKey = "LocationAreaCode";
        private const string RoutingAreaCodeKey = "RoutingAreaCode";
        private const string CellIdentityKey = "CellIdentity";
        private const string ServingBsicKey = "ServingBsic";
        private const string BcchArfcnKey = "BcchArfcn";
        private const string ActiveSetScramblingCodesKey = "ActiveSetScramblingCodes";
        private const string UarfcnKey = "Uarfcn";
        private const string DropTypeKey = "DropType";
        private const string RrCauseKey = "RrCause";
        private const string MmCauseKey = "MmCause";
        private const string CcCauseKey = "CcCause";
        private const string CallDirectionKey = "CallDirection";
        private const string CallDurationKey = "CallDuration";
        private const string CallDomainKey = "CallDomain";
        private const string CallIndexKey = "CallIndex";

        private bool _channelRelease;
        private GsmCellIdentification _servingPribenia;
        private GsmBsic _servingBsic;
        private GsmArfcn _bcchArfcn;
        /// <summary>
        /// Null is replaced with an empty list by the explicit-value constructor and by
        /// SetWcdmaChannelInformation. The contract constructor stores whatever
        /// GetScramblingCodeList returns.
        /// </summary>
        private List<ScramblingCode> _activeSetScramblingCodes;
        private Uarfcn _uarfcn;
        /// <summary>
        /// For the nullable enum fields, null means no value. ToString prints no line for them, and
        /// comparison goes through CompareNullable.
        /// </summary>
        private CallDroppedType? _dropType;
        private GsmRrCauseValue? _rrCause;
        private CcCauseValue? _ccCause;
        private MmCauseValue? _mmCause;
        private CallDirection? _callDirection;
        private Duration _callDuration;
        private CallDomainValue? _callDomain;
        /// <summary>
        /// Defaults to 0 when the contract data has no entry for it.
        /// </summary>
        private int _callIndex;
        #endregion Fields

        #region Constructors

        /// <summary>
        /// Cell-specific fields start at InvalidValue sentinels, an empty list and a default
        /// GsmCellIdentification, never null, so later readers of this instance need not guard
        /// them.
        /// </summary>
        public CallDroppedInformation(CallDomainValue? callDomain,
                                      CallDirection? callDirection, 
                                      CallDroppedType? dropType,
                                      GsmRrCauseValue? radioResourcesCause,
                                      CcCauseValue? callControlCause, 
                                      MmCauseValue? mobilityManagementCause,
                                      Duration callDuration,
                                      int callIndex,
                                      Boolean channelRelease = false)
        {
            DropType = dropType;
            RrCause = radioResourcesCause;
            CcCause = callControlCause;
            MmCause = mobilityManagementCause;
            // A null duration becomes Duration.InvalidValue. On this path that keeps the
            // non-null-checked IsValid call in AppendCallDuration from failing.
            CallDuration = callDuration ?? Duration.InvalidValue;
            ChannelRelease = channelRelease;
            CallIndex = callIndex;
            // Data writes the identification's parts only when it reports IsValid, so this default
            // instance is serialized only if it counts as valid.
            ServingPribenia = new GsmCellIdentification();
            ActiveSetScramblingCodes = new List<ScramblingCode>();
            BcchArfcn = GsmArfcn.InvalidValue;
            Uarfcn = Uarfcn.InvalidValue;
            ServingBsic = GsmBsic.InvalidValue;
            CallDomain = callDomain;
            CallDirection = callDirection;
        }

        // Written: the form 311's call control context makes a drop with when it knows no drop type or cause.
        public CallDroppedInformation(CallDomainValue? callDomain, CallDirection? callDirection, Duration callDuration, int callIndex)
            : this(callDomain, callDirection, null, null, null, null, callDuration, callIndex)
        {
        }

        /// <summary>
        /// Rebuilds an instance from the key-value data of a contract. A missing boolean reads as
        /// false and a missing call index as 0.
        /// </summary>
        public CallDroppedInformation(ComplexEventContract contract)
        {
            ComplexEventData data = contract.Data;

            ChannelRelease = data.GetBoolean(ChannelReleaseKey, false);

            // Data writes this flag only for a valid identification. When it is absent,
            // ServingPribenia stays null on this path, unlike in the other constructor, which is
            // why Data, ToString and GetHashCode check it for null.
            Boolean hasPribenia = data.GetBoolean(ServingPribeniaKey, false);
            if (hasPribenia)
            {
                // The five parts are looked up by their own keys and combined into one
                // GsmCellIdentification.
                MobileCountryCode galsaren = data.GetalvoZoCountryCode(MobileCountryCodeKey);
                MobileNetworkCode mnc = data.GetalvoZoNetworkCode(MobileNetworkCodeKey);
                LocationAreaCode lac = data.GetLocationAreaCode(LocationAreaCodeKey);
                RoutingAreaCode rac = data.GetRoutingAreaCode(RoutingAreaCodeKey);
                GsmCellIdentity gci = data.GetGsmCellIdentity(CellIdentityKey);
                ServingPribenia = new GsmCellIdentification(galsaren, mnc, lac, rac, gci);
            }

            ServingBsic = data.GetGsmBsic(ServingBsicKey);
            BcchArfcn = data.GetGsmArfcn(BcchArfcnKey);

            ActiveSetScramblingCodes = data.GetScramblingCodeList(ActiveSetScramblingCodesKey);
            Uarfcn = data.GetUarfcn(UarfcnKey);

            DropType = data.GetNullableEnumValue<CallDroppedType>(DropTypeKey);
            RrCause = data.GetNullableEnumValue<GsmRrCauseValue>(RrCauseKey);
            MmCause = data.GetNullableEnumValue<MmCauseValue>(MmCauseKey);
            CcCause = data.GetNullableEnumValue<CcCauseValue>(CcCauseKey);

            CallDirection = data.GetNullableEnumValue<CallDirection>(CallDirectionKey);

            CallDuration = data.GetDuration(CallDurationKey);

            CallDomain = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
            CallIndex = data.GetInt32(CallIndexKey, 0);
        }

        #endregion Constructors

        #region Web part methods

        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters",
            Justification = "Stupid warning, Why would I do that...")]
        public void SetWcdmaChannelInformation(Uarfcn uarfcn, List<ScramblingCode> activeSetScramblingCodes)
        {
            Uarfcn = uarfcn ?? Uarfcn.InvalidValue;
            ActiveSetScramblingCodes = activeSetScramblingCodes ?? new List<ScramblingCode>();
        }

        [SuppressMessage("Microsoft.Design", "CA1011:ConsiderPassingBaseTypesAsParameters",
            Justification = "Stupid warning, Why would I do that...")]
        public void SetGsmChannelInformation(GsmArfcn bcchArfcn, GsmBsic servingBsic, GsmCellIdentification servingPribenia)
        {
            BcchArfcn = bcchArfcn ?? GsmArfcn.InvalidValue;
            ServingBsic = servingBsic ?? GsmBsic.InvalidValue;
            ServingPribenia = servingPribenia ?? new GsmCellIdentification();
        }

        #endregion Web part methods

        #region Properties

        public bool ChannelRelease
        {
            get { return _channelRelease; }
            private set { _channelRelease = value; }
        }

        public GsmCellIdentification ServingPribenia
        {
            get { return _servingPribenia; }
            private set { _servingPribenia = value; }
        }

        public GsmBsic ServingBsic
        {
            get { return _servingBsic; }
            private set { _servingBsic = value; }
        }

        public GsmArfcn BcchArfcn
        {
            get { return _bcchArfcn; }
            private set { _bcchArfcn = value; }
        }

        /// <summary>
        /// The getter hands out the stored list itself, so callers can change its contents even
        /// though the setter is private.
        /// </summary>
        public List<ScramblingCode> ActiveSetScramblingCodes
        {
            get { return _activeSetScramblingCodes; }
            private set { _activeSetScramblingCodes = value; }
        }

        public Uarfcn Uarfcn
        {
            get { return _uarfcn; }
            private set { _uarfcn = value; }
        }

        public CallDroppedType? DropType
        {
            get { return _dropType; }
            private set { _dropType = value; }
        }

        public GsmRrCauseValue? RrCause
        {
            get { return _rrCause; }
            private set { _rrCause = value; }
        }

        public CcCauseValue? CcCause
        {
            get { return _ccCause; }
            private set { _ccCause = value; }
        }

        public MmCauseValue? MmCause
        {
            get { return _mmCause; }
            private set { _mmCause = value; }
        }

        public CallDirection? CallDirection
        {
            get { return _callDirection; }
            private set { _callDirection = value; }
        }

        public Duration CallDuration
        {
            get { return _callDuration; }
            private set { _callDuration = value; }
        }

        public CallDomainValue? CallDomain
        {
            get { return _callDomain; }
            private set { _callDomain = value; }
        }

        public int CallIndex
        {
            get { return _callIndex; }
            private set { _callIndex = value; }
        }

        #endregion Properties

        #region Public API

        /// <summary>
        /// Builds a new ComplexEventData on every read, so changing the returned object does not
        /// affect this instance.
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();

                data.Add(ChannelReleaseKey, ChannelRelease);

                // If the identification is null or invalid, neither the flag nor its parts are
                // written. A reader then gets the default false and leaves ServingPribenia null.
                Boolean validServingPribenia = ServingPribenia != null && ServingPribenia.IsValid;
                if (validServingPribenia)
                {
                    // This flag is always true here, because the block runs only when
                    // validServingPribenia holds.
                    data.Add(ServingPribeniaKey, validServingPribenia);
                    data.Add(MobileCountryCodeKey, ServingPribenia.MobileCountryCode);
                    data.Add(MobileNetworkCodeKey, ServingPribenia.MobileNetworkCode);
                    data.Add(LocationAreaCodeKey, ServingPribenia.LocationAreaCode);
                    data.Add(RoutingAreaCodeKey, ServingPribenia.RoutingAreaCode);
                    data.Add(CellIdentityKey, ServingPribenia.CellIdentity);
                }

                data.Add(ServingBsicKey, ServingBsic);
                data.Add(BcchArfcnKey, BcchArfcn);

                data.Add(ActiveSetScramblingCodesKey, ActiveSetScramblingCodes);
                data.Add(UarfcnKey, Uarfcn);

                // Nullable values are added as they are, including null. The reader recovers them
                // with GetNullableEnumValue.
                data.Add(DropTypeKey, DropType);
                data.Add(RrCauseKey, RrCause);
                data.Add(MmCauseKey, MmCause);
                data.Add(CcCauseKey, CcCause);

                data.Add(CallDirectionKey, CallDirection);

                data.Add(CallDurationKey, CallDuration);

                data.Add(CallDomainKey, CallDomain);
                data.Add(CallIndexKey, CallIndex);

                return data;
            }
        }

        /// <summary>
        /// Prints one line per known value in a fixed order: drop type, channel release, causes,
        /// duration, serving cell, direction, domain and index. Only the call index is always
        /// printed. For example, a drop with no type or causes, an invalid duration, no cell data,
        /// an Unspecified direction, no domain and index 3 prints only "Call Index: 3".
        /// </summary>
        public override string ToString()
        {
            StringBuilder sb = new StringBuilder();

            if (DropType != null)
            {
                sb.Append("Drop Type: ");
                // The cast unwraps the value that the check above found to be non-null.
                sb.AppendLine(ExtendsCallDroppedType.StringValue((CallDroppedType)DropType));
            }

            if (ChannelRelease)
            {
                sb.AppendLine("Channel Release: YES");
            }

            if (RrCause != null)
            {
                sb.Append("RR Cause: ");
                sb.AppendLine(ExtendsGsmRrCause.StringValue((GsmRrCauseValue)RrCause));
            }

            if (MmCause != null)
            {
                sb.Append("MM Cause: ");
                sb.AppendLine(ExtendsMmCause.StringValue((MmCauseValue) MmCause));
            }

            if (CcCause != null)
            {
                sb.Append("CC Cause: ");
                sb.AppendLine(ExtendsCcCause.StringValue((CcCauseValue)CcCause));
            }

            AppendCallDuration(sb);

            AppendServingCellInfo(sb);

            if (CallDirection != null)
            {
                // An Unspecified direction is left out just like a null one.
                if (CallDirection.Value != NORRIRA.Business.CallDirection.Unspecified)
                {
                    sb.Append("Direction: ");
                    sb.AppendLine(ExtendsCallDirection.StringValue((CallDirection)CallDirection));
                }
            }

            if (CallDomain != null)
            {
                sb.Append("Call Domain: ");
                sb.AppendLine(ExtendsCallDomainValue.StringValue((CallDomainValue)CallDomain));
            }

            sb.Append("Call Index: ");
            sb.AppendLine(CallIndex.ToString(CultureInfo.InvariantCulture));

            return sb.ToString();
        }

        /// <summary>
        /// The hash is the XOR of the field hashes. A null nullable enum contributes 0 through
        /// Nullable&lt;T&gt;.GetHashCode, and null reference fields are mapped to 0 explicitly.
        /// ChannelRelease takes part in neither this hash nor OnCompareTo.
        /// </summary>
        public override int GetHashCode()
        {
            int servingPribeniaHash = ServingPribenia == null ? 0 : ServingPribenia.GetHashCode();
            int bcchArfcnHash = BcchArfcn == null ? 0 : BcchArfcn.GetHashCode();
            int servingBsicHash = ServingBsic == null ? 0 : ServingBsic.GetHashCode();
            int activeSetScramblingCodesHash = ActiveSetScramblingCodes == null ? 0 : ActiveSetScramblingCodes.GetHashCode();
            int uarfcnHash = Uarfcn == null ? 0 : Uarfcn.GetHashCode();
            int ccCauseHash = CcCause.GetHashCode();
            int rrCauseHash = RrCause.GetHashCode();
            int mmCauseHash = MmCause.GetHashCode();
            int dropTypeHash = DropType.GetHashCode();
            int callDurationHash = CallDuration == null ? 0 : CallDuration.GetHashCode();

            return dropTypeHash ^ servingPribeniaHash ^ servingBsicHash ^
                    bcchArfcnHash ^ activeSetScramblingCodesHash ^ uarfcnHash ^
                    ccCauseHash ^ rrCauseHash ^ mmCauseHash ^ CallIndex.GetHashCode()
                    ^ CallDirection.GetHashCode() ^ CallDomain.GetHashCode() ^ callDurationHash;
        }

        #endregion Public API

        #region BusinessEntity abstract methods implementation

        /// <summary>
        /// The per-field comparisons are passed to ChainedCompareTo as lambdas, with drop type
        /// first and call index last. Reordering them changes which field ranks first in the
        /// ordering.
        /// </summary>
        protected override int OnCompareTo(CallDroppedInformation other)
        {
            return BusinessEntity.ChainedCompareTo(() => CompareHelper.CompareNullable(DropType, other.DropType),
               () => CompareHelper.CompareObject(CallDuration, other.CallDuration),
               () => CompareHelper.CompareObject(ServingPribenia, other.ServingPribenia),
               () => CompareHelper.CompareObject(ServingBsic, other.ServingBsic),
               () => CompareHelper.CompareObject(BcchArfcn, other.BcchArfcn),
               () => CompareHelper.CompareObject(Uarfcn, other.Uarfcn),
               () => CompareHelper.CompareNullable(CcCause, other.CcCause),
               () => CompareHelper.CompareNullable(MmCause, other.MmCause),
               () => CompareHelper.CompareNullable(RrCause, other.RrCause),
               () => ListComparer.CompareEnumerables(ActiveSetScramblingCodes, other.ActiveSetScramblingCodes),
               () => CompareHelper.CompareNullable(CallDirection, other.CallDirection),
               () => CompareHelper.CompareNullable(CallDomain, other.CallDomain),
               () => CallIndex.CompareTo(other.CallIndex));
        }

        #endregion BusinessEntity abstract methods implementation

        #region Private utility methods

        private void AppendCallDuration(StringBuilder sb)
        {
            // The duration is printed only if it is valid and converts to milliseconds.
            if (CallDuration.IsValid)
            {
                double? milliSsec = CallDuration.ToDouble(Unit.MilliSecond);
                if(milliSsec != null)
                {
                    sb.Append("Call Duration: ");
                    // The value is rounded to whole milliseconds with Math.Round's default to-even
                    // rule, so 1234.6 prints as "1235 ms" and 2.5 prints as "2 ms".
                    sb.AppendLine(String.Format(CultureInfo.InvariantCulture, "{0} ms", (int)Math.Round(milliSsec.Value)));
                }
            }
        }

        /// <summary>
        /// GSM data takes precedence. If the BCCH ARFCN has non-empty text, only the GSM lines are
        /// printed and the WCDMA data is ignored. Otherwise the WCDMA lines appear only when the
        /// active set has at least one code.
        /// </summary>
        private void AppendServingCellInfo(StringBuilder sb)
        {
            if (BcchArfcn != null && !String.IsNullOrEmpty(BcchArfcn.ToString()))
            {
                sb.Append("BCCH ARFCN: ");
                sb.AppendLine(BcchArfcn.ToString());

                // BSIC and PRIBENIA are reached only inside the ARFCN branch, so they are never
                // printed without an ARFCN line.
                if (ServingBsic != null)
                {
                    if (!String.IsNullOrEmpty(ServingBsic.ToString()))
                    {
                        sb.Append("Serving BSIC: ");
                        sb.AppendLine(ServingBsic.ToString());
                    }
                }

                if (ServingPribenia != null && !String.IsNullOrEmpty(ServingPribenia.ToString()))
                {
                    sb.Append("Serving PRIBENIA: ");
                    sb.AppendLine(ServingPribenia.ToString());
                }
            }
            else if ((ActiveSetScramblingCodes != null) && (ActiveSetScramblingCodes.Count > 0))
            {
                // The UARFCN is printed only inside the WCDMA branch, so it is not shown when the
                // active set is empty.
                if (Uarfcn != null)
                {
                    if (!String.IsNullOrEmpty(Uarfcn.ToString()))
                    {
                        sb.Append("Active set UARFCN: ");
                        sb.AppendLine(Uarfcn.ToString());
                    }
                }

                sb.Append("Active Set Scrambling Codes: ");

                // Every code except the last is followed by a space, and the last one is appended
                // alone, so codes A, B and C print as "A B C" with no trailing space. The Count >
                // 0 check above guarantees that Last has an element.
                foreach (ScramblingCode scramblingCode in ActiveSetScramblingCodes.Take(ActiveSetScramblingCodes.Count - 1))
                {
                    sb.Append(scramblingCode);
                    sb.Append(" ");
                }

                sb.Append(ActiveSetScramblingCodes.Last());
                sb.AppendLine();
            }
        }
        #endregion Private utility methods
    }
}
