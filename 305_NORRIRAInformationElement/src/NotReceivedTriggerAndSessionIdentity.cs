/*
 * Immutable value that pairs a not-received trigger with a session identity and a measurement-type
 * flag, and round-trips through ComplexEventData under three fixed keys. The contract constructor
 * reads those keys back and falls back to None, 0 and false when a value is absent, while Data
 * writes them out under the same keys. ToString builds a multi-line summary, and GetHashCode and
 * OnCompareTo both use all three fields.
 */
using System;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
using NORRIRA.Refinement.InformationElement;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591
	public sealed class NotReceivedTriggerAndSessionIdentity:BusinessEntity<NotReceivedTriggerAndSessionIdentity>{
		/// <summary>
		/// The contract constructor and Data share these keys; if a key changes on one side only,
		/// the constructor misses the value Data wrote and uses its default.
		/// </summary>
		const string NotReceivedTriggerKey="NotReceivedTrigger";
		const string SessionIdentityKey="SessionIdentity";
		const string IsTimeBasedMeasurementKey="IsTimeBasedMeasurementKey";
		readonly NotReceivedTrigger notReceivedTrigger;
		readonly int sessionIdentity;
		readonly bool isTimeBasedMeasurement;

		/// <summary>
		/// Every parameter has a default, so a parameterless call gives None, 0 and false, the same
		/// values the contract constructor falls back to.
		/// </summary>
		public NotReceivedTriggerAndSessionIdentity(NotReceivedTrigger notReceivedTrigger=NotReceivedTrigger.None,int sessionIdentity=0,
		                                            bool isTimeBasedMeasurement=false){
			this.notReceivedTrigger=notReceivedTrigger;
			this.sessionIdentity=sessionIdentity;
			this.isTimeBasedMeasurement=isTimeBasedMeasurement;
		}

		public NotReceivedTriggerAndSessionIdentity(NORRIRA.Refinement.Contract.ComplexEventContract
		                                            contract){
			ComplexEventData content=contract.Data;
			// A missing trigger key gives null, which becomes None; the int and bool reads take
			// explicit defaults of 0 and false.
			NotReceivedTrigger? nullableNotReceivedTrigger=content.GetNullableEnumValue<NotReceivedTrigger>(NotReceivedTriggerKey);
			notReceivedTrigger=(nullableNotReceivedTrigger==null?NotReceivedTrigger.None:nullableNotReceivedTrigger.Value);
			sessionIdentity=content.GetInt32(SessionIdentityKey,0);
			isTimeBasedMeasurement=content.GetBoolean(IsTimeBasedMeasurementKey,false);
		}
		
		public ComplexEventData Data{
			get{
				ComplexEventData data=new ComplexEventData();
				data.Add(NotReceivedTriggerKey,NotReceivedTrigger);
				data.Add(SessionIdentityKey,SessionIdentity);
				data.Add(IsTimeBasedMeasurementKey,IsTimeBasedMeasurement);
				return data;
			}
		}
		public override string ToString(){
			StringBuilder stringBuilder=new StringBuilder();
			// The trigger line is written only when the trigger is not None and is preceded by a
			// newline, so such text starts with an empty line; with None, session 7 and not
			// time-based, the result is just "Session Identity: 7" and "Measurement Type: Active".
			if(notReceivedTrigger!=NotReceivedTrigger.None){
				stringBuilder.Append(Environment.NewLine);
				stringBuilder.AppendLine(notReceivedTrigger.StringValue());
			}
			stringBuilder.Append("Session Identity: ");
			stringBuilder.AppendLine(sessionIdentity.ToString(CultureInfo.InvariantCulture));
			stringBuilder.Append("Measurement Type: ");
			// The format string has no placeholders, so the chosen literal comes out unchanged.
			stringBuilder.AppendLine(string.Format(CultureInfo.InvariantCulture,isTimeBasedMeasurement?"Time Based":"Active"));
			return stringBuilder.ToString();
		}

		public int SessionIdentity{
			get{return sessionIdentity;}
		}
		
		public NotReceivedTrigger NotReceivedTrigger{
			get{return notReceivedTrigger;}
		}
		
		public bool IsTimeBasedMeasurement{
			get{
				return isTimeBasedMeasurement;
			}
		}

		public override int GetHashCode(){
			// XOR of the three field hashes, so instances whose fields are all equal always get
			// equal hashes.
			int hashCode=notReceivedTrigger.GetHashCode();
			hashCode^=sessionIdentity.GetHashCode();
			return hashCode^isTimeBasedMeasurement.GetHashCode();
		}
		
		protected override int OnCompareTo(NotReceivedTriggerAndSessionIdentity other){
			// The order is trigger enum value, then session identity, then the flag, where false
			// sorts before true.
			return ChainedCompareTo(()=>notReceivedTrigger.CompareTo(other.notReceivedTrigger),
			                        ()=>sessionIdentity.CompareTo(other.sessionIdentity),
			                        ()=>isTimeBasedMeasurement.CompareTo(other.isTimeBasedMeasurement));
		}
	}
#pragma warning restore 1591
}
