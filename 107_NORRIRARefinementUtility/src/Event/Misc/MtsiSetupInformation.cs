/*
 * Holds a call setup time, an optional alternative setup time and an MtsiSessionInformation. It is
 * read from a ComplexEventContract and written back through Data, where the session is nested
 * under "Session". When reading, the contract constructor also accepts flat top-level call
 * direction and call id keys if the nested session looks empty. Writing emits only the nested
 * layout.
 */
using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.DataModel;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
	[Serializable]
	public class MtsiSetupInformation : BusinessEntity<MtsiSetupInformation>
	{
		#region Members
		/// <summary>
		/// CallDirectionKey and CallIdKey are only read, as the flat fallback in the contract
		/// constructor, and Data never writes them.
		/// </summary>
		private const string CallDirectionKey = "CallDirection";
		private const string CallSetupTimeKey = "CallSetupTime";
		private const string AlternativeCallSetupTimeKey = "AlternativeCallSetupTime";
		private const string CallIdKey = "CallId";
		private const string SessionKey = "Session";

		private Duration callSetupTime;
		private Duration alternativeCallSetupTime;
		private MtsiSessionInformation session;
		#endregion

		#region Constructor
		public MtsiSetupInformation(MtsiSessionInformation session, Duration setupTime = null, Duration alternativeSetupTime = null)
		{
			// Omitted times are stored as Duration.InvalidValue rather than null, and ToString
			// leaves out the alternative time when it equals that value.
			CallSetupTime = setupTime ?? Duration.InvalidValue;
			AlternativeCallSetupTime = alternativeSetupTime ?? Duration.InvalidValue;
			Session = session;
		}

		public MtsiSetupInformation(ComplexEventContract contract)
		{
			var data = contract.Data;
			CallSetupTime = data.GetDuration(CallSetupTimeKey);
			AlternativeCallSetupTime = data.GetDuration(AlternativeCallSetupTimeKey);
			var session = new MtsiSessionInformation(data.GetComplexEventData(SessionKey));
			// An InBound session with a null id is taken as an empty nested block, so the flat
			// keys are read instead. A real inbound session without an id also takes this path and
			// ends up with the flat values, or InBound and whatever GetString returns if those
			// keys are missing too.
			if (session.CallDirection == CallDirection.InBound && session.CallId == null)
				session = new MtsiSessionInformation(data.GetEnumValue(CallDirectionKey, CallDirection.InBound), data.GetString(CallIdKey));
			Session = session;
		}
		#endregion

		#region Properties
		public ComplexEventData Data
		{
			get
			{
				var data = new ComplexEventData();
				data.Add(CallSetupTimeKey, CallSetupTime);
				data.Add(AlternativeCallSetupTimeKey, AlternativeCallSetupTime);
				// Session must be set here, since its own Data supplies the nested block.
				data.Add(SessionKey, Session.Data);
				return data;
			}
		}

		public Duration CallSetupTime
		{
			get { return callSetupTime; }
			private set { callSetupTime = value; }
		}

		public Duration AlternativeCallSetupTime
		{
			get { return alternativeCallSetupTime; }
			private set { alternativeCallSetupTime = value; }
		}

		public MtsiSessionInformation Session
		{
			get { return session; }
			private set { session = value; }
		}
		#endregion

		#region Utilities
		public string ToString(DataModel.Unit unit)
		{
			var builder = new StringBuilder();
			// The main time is always written, even when it is InvalidValue. The result is "<time>
			// <unit> " followed by "(<alt> <unit>)" only when an alternative is set, so a trailing
			// space remains without one.
			builder.Append($"{CallSetupTime.ToString(unit, 1)} {unit.Name()}");
			builder.Append(" ");
			if (AlternativeCallSetupTime != null && AlternativeCallSetupTime != Duration.InvalidValue)
			{
				builder.Append("(");
				builder.Append($"{AlternativeCallSetupTime.ToString(unit, 1)} {unit.Name()}");
				builder.Append(")");
			}
			return builder.ToString();
		}

		public override int GetHashCode()
		{
			// Each part that is null adds 0 to the XOR, so the hash never dereferences a missing
			// value.
			var result1 = CallSetupTime != null ? CallSetupTime.GetHashCode() : 0;
			var result2 = AlternativeCallSetupTime != null ? AlternativeCallSetupTime.GetHashCode() : 0;
			var result3 = Session != null ? Session.GetHashCode() : 0;
			return result1 ^ result2 ^ result3;
		}
		#endregion

		#region IComparable Implements
		protected override int OnCompareTo(MtsiSetupInformation other)
		{
			int result = 0;

			if (other == null)
				result = 1;
			// Ordering compares setup time first, then alternative time, then session.
			if (result == 0)
				result = CompareHelper.CompareObject(CallSetupTime, other.CallSetupTime);
			if (result == 0)
				result = CompareHelper.CompareObject(AlternativeCallSetupTime, other.AlternativeCallSetupTime);
			if (result == 0)
				result = CompareHelper.CompareObject(Session, other.Session);
			return result;
		}
		#endregion
	}
}
