/*
 * Gives ReceivedTrigger values display text through a StringValue extension backed by a static
 * lookup table, and defines an immutable value that pairs a received trigger with a session
 * identity and a measurement-type flag. That value reads its fields from a ComplexEventContract
 * and writes them to ComplexEventData under the same three keys. ToString uses StringValue for the
 * trigger line, and GetHashCode and OnCompareTo both use all three fields.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;
namespace NORRIRA.InformationElement
{
#pragma warning disable 1591

	/// <summary>
	/// The static constructor fills the table once, before the first call to StringValue, and
	/// nothing shown changes the table after that.
	/// </summary>
	public static class ExtendsReceivedTriggerCauseValue
	{
		//===================================================================================================
		#region Fields
		//===================================================================================================

		static readonly Dictionary<ReceivedTrigger,string> ReceivedTriggerCauseValueStrings;
				
		#endregion

		//===================================================================================================
		#region Public Methods
		//===================================================================================================
		
		public static string StringValue(this ReceivedTrigger value){
			// For a trigger with no entry, TryGetValue leaves stringValue null, so the method
			// returns an empty string instead of throwing.
			string stringValue;
			ReceivedTriggerCauseValueStrings.TryGetValue(value,out stringValue);
			return stringValue??string.Empty;
		}

		#endregion

		//===================================================================================================
		#region Implementation
		//===================================================================================================

		static ExtendsReceivedTriggerCauseValue(){
			// Add throws on a duplicate key, so each trigger can appear only once; a trigger left
			// out of this list displays as empty text.
			ReceivedTriggerCauseValueStrings=new Dictionary<ReceivedTrigger,string>();
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.None,"None");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstPacket,"First Packet");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstHttpGet,"First HTTP GET");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstPacketAndFirstHttpGet,"First Packet and First HTTP GET");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstHttpPost,"First HTTP POST");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstPacketAndFirstAck,"First Packet and First ACK");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstPacketAndFirstHttpPost,"First Packet and Fist HTTP POST");
			ReceivedTriggerCauseValueStrings.Add(ReceivedTrigger.FirstAck,"First ACK");
		}

		#endregion
	}

	//=======================================================================================================
	#region Class ReceivedTriggerAndSessionIdentity
	//=======================================================================================================
	
	public sealed class ReceivedTriggerAndSessionIdentity:BusinessEntity<ReceivedTriggerAndSessionIdentity>{
		/// <summary>
		/// The key text is "ReceivedTrigger" even though the constant's name is plural; both the
		/// constructor and Data go through this constant.
		/// </summary>
		const string ReceivedTriggersKey="ReceivedTrigger";
		const string SessionIdentityKey="SessionIdentity";
		const string IsTimeBasedMeasurementKey="IsTimeBasedMeasurementKey";
		readonly ReceivedTrigger receivedTrigger;
		readonly int sessionIdentity;
		readonly bool isTimeBasedMeasurement;

		/// <summary>
		/// The trigger has no default here, unlike the other two parameters, so every caller must
		/// supply one.
		/// </summary>
		public ReceivedTriggerAndSessionIdentity(ReceivedTrigger receivedTrigger,int sessionIdentity=0,
		                                         bool isTimeBasedMeasurement=false){
			this.receivedTrigger=receivedTrigger;
			this.sessionIdentity=sessionIdentity;
			this.isTimeBasedMeasurement=isTimeBasedMeasurement;
		}
		
		public ReceivedTriggerAndSessionIdentity(NORRIRA.Refinement.Contract.ComplexEventContract contract){
			ComplexEventData content=contract.Data;
			// A missing trigger key gives null, which becomes None; session identity and flag
			// default to 0 and false.
			ReceivedTrigger? nullableReceivedTrigger=content.GetNullableEnumValue<ReceivedTrigger>(ReceivedTriggersKey);
			receivedTrigger=(nullableReceivedTrigger==null?ReceivedTrigger.None:nullableReceivedTrigger.Value);
			sessionIdentity=content.GetInt32(SessionIdentityKey,0);
			isTimeBasedMeasurement=content.GetBoolean(IsTimeBasedMeasurementKey,false);
		}
		
		public ComplexEventData Data{
			get{
				ComplexEventData data=new ComplexEventData();
				data.Add(ReceivedTriggersKey,ReceivedTrigger);
				data.Add(SessionIdentityKey,SessionIdentity);
				data.Add(IsTimeBasedMeasurementKey,IsTimeBasedMeasurement);
				return data;
			}
		}
		
		public override string ToString(){
			StringBuilder stringBuilder=new StringBuilder();
			// The trigger line is written only when the trigger is not None, with no leading
			// newline; FirstAck, session 3, time-based gives "First ACK", "Session Identity: 3",
			// "Measurement Type: Time Based". If a trigger has no table entry, this writes a bare
			// line break.
			if(receivedTrigger!=ReceivedTrigger.None){
				stringBuilder.AppendLine(receivedTrigger.StringValue());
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
		
		public ReceivedTrigger ReceivedTrigger{
			get{return receivedTrigger;}
		}
		
		public bool IsTimeBasedMeasurement{
			get{return isTimeBasedMeasurement;}
		}
		
		/// <summary>
		/// XOR of the three field hashes, so equal fields always give equal hashes.
		/// </summary>
		public override int GetHashCode(){
			return receivedTrigger.GetHashCode()
				^sessionIdentity.GetHashCode()
				^isTimeBasedMeasurement.GetHashCode();
		}
		
		protected override int OnCompareTo(ReceivedTriggerAndSessionIdentity other){
			// The order is trigger enum value, then session identity, then the flag, where false
			// sorts before true.
			return ChainedCompareTo(()=>receivedTrigger.CompareTo(other.receivedTrigger),
			                        ()=>sessionIdentity.CompareTo(other.sessionIdentity),
			                        ()=>isTimeBasedMeasurement.CompareTo(other.isTimeBasedMeasurement));
		}
	}
	
	#endregion
#pragma warning restore 1591
}
