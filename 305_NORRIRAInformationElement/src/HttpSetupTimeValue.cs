using System;
using System.Globalization;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Implements the Information Element for Http Setup Time Value
	/// </summary>
	public sealed class HttpSetupTimeValue : BusinessEntity<HttpSetupTimeValue>
	{
		private const string DurationMethodAKey = "DurationMethodA";
		private const string DurationMethodBKey = "DurationMethodB";
		private const string SessionIdentityKey = "SessionIdentity";

		private readonly Duration durationMethodA;
		private readonly Duration durationMethodB;
		private readonly int sessionIdentity;

		/// <summary>
		/// Initialize a new instance of HttpSetupTime class
		/// </summary>
		/// <param name="durationMethodA">Duration Method A</param>
		/// <param name="durationMethodB">Duration Method B</param>
		/// <param name="sessionIdentity">Session Identity</param>
		public HttpSetupTimeValue(Duration durationMethodA, Duration durationMethodB, int sessionIdentity)
		{
			this.durationMethodA = durationMethodA ?? Duration.InvalidValue;
			this.durationMethodB = durationMethodB ?? Duration.InvalidValue;
			this.sessionIdentity = sessionIdentity;
		}

		/// <summary>
		/// Instantiate HttpSetupTimeValue using ComplexEventContract
		/// </summary>
		/// <param name="contract">ComplexEventContract</param>
		public HttpSetupTimeValue(ComplexEventContract contract)
		{
			ComplexEventData data = contract.Data;
			durationMethodA = data.GetDuration(HttpSetupTimeValue.DurationMethodAKey);
			durationMethodB = data.GetDuration(HttpSetupTimeValue.DurationMethodBKey);
			sessionIdentity = data.GetInt32(HttpSetupTimeValue.SessionIdentityKey, 0);
		}

		/// <summary>
		/// Gets the intact IE property values in a dictionary of key-value pairs form.
		/// </summary>
		public ComplexEventData Data
		{
			get
			{
				ComplexEventData data = new ComplexEventData();
				data.Add(HttpSetupTimeValue.DurationMethodAKey, this.DurationMethodA);
				data.Add(HttpSetupTimeValue.DurationMethodBKey, this.DurationMethodB);
				data.Add(HttpSetupTimeValue.SessionIdentityKey, this.SessionIdentity);
				return data;
			}
		}

		/// <summary>
		/// Session Identity
		/// </summary>
		public int SessionIdentity
		{
			get
			{
				return this.sessionIdentity;
			}
		}

		/// <summary>
		/// DurationMethodA
		/// </summary>
		public Duration DurationMethodA
		{
			get
			{
				return this.durationMethodA;
			}
		}

		/// <summary>
		/// DurationMethodB
		/// </summary>
		public Duration DurationMethodB
		{
			get
			{
				return this.durationMethodB;
			}
		}

		/// <summary>
		/// Computes hash code.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			return this.durationMethodA.GetHashCode() ^
				this.durationMethodB.GetHashCode() ^
				this.sessionIdentity.GetHashCode();
		}

		/// <summary>
		/// Gets String of instance
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();
			if (this.DurationMethodA.IsValid)
			{
				stringBuilder.Append("Method A Duration: ");
				stringBuilder.AppendLine(string.Format(
					CultureInfo.InvariantCulture,
					"{0} ms",
					this.DurationMethodA.ToDouble(NORRIRA.DataModel.Unit.Milliseconds)));
			}

			if (this.DurationMethodB.IsValid)
			{
				stringBuilder.Append("Method B Duration: ");
				stringBuilder.AppendLine(string.Format(
					CultureInfo.InvariantCulture,
					"{0} ms",
					this.DurationMethodB.ToDouble(NORRIRA.DataModel.Unit.Milliseconds)));
			}

			stringBuilder.Append("Non-Fixed Duration ");
			stringBuilder.AppendLine(this.SessionIdentity.ToString(CultureInfo.InvariantCulture));

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Perform comparison logic on this instance of type HttpSetupTimeValue against the other instance.
		/// </summary>
		/// <param name="other">The instance of type HttpSetupTimeValue to compare to.</param>
		/// <returns>
		/// An integer whose value indicates the result of the comparison.
		/// A value &lt;0 denotes this instance is less than the other instance.
		/// A value 0 denotes this instance is the same as the other instance.
		/// A value &gt;0 denotes this instance is greater than the other instance.
		/// </returns>
		protected override int OnCompareTo(HttpSetupTimeValue other)
		{
			return BusinessEntity.ChainedCompareTo(new Func<int>[] {
               () => this.durationMethodA.CompareTo(other.durationMethodA),
               () => this.durationMethodB.CompareTo(other.durationMethodB),
               () => this.sessionIdentity.CompareTo(other.sessionIdentity) })
;
		}
	}
}
