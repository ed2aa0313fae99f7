using System;
using System.Globalization;
using System.Text;

using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.Utility;

namespace NORRIRA.InformationElement
{
	/// <summary>
	/// Implements the Information Element for IP Service Setup Time Value
	/// </summary>
	public class IpServiceSetupTimeValue : BusinessEntity<IpServiceSetupTimeValue>
	{
		private const string ServiceSetupTimeKey = "ServiceSetupTime";
		private const string MethodKey = "Method";
		private const string SessionIdentityKey = "SessionIdentity";
		private const string IsTimeBasedMeasurementKey = "IsTimeBasedMeasurementKey";

		private readonly Duration serviceSetupTime;
		private readonly KpiMethodValue? method;
		private readonly int sessionIdentity;
		private readonly bool isTimeBasedMeasurement;

		/// <summary>
		/// Initialize a new instance of IpServiceSetupTimeValue class
		/// </summary>
		/// <param name="serviceSetupTime">Service Setup Time</param>
		/// <param name="method">Service Setup Time Method</param>
		/// <param name="sessionIdentity">Session Identity</param>
		/// <param name="isTimeBasedMeasurement">Time based measurement</param>
		public IpServiceSetupTimeValue(Duration serviceSetupTime, KpiMethodValue method, int sessionIdentity, bool isTimeBasedMeasurement)
		{
			this.serviceSetupTime = serviceSetupTime;
			this.method = method;
			this.sessionIdentity = sessionIdentity;
			this.isTimeBasedMeasurement = isTimeBasedMeasurement;
		}

		/// <summary>
		/// Instantiate a new instance of IpServiceSetupTimeValue using ComplexEventContract
		/// </summary>
		/// <param name="contract">ComplexEventContract</param>
		public IpServiceSetupTimeValue(ComplexEventContract contract)
		{
			ComplexEventData data = contract.Data;
			serviceSetupTime = data.GetDuration(IpServiceSetupTimeValue.ServiceSetupTimeKey);
			method = data.GetNullableEnumValue<KpiMethodValue>(IpServiceSetupTimeValue.MethodKey);
			sessionIdentity = data.GetInt32(IpServiceSetupTimeValue.SessionIdentityKey, 0);
			isTimeBasedMeasurement = data.GetBoolean(IpServiceSetupTimeValue.IsTimeBasedMeasurementKey, false);
		}

		/// <summary>
		/// Gets the intact IE property values in a dictionary of key-value pairs form.
		/// </summary>
		public ComplexEventData Data
		{
			get
			{
				ComplexEventData data = new ComplexEventData();
				data.Add(IpServiceSetupTimeValue.ServiceSetupTimeKey, this.ServiceSetupTime);
				data.Add(IpServiceSetupTimeValue.MethodKey, this.Method);
				data.Add(IpServiceSetupTimeValue.SessionIdentityKey, this.SessionIdentity);
				data.Add(IpServiceSetupTimeValue.IsTimeBasedMeasurementKey, this.IsTimeBasedMeasurement);
				return data;
			}
		}

		/// <summary>
		/// Gets Service Setup Time
		/// </summary>
		public Duration ServiceSetupTime
		{
			get { return this.serviceSetupTime; }
		}

		/// <summary>
		/// Gets Service Setup Time Method
		/// </summary>
		public KpiMethodValue? Method
		{
			get { return this.method; }
		}


		/// <summary>
		/// Gets Session Identity
		/// </summary>
		public int SessionIdentity
		{
			get { return this.sessionIdentity; }
		}

		/// <summary>
		/// Gets boolean value indicating whether the service setup time is time base.
		/// </summary>
		public bool IsTimeBasedMeasurement
		{
			get
			{
				return this.isTimeBasedMeasurement;
			}
		}

		/// <summary>
		/// Gets String of instance
		/// </summary>
		/// <returns>String</returns>
		public override string ToString()
		{
			StringBuilder stringBuilder = new StringBuilder();

			double? serviceSetupTime = ServiceSetupTime.ToDouble(NORRIRA.DataModel.Unit.Milliseconds);

			if (this.method != null && serviceSetupTime != null)
			{
				stringBuilder.Append(this.method.Value.StringValue());
				stringBuilder.Append("Service Setup Time: ");
				stringBuilder.Append(serviceSetupTime.Value.ToString("F1", CultureInfo.InvariantCulture));
				stringBuilder.Append(" ");
				stringBuilder.AppendLine(NORRIRA.DataModel.Unit.Milliseconds.Name());
			}

			stringBuilder.Append("Non-Fixed Duration ");
			stringBuilder.AppendLine(this.sessionIdentity.ToString(CultureInfo.InvariantCulture));
			stringBuilder.Append("Non-Fixed ");
			stringBuilder.AppendLine(string.Format(
				CultureInfo.InvariantCulture,
				this.isTimeBasedMeasurement ? "{0}" : "Null",
				"Duration"));

			return stringBuilder.ToString();
		}

		/// <summary>
		/// Computes hash code.
		/// </summary>
		/// <returns>Hash code.</returns>
		public override int GetHashCode()
		{
			return this.serviceSetupTime.GetHashCode() ^ this.method.GetHashCode() ^ this.sessionIdentity.GetHashCode() ^
				this.isTimeBasedMeasurement.GetHashCode();
		}

		/// <summary>
		/// Perform comparison logic on this instance of type IpServiceSetupTimeValue against the other instance.
		/// </summary>
		/// <param name="other">The instance of type IpServiceSetupTimeValue to compare to.</param>
		/// <returns>
		/// An integer whose value indicates the result of the comparison.
		/// A value &lt;0 denotes this instance is less than the other instance.
		/// A value 0 denotes this instance is the same as the other instance.
		/// A value &gt;0 denotes this instance is greater than the other instance.
		/// </returns>
		protected override int OnCompareTo(IpServiceSetupTimeValue other)
		{
			return BusinessEntity.ChainedCompareTo(new Func<int>[] {
               () => this.serviceSetupTime.CompareTo(other.serviceSetupTime),
               () => this.sessionIdentity.CompareTo(other.sessionIdentity),
               () => CompareHelper.CompareNullable<KpiMethodValue>(this.method, other.method),
               () => this.isTimeBasedMeasurement.CompareTo(other.isTimeBasedMeasurement) })
;
		}
	}
}
