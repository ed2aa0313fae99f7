namespace NORRIRA.Equipment.OnDevice.Messages
{
	using System;
	using Data;
	using DataModel;
	using IdentityRepository;

	[Serializable]
	[CLSCompliant(false)]
	public class PayloadMessage : GenericMessage
	{
		private ByteArrayField payload;

		internal byte[] Payload
		{
			get { return payload.Value; }
		}
	}
}
