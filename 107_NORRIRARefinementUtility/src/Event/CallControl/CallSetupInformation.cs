/*
 * Holds the timing and classification of one call setup, and converts it to and from a keyed
 * ComplexEventData so it can travel inside a ComplexEventContract. One constructor takes the
 * values directly. The other reads them back from a contract using the same key strings that the
 * Data property writes, so the two must stay in step. ToString renders a short multi-line summary.
 * GetHashCode and OnCompareTo cover every stored field so instances can be hashed and ordered.
 */
namespace NORRIRA.Refinement.Utility.Event.CallControl {
    using System;
    using System.Text;
    using System.Globalization;

    using NORRIRA.Refinement.Contract;
    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.IdentityRepository;

    [Serializable]
    public class CallSetupInformation : BusinessEntity<CallSetupInformation> {
        /// <summary>
        /// These key texts are what stored event data is looked up by; renaming any of them stops
        /// data written under the old text from being read back.
        /// </summary>
        const string CallDirectionKey = "CallDirection";
        const string CallSetupTimeKey = "CallSetupTime";
        const string CallSetupServiceRequestTimeKey = "CallSetupServiceRequestTimeKey";
        const string UserPerceivedCallSetupTimeKey = "UserPerceivedCallSetupTime";
        const string CsfbCallRadioTechnologyKey = "CsfbCallRadioTechnology";
        const string CallDomainKey = "CallDomain";
        const string CallIndexKey = "CallIndex";

        /// <summary>
        /// csfbRat is optional and defaults to null, which makes ToString skip the technology
        /// prefix at the start of the summary.
        /// </summary>
        public CallSetupInformation(CallDirection callDirection,
            Duration setupTime,
            Duration userPerceivedSetupTime,
            Duration setupTimeServiceRequest,
            int callIndex,
            Nullable<CallDomainValue> callDomain,
            Nullable<RadioTechnology> csfbRat = default(Nullable<RadioTechnology>)) {
            this.CallDirection = callDirection;
            // A null duration is replaced by Duration.InvalidValue, so ToString can test IsValid
            // on these three properties without a separate null check.
            this.CallSetupTime = setupTime == null ? Duration.InvalidValue : setupTime;
            this.UserPerceivedCallSetupTime = userPerceivedSetupTime == null ? Duration.InvalidValue : userPerceivedSetupTime;
            this.CallSetupTimeServiceRequest = setupTimeServiceRequest == null ? Duration.InvalidValue : setupTimeServiceRequest;
            this.CsfbCallRadioTechnology = csfbRat;
            this.CallIndex = callIndex;
            this.CallDomain = callDomain;
        }

        public CallSetupInformation(ComplexEventContract contract) {
            ComplexEventData data = contract.Data;            
            // Missing values fall back to defaults: direction becomes Mobile_Originated and index
            // becomes 0, while domain and CSFB technology are read as nullable and may stay null.
            this.CallDirection = data.GetEnumValue<CallDirection>(CallDirectionKey, CallDirection.Mobile_Originated);
            this.CallSetupTime = data.GetDuration(CallSetupTimeKey);
            this.UserPerceivedCallSetupTime = data.GetDuration(UserPerceivedCallSetupTimeKey);
            this.CallSetupTimeServiceRequest = data.GetDuration(CallSetupServiceRequestTimeKey);

            this.CallDomain = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
            this.CsfbCallRadioTechnology = data.GetNullableEnumValue<RadioTechnology>(CsfbCallRadioTechnologyKey);
            this.CallIndex = data.GetInt32(CallIndexKey, 0);
        }

        public ComplexEventData Data {
            get {
                // A fresh ComplexEventData is built on every read, using the same keys the
                // contract constructor reads, so passing it back through that constructor restores
                // the same values.
                ComplexEventData data = new ComplexEventData();
                data.Add(CallSetupTimeKey, this.CallSetupTime);
                data.Add<CallDirection>(CallDirectionKey, this.CallDirection);
                data.Add(UserPerceivedCallSetupTimeKey, this.UserPerceivedCallSetupTime);
                data.Add(CallSetupServiceRequestTimeKey, this.CallSetupTimeServiceRequest);
                data.Add<CallDomainValue>(CallDomainKey, this.CallDomain);
                data.Add<RadioTechnology>(CsfbCallRadioTechnologyKey, this.CsfbCallRadioTechnology);
                data.Add(CallIndexKey, this.CallIndex);
                return data;
            }
        }

        public CallDirection CallDirection { get; private set; }
        public Duration CallSetupTime { get; private set; }
        public Duration CallSetupTimeServiceRequest { get; private set; }
        public Duration UserPerceivedCallSetupTime { get; private set; }
        public Nullable<RadioTechnology> CsfbCallRadioTechnology { get; private set; }
        public Nullable<CallDomainValue> CallDomain { get; private set; }
        public int CallIndex { get; private set; }

