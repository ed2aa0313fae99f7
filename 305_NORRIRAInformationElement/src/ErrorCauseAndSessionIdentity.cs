using System;
using System.Globalization;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Implements the Information Element for Error Cause and Session Identity
	/// </summary>
	public sealed class ErrorCauseAndSessionIdentity : BusinessEntity<ErrorCauseAndSessionIdentity>
	{
		private const string ErrorCauseKey = "ErrorCause";
		private const string SessionIdentityKey = "SessionIdentity";
		private const string FixedDurationKey = "FixedDuration";
		private const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurementKey";

		private readonly ErrorCause errorCause;
		private readonly int sessionIdentity;
		private readonly Duration fixedDuration;

		/// <summary>
		/// Initialize new instance of ErrorCauseAndSessionIdentity
		/// </summary>
		/// <param name="errorCause">The error cause.</param>
		/// <param name="sessionIdentity">The session identity.</param>
		/// <param name="fixedDuration">The fixed time duration.</param>
		public ErrorCauseAndSessionIdentity(ErrorCause errorCause, int sessionIdentity, Duration fixedDuration = null)
		{
			this.errorCause = errorCause ?? new ErrorCause();
			this.sessionIdentity = sessionIdentity;
			this.fixedDuration = fixedDuration ?? Duration.InvalidValue;
		}

		/// <summary>
		/// Instantiate ErrorCauseAndSessionIdentity using ComplexEventContract
		/// </summary>
		/// <param name="contract">ComplexEventContract</param>
		public ErrorCauseAndSessionIdentity(ComplexEventContract contract)
		{
			ComplexEventData data = contract.Data;
			errorCause = data.GetErrorCause(ErrorCauseAndSessionIdentity.ErrorCauseKey);
			sessionIdentity = data.GetInt32(ErrorCauseAndSessionIdentity.SessionIdentityKey, 0);
			fixedDuration = data.GetDuration(ErrorCauseAndSessionIdentity.FixedDurationKey);
		}

		/// <summary>
		/// Gets the intact IE property values in a dictionary of key-value pairs form.
		/// </summary>
		public ComplexEventData Data
		{
			get
			{
				ComplexEventData data = new ComplexEventData();
				data.Add(ErrorCauseAndSessionIdentity.ErrorCauseKey, this.ErrorCause);
				data.Add(ErrorCauseAndSessionIdentity.SessionIdentityKey, this.SessionIdentity);
				data.Add(ErrorCauseAndSessionIdentity.FixedDurationKey, this.FixedDuration);
				data.Add(ErrorCauseAndSessionIdentity.IsTimeBasedMeasurementKey, this.IsTimeBasedMeasurement);
				return data;
			}
		}

		/// <summary>
		/// Gets String of instance
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();

			stringBuilder.Append("Error Cause ");
			stringBuilder.AppendLine(this.ErrorCause.ToString());
			stringBuilder.Append("Non-Fixed Duration ");
			stringBuilder.AppendLine(this.sessionIdentity.ToString(CultureInfo.InvariantCulture));
			if (this.FixedDuration.IsValid)
			{
				stringBuilder.Append("Fixed ");
				stringBuilder.AppendLine(string.Format(
					CultureInfo.InvariantCulture,
					"Duration: {0:F1} ms",
					this.FixedDuration.ToString(NORRIRA.DataModel.Unit.Milliseconds, 1)));
			}

			stringBuilder.Append("Non-Fixed ");
			stringBuilder.AppendLine(string.Format(
				CultureInfo.InvariantCulture,
				this.fixedDuration.IsValid ? "{0}" : "Null",
				"Duration"));

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Session Identity
		/// </summary>
		public int SessionIdentity
		{
			get { return this.sessionIdentity; }
		}

		/// <summary>
		/// Error Cause
		/// </summary>
		public ErrorCause ErrorCause
		{
			get { return this.errorCause; }
		}

		/// <summary>
		/// Fixed Duration
		/// </summary>
		public Duration FixedDuration
		{
			get
			{
				return this.fixedDuration;
			}
		}

		/// <summary>
		/// Gets value indicating whether it is time base measurement.
		/// </summary>
		public bool IsTimeBasedMeasurement
		{
			get
			{
				return this.fixedDuration.IsValid;
			}
		}

		/// <summary>
		/// Computes hash code.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			return this.errorCause.GetHashCode() ^ this.sessionIdentity.GetHashCode() ^ this.FixedDuration.GetHashCode() ^ this.IsTimeBasedMeasurement.GetHashCode();
		}

		/// <summary>
		/// Perform comparison logic on this instance of type ErrorCauseAndSessionIdentity against the other instance.
		/// </summary>
		/// <param name="other">The instance of type ErrorCauseAndSessionIdentity to compare to.</param>
		/// <returns>
		/// An integer whose value indicates the result of the comparison.
		/// A value &lt;0 denotes this instance is less than the other instance.
		/// A value 0 denotes this instance is the same as the other instance.
		/// A value &gt;0 denotes this instance is greater than the other instance.
		/// </returns>
		protected override int OnCompareTo(ErrorCauseAndSessionIdentity other)
		{
			return BusinessEntity.ChainedCompareTo(new Func<int>[] {
               () => this.errorCause.CompareTo(other.errorCause),
               () => this.sessionIdentity.CompareTo(other.sessionIdentity),
               () => this.FixedDuration.CompareTo(other.FixedDuration),
               () => this.IsTimeBasedMeasurement.CompareTo(other.IsTimeBasedMeasurement) })
;
		}
	}
}
