/*
 * Holds a call direction and a call id for a call session. It is built either from the two values
 * or from a ComplexEventData keyed "CallDirection" and "CallId". Data writes the same keys back,
 * so reading and writing round-trip. Ordering compares direction first and then id, and the hash
 * XORs the two.
 */
using System;
using System.Text;
using NORRIRA.Business;
using NORRIRA.Refinement.Contract;

namespace NORRIRA.Refinement.Utility.Event.Misc
{
	[Serializable]
	public class MtsiSessionInformation : BusinessEntity<MtsiSessionInformation>
	{
		#region Members
		private const string CallDirectionKey = "CallDirection";
		private const string CallIdKey = "CallId";

		private CallDirection callDirection;
		private string callId;
		#endregion

		#region Constructor
		public MtsiSessionInformation(CallDirection callDirection, string callId)
		{
			CallDirection = callDirection;
			CallId = callId;
		}

		public MtsiSessionInformation(ComplexEventData data)
		{
			// InBound is passed as the fallback direction. MtsiSetupInformation treats InBound
			// with a null id as a sign that the session block held no data.
			CallDirection = data.GetEnumValue(CallDirectionKey, CallDirection.InBound);
			CallId = data.GetString(CallIdKey);
		}
		#endregion
	
		#region Properties
		public ComplexEventData Data
		{
			get
			{
				var data = new ComplexEventData();
				data.Add(CallDirectionKey, CallDirection);
				data.Add(CallIdKey, CallId);
				return data;
			}
		}

		public CallDirection CallDirection
		{
			get { return callDirection; }
			private set { callDirection = value; }
		}

		public string CallId
		{
			get { return callId; }
			private set { callId = value; }
		}
		#endregion

		#region Utilities
		public override int GetHashCode()
		{
			var result1 = CallDirection.GetHashCode();
			// A null CallId hashes as 0, so a session without an id still gets a usable hash.
			var result2 = CallId == null ? 0 : CallId.GetHashCode();
			return result1 ^ result2;
		}
		#endregion

		#region IComparable Implements
		protected override int OnCompareTo(MtsiSessionInformation other)
		{
			int result = 0;

			// A null other ranks this instance after it with 1, and the later steps are skipped,
			// so other is never dereferenced.
			if (other == null)
				result = 1;
			if (result == 0)
				result = CallDirection.CompareTo(other.CallDirection);
			if (result == 0)
				result = CompareHelper.CompareObject(CallId, other.CallId);
			return result;
		}
		#endregion
	}
}
