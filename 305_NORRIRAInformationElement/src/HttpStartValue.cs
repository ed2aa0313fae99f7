namespace NORRIRA.InformationElement
{
    using System;
    using System.Globalization;
    using System.Text;

    using NORRIRA.Business;
    using NORRIRA.DataModel;
    using NORRIRA.Refinement.Contract;

    /// <summary>Value for the HTTP start event.</summary>
    public sealed class HttpStartValue : BusinessEntity<HttpStartValue>
    {
        private const string UriKey = "URI";
        private const string BrowserKey = "Browser";
        private const string SessionIdentityKey = "SessionIdentity";
        private const string FixedDurationKey = "FixedDurationKey";
        private const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurementKey";

        private readonly Uri uri;
        private readonly string browser;
        private readonly int sessionIdentity;
        private readonly Duration fixedDuration;

        /// <summary>Returns the hash code for the true value of this instance.</summary>
        /// <returns>The hash code of this instance.</returns>
        public override int GetHashCode()
        {
            return (this.Uri == null ? 0 : this.Uri.GetHashCode())
                   ^ (this.browser == null ? 0 : this.browser.GetHashCode())
                   ^ this.SessionIdentity.GetHashCode()
                   ^ this.FixedDuration.GetHashCode()
                   ^ this.IsTimeBasedMeasurement.GetHashCode();
        }

        /// <summary>
        /// Initializes a new instance of the <c>HttpStartValue</c> class.
        /// </summary>
        /// <param name="uri">The absolute URI sent by the client or <c>null</c> if this was not available.</param>
        /// <param name="browser">The value of the User-Agent header sent by the client or <c>null</c> if this
        /// was not available.</param>
        /// <param name="sessionIdentity">The underlying string used to identify a session.</param>
        /// <param name="fixedDuration">
        /// An optional measurement specification; or null if the length of the measurement is not fixed and the event is
        /// used to mark the start of the transaction for which the time is to be measured.
        /// </param>
        public HttpStartValue(Uri uri, string browser, int sessionIdentity, Duration fixedDuration = null)
        {
            this.uri = uri;
            this.browser = browser;
            this.sessionIdentity = sessionIdentity;
            this.fixedDuration = fixedDuration ?? Duration.InvalidValue;
        }

        /// <summary>Initializes a new instance of the <c>HttpStartValue</c> class.</summary>
        /// <param name="contract">The <see cref="ComplexEventContract" />.</param>
        public HttpStartValue(ComplexEventContract contract)
        {
            var data = contract.Data;
            this.uri = data.GetUri(UriKey);
            this.fixedDuration = data.GetDuration(FixedDurationKey);
            this.sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
            this.browser = data.GetString(BrowserKey);
        }

        /// <summary>The <see cref="ComplexEventData" />.</summary>
        public ComplexEventData Data
        {
            get
            {
                var contractData = new ComplexEventData();
                contractData.Add(BrowserKey, this.Browser);
                contractData.Add(UriKey, this.Uri);
                contractData.Add(SessionIdentityKey, this.SessionIdentity);
                contractData.Add(FixedDurationKey, this.FixedDuration);
                contractData.Add(IsTimeBasedMeasurementKey, this.IsTimeBasedMeasurement);
                return contractData;
            }
        }

        /// <summary>Converts the value of this instance to its equivalent string representation.</summary>
        /// <returns>The string representation of the value of this instance.</returns>
        public override string ToString()
        {
            StringBuilder strBuilder = new StringBuilder();

            if (this.uri != null && !string.IsNullOrEmpty(this.uri.ToString()))
            {
                strBuilder.Append("|");
                strBuilder.AppendLine(this.Uri.ToString());
                strBuilder.Append("|");
                strBuilder.AppendLine(this.UriType.StringValue());
            }

            if (!string.IsNullOrEmpty(this.Browser))
            {
                strBuilder.Append("\n");
                strBuilder.AppendLine(this.Browser);
            }

            strBuilder.Append("|");
            strBuilder.AppendLine(this.SessionIdentity.ToString(CultureInfo.InvariantCulture));

            if (this.fixedDuration.IsValid)
            {
                strBuilder.Append("|");
                strBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "TransactionLength={0}", this.FixedDuration.ToString(Unit.Second, 1)));
            }

            strBuilder.Append("|");
            strBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, this.fixedDuration.IsValid ? "EndWhenRespond" : "EndWhenStarted"));

            return strBuilder.ToString();
        }

        /// <summary>Gets the absolute URI sent by the client.</summary>
        public Uri Uri
        {
            get
            {
                return this.uri;
            }
        }

        /// <summary>Gets the URI type by the client.</summary>
        public UriType UriType
        {
            get
            {
                if (this.uri == null)
                {
                    return UriType.Empty;
                }

                return this.uri.GetUriType();
            }
        }

        /// <summary>Gets the value of the User-Agent header sent by the client.</summary>
        public string Browser
        {
            get
            {
                return this.browser;
            }
        }

        /// <summary>Gets the session identity used to join together multiple network messages.</summary>
        public int SessionIdentity
        {
            get
            {
                return this.sessionIdentity;
            }
        }

        /// <summary>Gets the length of a fixed duration, or the end of the transaction will not be determined by length.</summary>
        public Duration FixedDuration
        {
            get
            {
                return this.fixedDuration;
            }
        }

        /// <summary>Gets a value indicating whether the transaction should be considered concluded when the response arrives.</summary>
        public bool IsTimeBasedMeasurement
        {
            get
            {
                return this.fixedDuration.IsValid;
            }
        }

        /// <summary>Called when this instance is to be compared to another instance of the same type.</summary>
        /// <param name="other">An instance to compare with this instance.</param>
        /// <returns>
        ///   <para>A value that indicates the relative order of the objects being compared. The return value has these meanings: Value Meaning Less than zero This instance is less than <paramref name="other">other</paramref>. Zero This instance is equal to <paramref name="other">other</paramref>. Greater than zero This instance is greater than <paramref name="other">other</paramref>.</para>
        /// </returns>
        protected override int OnCompareTo(HttpStartValue other)
        {
            if (other == null)
            {
                return 1;
            }

            Func<int>[] comparisons =
            {
                () => string.Compare(this.uri == null ? null : this.uri.AbsoluteUri, other.uri == null ? null : other.uri.AbsoluteUri, StringComparison.Ordinal),
                () => string.Compare(this.Browser, other.Browser, StringComparison.Ordinal),
                () => this.SessionIdentity.CompareTo(other.SessionIdentity),
                () => this.FixedDuration.CompareTo(other.FixedDuration),
                () => this.IsTimeBasedMeasurement.CompareTo(other.IsTimeBasedMeasurement)
            };

            return BusinessEntity.ChainedCompareTo(comparisons);
        }
    }
}
