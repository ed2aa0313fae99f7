/*
 * Builds the POLQA stop-test request, operation 17, which has no payload. It is answered by either
 * a performed-measurement message or the stop-test response.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
	using System;
    using System.Collections.Generic;
    using IdentityRepository;

    [Serializable]
	[CLSCompliant(false)]
	public class PolqaStopRequest : BasePolqaRequest
	{
		public PolqaStopRequest(ushort contextId) : base(contextId, 17) { }

		public override IList<MessageIdentity> ResponseIdentities
		{
			get 
			{
				// A new list is built on each read, so callers may change it freely.
				var responseIdentities = new List<MessageIdentity>();
				responseIdentities.Add(MessageIdentity.OnDevice_Polqa_PolqaPerformedMeasurement);
				responseIdentities.Add(MessageIdentity.OnDevice_Polqa_PolqaStopTestResponse);
				return responseIdentities;
			}
		}
	}
}