        public override string ToString() {
            StringBuilder builder = new StringBuilder();
            // With a CSFB technology set, the summary starts with LTE combined with that
            // technology's name, followed by a space.
            if (this.CsfbCallRadioTechnology != null) {
                RadioTechnology csfbRAT = (RadioTechnology)this.CsfbCallRadioTechnology;
                builder.Append(InterSystemEventTextHelper.GetCombinedTechnologyNames(RadioTechnology.LTE, csfbRAT));
                builder.Append(" ");
            }
            builder.Append(string.Format(CultureInfo.InvariantCulture, "({0})", ExtendsCallDirection.StringValue(this.CallDirection)));
            if (CallSetupTime.IsValid) {
                builder.Append(" Setup ");
                builder.Append("RF Duration: ");
                Nullable<double> callSetupTimeRFDurationInmSec = CallSetupTime.ToDouble(Unit.mSec);
                // Durations are shown as whole milliseconds, and Math.Round uses banker's
                // rounding: 119.6 ms prints as 120 mSec and 120.5 ms also prints as 120 mSec. A
                // valid duration that cannot convert to milliseconds prints N/A.
                builder.Append(callSetupTimeRFDurationInmSec.HasValue ? string.Format(CultureInfo.InvariantCulture, "{0:F0} mSec", (int)Math.Round(callSetupTimeRFDurationInmSec.Value)) : "N/A");
            }
            if (UserPerceivedCallSetupTime.IsValid) {
                builder.Append(" Setup ");
                builder.Append("UE Duration: ");
                Nullable<double> userDurationInmSec = UserPerceivedCallSetupTime.ToDouble(Unit.mSec);
                builder.Append(userDurationInmSec.HasValue ? string.Format(CultureInfo.InvariantCulture, "{0:F0} mSec", (int)Math.Round(userDurationInmSec.Value)) : "N/A");
            }
            if (builder.Length > 0) {
                builder.AppendLine();
            }
            // The CSMO line is written only when the duration is valid and also converts to
            // milliseconds; unlike the two lines above, there is no N/A fallback.
            if (CallSetupTimeServiceRequest.IsValid) {
                Nullable<double> callSetupTimeServiceRequest = CallSetupTimeServiceRequest.ToDouble(Unit.mSec);
                if (callSetupTimeServiceRequest.HasValue) {
                    builder.Append("CSMO ");
                    builder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0:F0} mSec", (int)Math.Round(callSetupTimeServiceRequest.Value)));
                }
            }

            // The domain is appended only when present and not NA; the call index is always
            // appended last, so every summary ends with it.
            if (this.CallDomain != null && this.CallDomain.Value != CallDomainValue.NA) {
                builder.Append(", ");
                builder.AppendLine(CallDomain.Value.StringValue());
            }
            builder.Append(", Call Index: ");
            builder.AppendLine(this.CallIndex.ToString(CultureInfo.InvariantCulture));

            return builder.ToString();
        }

        public override int GetHashCode() {
            // Each field's hash is combined with XOR; Nullable<T>.GetHashCode returns 0 when no
            // value is present, so a null CSFB technology or domain contributes nothing.
            int hash = this.CallSetupTime == null ? 0 : CallSetupTime.GetHashCode();
            int userPerceivedHash = this.UserPerceivedCallSetupTime == null ? 0 : this.UserPerceivedCallSetupTime.GetHashCode();
            int callSetupTimeServiceRequest = this.CallSetupTimeServiceRequest == null ? 0 : this.CallSetupTimeServiceRequest.GetHashCode();
            return hash ^ userPerceivedHash ^ callSetupTimeServiceRequest ^
                this.CsfbCallRadioTechnology.GetHashCode() ^
                this.CallDirection.GetHashCode() ^
                this.CallDomain.GetHashCode() ^
                this.CallIndex.GetHashCode();
        }

        protected override int OnCompareTo(CallSetupInformation other) {
            // Any instance sorts after null.
            if (other == null) {
                return 1;
            }
            // Fields are handed over in this order: direction, CSFB technology, setup time,
            // service-request time, user-perceived time, domain, index.
            return BusinessEntity.ChainedCompareTo(
                () => this.CallDirection.CompareTo(other.CallDirection),
                () => CompareHelper.CompareNullable(this.CsfbCallRadioTechnology, other.CsfbCallRadioTechnology),
                () => CompareHelper.CompareObject(this.CallSetupTime, other.CallSetupTime),
                () => CompareHelper.CompareObject(this.CallSetupTimeServiceRequest, other.CallSetupTimeServiceRequest),
                () => CompareHelper.CompareObject(this.UserPerceivedCallSetupTime, other.UserPerceivedCallSetupTime),
                () => CompareHelper.CompareNullable(this.CallDomain, other.CallDomain),
                () => this.CallIndex.CompareTo(other.CallIndex));
        }
    }
}
