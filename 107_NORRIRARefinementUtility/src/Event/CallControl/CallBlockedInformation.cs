using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using global::NORRIRA.DataModel;

namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    /// <summary>
    /// Call block information
    /// </summary>
    [Serializable]
    public class CallBlockedInformation : BusinessEntity<CallBlockedInformation>
    {
        private const string BlockTypeKey = "BlockType";
        private const string PrintDurationKey = "PrintDuration";
        private const string DurationKey = "Duration";
        private const string CallDirectionKey = "CallDirection";
        private const string CcCauseKey = "CcCause";
        private const string RrCauseKey = "RrCause";
        private const string EmmCauseKey = "EmmCause";
        private const string CallDomainKey = "CallDomain";
        private const string CallIndexKey = "CallIndex";
        private readonly bool printDuration;

        /// <summary>
        /// Creates new instances of the CallBlockedInformation class
        /// </summary>
        /// <param name="blockType">Call block type value</param>
        /// <param name="duration">Block duration</param>
        /// <param name="callDirection">Call direction value</param>
        /// <param name="callDomain">Call domain value</param>
        /// <param name="callControlCause">Call control cause value</param>
        /// <param name="radioResourcesCause">Radio resources cause value</param>
        /// <param name="emmCause">EMM Short cause value</param>
        /// <param name="callIndex">Call Index</param>
        public CallBlockedInformation(CallBlockedType blockType, Duration duration, CallDirection? callDirection, CallDomainValue? callDomain, int callIndex,
            CcCauseValue? callControlCause = null, GsmRrCauseValue? radioResourcesCause = null, EmmCauseValue? emmCause = null)
        {
            BlockType = blockType;
            printDuration = (duration != null);
            Duration = duration ?? Duration.InvalidValue;
            CallDirection = callDirection;
            CallDomain = callDomain;
            CcCause = callControlCause;
            RrCause = radioResourcesCause;
            EmmCause = emmCause;
            CallIndex = callIndex;
        }

        /// <summary>
        /// Creates new instances of the CallBlockedInformation class
        /// </summary>
        /// <param name="contract">The specified ComplexEventContract</param>
        public CallBlockedInformation(ComplexEventContract contract)
        {
            ComplexEventData eventData = contract.Data;
            BlockType = eventData.GetEnumValue<CallBlockedType>(BlockTypeKey, CallBlockedType.Unknown);
            printDuration = eventData.GetBoolean(PrintDurationKey, false);
            Duration = eventData.GetDuration(DurationKey);
            CallDirection = eventData.GetNullableEnumValue<CallDirection>(CallDirectionKey);
            CcCause = eventData.GetNullableEnumValue<CcCauseValue>(CcCauseKey);
            RrCause = eventData.GetNullableEnumValue<GsmRrCauseValue>(RrCauseKey);
            EmmCause = eventData.GetNullableEnumValue<EmmCauseValue>(EmmCauseKey);
            CallIndex = eventData.GetInt32(CallIndexKey, 0);
            CallDomain = eventData.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
        }

        /// <summary>
        /// Gets the Data
        /// </summary>
        public ComplexEventData Data
        {
            get
            {
                var eventData = new ComplexEventData();
                eventData.Add(BlockTypeKey, BlockType);
                eventData.Add(PrintDurationKey, printDuration);
                eventData.Add(DurationKey, Duration);
                eventData.Add(CallDirectionKey, CallDirection);
                eventData.Add(CcCauseKey, CcCause);
                eventData.Add(RrCauseKey, RrCause);
                eventData.Add(EmmCauseKey, EmmCause);
                eventData.Add(CallIndexKey, CallIndex);
                eventData.Add(CallDomainKey, CallDomain);
                return eventData;
            }
        }

        /// <summary>
        /// Gets the call block type
        /// </summary>
        public CallBlockedType BlockType { get; private set; }

        /// <summary>
        /// Gets the call blocked duration
        /// </summary>
        public Duration Duration { get; private set; }

        /// <summary>
        /// Gets the call direction
        /// </summary>
        public CallDirection? CallDirection { get; private set; }

        /// <summary>
        /// Gets the call control cause
        /// </summary>
        public CcCauseValue? CcCause { get; private set; }

        /// <summary>
        /// Gets the radio resources cause
        /// </summary>
        public GsmRrCauseValue? RrCause { get; private set; }

        /// <summary>
        /// Gets the EMM Short cause
        /// </summary>
        public EmmCauseValue? EmmCause { get; private set; }

        /// <summary>
        /// Gets the call domain value
        /// </summary>
        public CallDomainValue? CallDomain { get; private set; }

        /// <summary>
        /// Current call index
        /// </summary>
        public int CallIndex { get; private set; }

        /// <summary>Returns a string that represents the current object.</summary>
        /// <returns>A string that represents the current object.</returns>
        public override string ToString()
        {
            var value = new StringBuilder();
            value.Append(NORRIRAResources.UseCaseGuiText);
            value.AppendLine(BlockType.StringValue());
            if (CcCause.HasValue)
            {
                value.Append(NORRIRAResources.UseCaseGuiCallControlCause);
                value.AppendLine(CcCause.Value.StringValue());
            }
            if (RrCause.HasValue)
            {
                value.AppendLine(NORRIRAResources.UseCaseGuiRadioResourceHeader);
                value.Append(NORRIRAResources.UseCaseGuiRadioResourceCause);
                value.AppendLine(RrCause.Value.StringValue());
            }
            if (printDuration)
            {
                var duration = Duration.ToDouble(Unit.Seconds);
                value.Append(NORRIRAResources.UseCaseGuiDuration);
                value.AppendLine(duration.HasValue ? string.Format(System.Globalization.CultureInfo.InvariantCulture, "{0} s", (int) Math.Round(duration.Value)) : CCToolStripMenuItem.CC);
            }
            if (CallDirection.HasValue && CallDirection != Business.CallDirection.UnknownCall)
            {
                value.Append(NORRIRAResources.UseCaseGuiCallDirection);
                value.AppendLine(CallDirection.Value.StringValue());
            }
            if (CallDomain.HasValue)
            {
                value.Append(NORRIRAResources.UseCaseGuiCallDomain);
                value.AppendLine(CallDomain.Value.StringValue());
            }

            value.Append(NORRIRAResources.UseCaseGuiCallIndex);
            value.AppendLine(CallIndex.ToString(CultureInfo.InvariantCulture));
            return value.ToString();
        }

        /// <summary>Returns the hash code for this instance.</summary>
        /// <returns>A 32-bit signed integer that is the hash code for this instance.</returns>
        public override int GetHashCode()
        {
            var durationHash = Duration == null ? 0 : Duration.GetHashCode();
            var shift = 0;
            return BlockType.GetHashCode() << shift++ ^ CcCause.GetHashCode() << shift++ ^ RrCause.GetHashCode() << shift++ ^
                   EmmCause.GetHashCode() << shift++ ^ durationHash << shift++ ^ CallDirection.GetHashCode() << shift++ ^
                   CallDomain.GetHashCode() << shift++ ^ CallIndex.GetHashCode() << shift;
        }

        /// <summary>
        /// Compare to other object by using business rules.
        /// </summary>
        /// <param name="other">Other object</param>
        /// <returns>An integer number indicating whether this instance precedes, follows, or appears in the same position as the value parameter in the sort order.</returns>
        protected override int OnCompareTo(CallBlockedInformation other)
        {
            return new Func<int>[]
                   {
                       () => BlockType.CompareTo(other.BlockType), () => CompareHelper.CompareObject(Duration, other.Duration), () => CompareHelper.CompareNullable(CallDirection, other.CallDirection), () => CompareHelper.CompareNullable(CcCause, other.CcCause), () => CompareHelper.CompareNullable(RrCause, other.RrCause), () => CompareHelper.CompareNullable(EmmCause, other.EmmCause), () => CompareHelper.CompareNullable(CallDomain, other.CallDomain),
                       () => CallIndex.CompareTo(other.CallIndex)
                   }.ChainedCompareTo();
        }
    }
}
