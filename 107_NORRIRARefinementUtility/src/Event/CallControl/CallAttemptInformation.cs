namespace NORRIRA.Refinement.Utility.Event.CallControl
{
    using System;
    using System.Globalization;
    using System.Text;
    using NORRIRA.Business;
    using NORRIRA.Refinement.Contract;

    /// <summary>
    /// CallAttempInformation class
    /// </summary>
    [Serializable]
    public class CallAttemptInformation : BusinessEntity<CallAttemptInformation>
    {
        /// <summary>
        /// Call Attempt Retry Cause Property Key
        /// </summary>
        private const string RetryCauseKey = "RetryCause";

        /// <summary>
        /// EMM Service Type Property Key
        /// </summary>
        private const string EmmServiceTypeKey = "EmmServiceType";

        /// <summary>
        /// Call Domain Property Key
        /// </summary>
        private const string CallDomainKey = "CallDomain";

        /// <summary>
        /// Call Direction Property Key
        /// </summary>
        private const string CallDirectionKey = "CallDirection";

        /// <summary>
        /// Call Index Property Key
        /// </summary>
        private const string CallIndexKey = "CallIndex";

        /// <summary>
        /// <see cref="RetryCause"/>
        /// </summary>
        private CallAttemptRetryCause? retryCause;

        /// <summary>
        /// <see cref="CallDirection"/>
        /// </summary>
        private CallDirection? callDirection;

        /// <summary>
        /// <see cref="CallDomain"/>
        /// </summary>
        private CallDomainValue? callDomain;

        /// <summary>
        /// <see cref="EmmServiceType"/>
        /// </summary>
        private EmmServiceTypeValue? emmServiceType;

        /// <summary>
        /// <see cref="CallIndex"/>
        /// </summary>
        private int callIndex;

        /// <summary>
        /// Initializes a new instance of the <see cref="CallAttemptInformation" /> class.
        /// </summary>
        /// <param name="callDomain">The call domain.</param>
        /// <param name="callDirection">The call direction.</param>
        /// <param name="callIndex">Index of the call.</param>
        public CallAttemptInformation(
            CallDomainValue? callDomain,
            CallDirection? callDirection,
            int callIndex)
        {
            this.RetryCause = null;
            this.EmmServiceType = null;
            this.CallDomain = callDomain;
            this.CallDirection = callDirection;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CallAttemptInformation" /> class.
        /// </summary>
        /// <param name="callDomain">The call domain.</param>
        /// <param name="retryCause">The retry cause.</param>
        /// <param name="callIndex">Index of the call.</param>
        public CallAttemptInformation(
            CallDomainValue? callDomain,
            CallAttemptRetryCause retryCause,
            int callIndex)
        {
            this.RetryCause = retryCause;
            this.CallDirection = null;
            this.EmmServiceType = null;
            this.CallDomain = callDomain;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CallAttemptInformation" /> class.
        /// </summary>
        /// <param name="callDomain">The call domain.</param>
        /// <param name="emmServiceType">Type of the EMM service.</param>
        /// <param name="callIndex">Index of the call.</param>
        public CallAttemptInformation(
            CallDomainValue? callDomain,
            EmmServiceTypeValue emmServiceType,
            int callIndex)
        {
            this.RetryCause = null;
            this.EmmServiceType = emmServiceType;
            this.CallDirection = null;
            this.CallDomain = callDomain;
            this.CallIndex = callIndex;
        }

        /// <summary>
        /// Initializes a new instance of the <see cref="CallAttemptInformation" /> class.
        /// </summary>
        /// <param name="contract">Complex event contract</param>
        public CallAttemptInformation(ComplexEventContract contract)
        {
            var data = contract.Data;
            this.EmmServiceType = data.GetNullableEnumValue<EmmServiceTypeValue>(EmmServiceTypeKey);
            this.RetryCause = data.GetNullableEnumValue<CallAttemptRetryCause>(RetryCauseKey);
            this.CallDomain = data.GetNullableEnumValue<CallDomainValue>(CallDomainKey);
            this.CallIndex = data.GetInt32(CallIndexKey, 0);
            this.CallDirection = data.GetNullableEnumValue<CallDirection>(CallDirectionKey);
        }

        /// <summary>
        /// Gets the retry cause.
        /// </summary>
        /// <value>The retry cause.</value>
        public CallAttemptRetryCause? RetryCause
        {
            get
            {
                return this.retryCause;
            }

            private set
            {
                this.retryCause = value;
            }
        }

        /// <summary>
        /// Gets the call direction.
        /// </summary>
        /// <value>The call direction.</value>
        public CallDirection? CallDirection
        {
            get
            {
                return this.callDirection;
            }

            private set
            {
                this.callDirection = value;
            }
        }

        /// <summary>
        /// Gets the call domain.
        /// </summary>
        /// <value>The call domain.</value>
        public CallDomainValue? CallDomain
        {
            get
            {
                return this.callDomain;
            }

            private set
            {
                this.callDomain = value;
            }
        }

        /// <summary>
        /// Gets the type of the EMM service.
        /// </summary>
        /// <value>The type of the EMM service.</value>
        public EmmServiceTypeValue? EmmServiceType
        {
            get
            {
                return this.emmServiceType;
            }

            private set
            {
                this.emmServiceType = value;
            }
        }

        /// <summary>
        /// Gets the index of the call.
        /// </summary>
        /// <value>The index of the call.</value>
        public int CallIndex
        {
            get
            {
                return this.callIndex;
            }

            private set
            {
                this.callIndex = value;
            }
        }

        /// <summary>
        /// Gets the data.
        /// </summary>
        /// <value>The data.</value>
        public ComplexEventData Data
        {
            get
            {
                ComplexEventData data = new ComplexEventData();
                data.Add(EmmServiceTypeKey, this.EmmServiceType);
                data.Add(RetryCauseKey, this.RetryCause);
                data.Add(CallDomainKey, this.CallDomain);
                data.Add(CallDirectionKey, this.CallDirection);
                data.Add(CallIndexKey, this.CallIndex);
                return data;
            }
        }

        /// <summary>
        /// Returns a <see cref="System.String" /> that represents this instance.
        /// </summary>
        /// <returns>
        /// A <see cref="System.String" /> that represents this instance.
        /// </returns>
        public override string ToString()
        {
            var builder = new StringBuilder();
            if (this.EmmServiceType.HasValue)
            {
                switch (this.EmmServiceType.Value)
                {
                    case EmmServiceTypeValue.MobileTerminatingCsFallbackOr1xCsFallback:
                        {
                            builder.AppendLine("Service Type: MT CS Fallback/1x CS Fallback");
                            break;
                        }

                    case EmmServiceTypeValue.MobileOriginatingCsFallbackEmergencyCallOr1xCsFallbackEmergencyCall:
                        {
                            builder.AppendLine("Service Type: MO CS Fallback Emergency Call/1x CS Fallback Emergency Call");
                            break;
                        }

                    case EmmServiceTypeValue.MobileOriginatingCsFallbackOr1xCsFallback:
                        {
                            builder.AppendLine("Service Type: MO CS Fallback/1x CS Fallback");
                            break;
                        }

                    default:
                        {
                            builder.AppendLine("Service Type: Unknown");
                            break;
                        }
                }
            }

            if (this.CallDomain.HasValue)
            {
                builder.Append("Domain: ");
                builder.AppendLine(this.CallDomain.Value.StringValue());
            }

            builder.Append("Call Id: ");
            builder.AppendLine(this.CallIndex.ToString(CultureInfo.InvariantCulture));
            return builder.ToString();
        }

        /// <summary>
        /// Returns a hash code for this instance.
        /// </summary>
        /// <returns>
        /// A hash code for this instance, suitable for use in hashing algorithms and data structures like a hash table. 
        /// </returns>
        public override int GetHashCode()
        {
            return this.RetryCause.GetHashCode() ^ this.EmmServiceType.GetHashCode() ^ this.CallDomain.GetHashCode() ^ this.CallDirection.GetHashCode() ^ this.CallIndex.GetHashCode();
        }

        /// <summary>
        /// Called when [compare to].
        /// </summary>
        /// <param name="other">The other.</param>
        /// <returns>
        /// System.Int32.
        /// </returns>
        protected override int OnCompareTo(CallAttemptInformation other)
        {
            int value = 0;

            if (other == null)
            {
                value = 1;
            }

            if (value == 0)
            {
                value = CompareHelper.CompareNullable(this.RetryCause, other.RetryCause);
            }

            if (value == 0)
            {
                value = CompareHelper.CompareNullable(this.EmmServiceType, other.EmmServiceType);
            }

            if (value == 0)
            {
                value = CompareHelper.CompareNullable(this.CallDomain, other.CallDomain);
            }

            if (value == 0)
            {
                value = CompareHelper.CompareNullable(this.CallDirection, other.CallDirection);
            }

            if (value == 0)
            {
                value = this.CallIndex.CompareTo(other.CallIndex);
            }

            return value;
        }
    }
}
