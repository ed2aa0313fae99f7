namespace NORRIRA.Equipment.OnDevice.Messages
{
	using System;
	using NORRIRA.Core;
	using DataModel;
	using IdentityRepository;

	[Serializable]
	[CLSCompliant(false)]
	public class PayloadMessage : GenericMessage
	{
		private ByteArrayField payload;

		// It stood nowhere: the data link makes one of each message its framer extracts; the payload is what follows
		// the 13-byte header.
		internal PayloadMessage(Data messageData)
			: base(messageData.ToArray(), messageData.Count)
		{
			this.payload = new ByteArrayField(Math.Max(0, messageData.Count - SizeWithoutPayload()), this);
		}

		internal byte[] Payload
		{
			get { return payload.Value; }
		}
	}
}
