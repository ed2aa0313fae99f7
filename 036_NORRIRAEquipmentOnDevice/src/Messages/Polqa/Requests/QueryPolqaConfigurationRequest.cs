namespace NORRIRA.Equipment.OnDevice.Messages.Polqa.Requests
{
	using System;
    using System.Collections.Generic;
    using IdentityRepository;

    [Serializable]
	[CLSCompliant(false)]
	public class QueryPolqaConfigurationRequest : BasePolqaRequest
	{
		public override IList<MessageIdentity> ResponseIdentities
		{
			get
			{
				var responses = new List<MessageIdentity>();
				responses.Add(MessageIdentity.OnDevice_Polqa_QueryPolqaConfigurationResponse);
				responses.Add(MessageIdentity.OnDevice_Polqa_PolqaGenericResponse);
				return responses;
			}
		}
	}
}
