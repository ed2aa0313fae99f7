/*
 * An immutable value pairing a URI with a session number and an optional fixed duration. The
 * duration also decides the measurement kind: when it is valid the measurement counts as time
 * based, otherwise as based on transfer size. Instances can be built directly or from a
 * ComplexEventContract, and Data writes them back into ComplexEventData under the key constants.
 * Ordering, hashing and text output all draw on the same fields.
 */
using System;
using System.Diagnostics.CodeAnalysis;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	public sealed class UriAndSessionIdentity : BusinessEntity<UriAndSessionIdentity>
	{
		/// <summary>
		/// Keys shared by the contract constructor and Data, so a renamed key has to change in both
		/// places for values to survive a round trip.
		/// </summary>
		private const string UriKey = "URI";
		private const string SessionIdentityKey = "SessionIdentity";
		private const string FixedDurationKey = "FixedDuration";
		/// <summary>
		/// Only Data writes this key; the contract constructor derives IsTimeBasedMeasurement from
		/// the fixed duration instead of reading it.
		/// </summary>
		private const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurementKey";
		private readonly Uri uri;
		private readonly int sessionIdentity;
		private readonly Duration fixedDuration;

		/// <summary>
		/// A null other sorts before this instance. Otherwise fields are compared in turn: the URI
		/// text ordinally, then the session number, the duration and the time-based flag, and the
		/// first difference decides the result.
		/// </summary>
		protected override int OnCompareTo(UriAndSessionIdentity other)
		{
			if (other == null)
			{
				return 1;
			}

			return BusinessEntity.ChainedCompareTo(()=>string.Compare(uri.AbsoluteUri, other.uri.AbsoluteUri, StringComparison.Ordinal),
				() => SessionIdentity.CompareTo(other.SessionIdentity),
				() => FixedDuration.CompareTo(other.FixedDuration),
				() => IsTimeBasedMeasurement.CompareTo(other.IsTimeBasedMeasurement));
		}

        [SuppressMessage("Microsoft.Usage", "CA2302:FlagServiceProviders", MessageId = "GetHashCode", Justification = "Method of informative purposes but currently not used at all")]
		public override int GetHashCode()
		{
			// Combines the four fields with XOR, so instances whose fields are all equal get equal
			// hash codes.
			return Uri.GetHashCode() ^ SessionIdentity.GetHashCode() ^ FixedDuration.GetHashCode() ^ 
				IsTimeBasedMeasurement.GetHashCode();
		}

		/// <summary>
		/// A missing duration becomes Duration.InvalidValue, so fixedDuration is never null and
		/// IsTimeBasedMeasurement is false for such an instance.
		/// </summary>
		public UriAndSessionIdentity(Uri uri, int sessionIdentity, Duration fixedDuration = null)
		{
			this.uri = uri;
			this.sessionIdentity = sessionIdentity;
			this.fixedDuration = fixedDuration ?? Duration.InvalidValue;
		}

		public UriAndSessionIdentity(ComplexEventContract contract)
		{
			ComplexEventData data = contract.Data;
			uri = data.GetUri(UriKey);
			sessionIdentity = data.GetInt32(SessionIdentityKey, 0);
			fixedDuration = data.GetDuration(FixedDurationKey);
		}

		/// <summary>
		/// Builds a new ComplexEventData on each read, holding four entries: URI, session number,
		/// duration and the time-based flag.
		/// </summary>
		public ComplexEventData Data
		{
			get
			{
				ComplexEventData contractData = new ComplexEventData();
				contractData.Add(UriKey, Uri);
				contractData.Add(SessionIdentityKey, SessionIdentity);
				contractData.Add(FixedDurationKey, FixedDuration);
				contractData.Add(IsTimeBasedMeasurementKey, IsTimeBasedMeasurement);
				return contractData;
			}
		}

		/// <summary>
		/// Lists each field on its own line. The URI line is left out when there is no URI or its
		/// text is empty, and the duration line appears only for a valid duration. For session 5
		/// with no duration, the text after any URI line is "SessionId: 5" followed by
		/// "DataTransferSizeBased".
		/// </summary>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (uri != null && !string.IsNullOrEmpty(uri.ToString()))
			{
				stringBuilder.Append("URI: ");
				stringBuilder.AppendLine(uri.ToString());
			}

			stringBuilder.Append("SessionId: ");
		    stringBuilder.AppendLine(SessionIdentity.ToString(CultureInfo.InvariantCulture));

            if (FixedDuration.IsValid)
            {
                stringBuilder.Append("FixedDuration: ");
                stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, "{0} s", FixedDuration.ToString(Unit.Second, 1)));
            }

			// The format string has no placeholders, so the chosen label is written as it is.
			stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture, fixedDuration.IsValid ? "TimeBased" : "DataTransferSizeBased"));

			return stringBuilder.ToString();
		}

		public Uri Uri
		{
			get { return uri; }
		}

		public UriType UriType
		{
			// Without a URI the type is Unspecified; otherwise it comes from GetUriType.
			get { return uri != null ? uri.GetUriType() : UriType.Unspecified; }
		}

		public int SessionIdentity
		{
			get { return sessionIdentity; }
		}

		public Duration FixedDuration
		{
			get { return fixedDuration; }
		}

		/// <summary>
		/// There is no separate flag: a valid fixed duration is what marks a measurement as time
		/// based.
		/// </summary>
		public bool IsTimeBasedMeasurement
		{
			get { return fixedDuration.IsValid; }
		}
	}
}
