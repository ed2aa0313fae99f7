/*
 * Wraps one HandoverFailureReason as a serializable business entity that round-trips through
 * ComplexEventData under the "Reason" key. The contract constructor reads the value and the Data
 * property writes it back. Hashing, ordering and the display text all come from that single
 * reason.
 */
using System;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Handover
{
	[Serializable]
	public class HandoverFailureInformation : BusinessEntity<HandoverFailureInformation>
	{
		private const string ReasonKey = "Reason";
		
		private HandoverFailureReason _Reason;
		
		public HandoverFailureInformation()
		{
			this.Reason = HandoverFailureReason.Unknown;
		}
		
		public HandoverFailureInformation(HandoverFailureReason reason)
		{
			this.Reason = reason;
		}
		
		public HandoverFailureInformation(ComplexEventContract contract)
		{
			var data = contract.Data;
			
			// Unknown is passed as the default for GetEnumValue to use when the Reason entry
			// yields no value.
			this.Reason = data.GetEnumValue<HandoverFailureReason>(ReasonKey, HandoverFailureReason.Unknown);
		}
		
		public ComplexEventData Data
		{
			get
			{
				var data = new ComplexEventData();
				data.Add(ReasonKey, this.Reason);
				return data;
			}
		}
		
		public HandoverFailureReason Reason
		{
			get
			{
				return this._Reason;
			}
			private set
			{
				this._Reason = value;
			}
		}
		
		public override string ToString()
		{
			var handoverFailureReason = string.Empty;
			
			// An Unknown reason is shown as an empty string, not as its table label "Unknown", so
			// an unset reason displays nothing.
			if (this.Reason != HandoverFailureReason.Unknown)
			{
				handoverFailureReason = this.Reason.StringValue();
			}
			return handoverFailureReason;
		}
		
		public override int GetHashCode()
		{
			return this.Reason.GetHashCode();
		}
		
		protected override int OnCompareTo(HandoverFailureInformation other)
		{
			return this.Reason.CompareTo(other.Reason);
		}
	}
}
