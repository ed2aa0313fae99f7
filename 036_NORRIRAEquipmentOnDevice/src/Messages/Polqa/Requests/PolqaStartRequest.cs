/*
 * Builds the POLQA start-test request, operation 16, which has no payload. It is answered by
 * either the start-test response or the generic POLQA response.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
	using System;
    using System.Collections.Generic;
    using IdentityRepository;

    [Serializable]
	[CLSCompliant(false)]
	public class PolqaStartRequest : BasePolqaRequest
	{
		public PolqaStartRequest(ushort contextId) : base(contextId, 16) { }

		public override IList<MessageIdentity> ResponseIdentities
		{
			get
			{
				// A new list is built on each read, so callers may change it freely.
				var responseIdentities = new List<MessageIdentity>();
				responseIdentities.Add(MessageIdentity.OnDevice_Polqa_PolqaGenericResponse);
				responseIdentities.Add(MessageIdentity.OnDevice_Polqa_PolqaStartTestResponse);
				return responseIdentities;
			}
		}
	}
}
