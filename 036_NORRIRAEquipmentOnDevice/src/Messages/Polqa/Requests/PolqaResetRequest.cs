/*
 * Builds the POLQA reset request, operation 1, which has no payload. Its possible responses are a
 * dedicated reset response or the generic POLQA response.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
	using System.Collections.Generic;
    using IdentityRepository;

    class PolqaResetRequest : BasePolqaRequest
	{
		private static readonly List<MessageIdentity> PossibleResponseIdentities;
		
		/// <summary>
		/// The list is built once and the property returns this same instance to every caller and
		/// every request.
		/// </summary>
		static PolqaResetRequest()
		{
			var possibleResponseIdentities = new List<MessageIdentity>();
			possibleResponseIdentities.Add(MessageIdentity.OnDevice_Polqa_PolqaResetResponse);
			possibleResponseIdentities.Add(MessageIdentity.OnDevice_Polqa_PolqaGenericResponse);
			PossibleResponseIdentities = possibleResponseIdentities;
		}

		public override IList<MessageIdentity> ResponseIdentities
		{
			get { return PossibleResponseIdentities; }
		}

		internal PolqaResetRequest(ushort contextId) : base(contextId, 1) { }
	}
}
