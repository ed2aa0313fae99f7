/*
 * Builds the POLQA configuration query. The device answers it with either the configuration
 * response or the generic POLQA response.
 */
namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
	using System;
    using System.Collections.Generic;
    using IdentityRepository;

    [Serializable]
	[CLSCompliant(false)]
	public class QueryPolqaConfigurationRequest : BasePolqaRequest
	{
		// It stood nowhere: the query has no payload (operation 0x13).
		public QueryPolqaConfigurationRequest(ushort contextId)
			: base(contextId, 0x13)
		{
		}

		public override IList<MessageIdentity> ResponseIdentities
		{
			get
			{
				// A new list is built on each read, so changes by one caller do not reach later
				// reads.
				var responses = new List<MessageIdentity>();
				responses.Add(MessageIdentity.OnDevice_Polqa_QueryPolqaConfigurationResponse);
				responses.Add(MessageIdentity.OnDevice_Polqa_PolqaGenericResponse);
				return responses;
			}
		}
	}
}
