/*
 * Sets BaseMessage as the root of message identification and registers the Pinpoint Android
 * producer as the only supported item.
 */
using System;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
namespace NORRIRA.Decoder.Messages.Pinpoint
{
	public class MessageIdentificationDecoder : NORRIRA.Decoder.Framework.MessageIdentification.Decoder
	{
		protected override Type RootType
		{
			get
			{
				return typeof(BaseMessage);
			}
		}
		protected override void OnRegisterSupportedItems()
		{
			base.AddSupportedItem(ProducerIdentity.PinpointAndroid);
		}
		public MessageIdentificationDecoder()
		{
		}
	}
}
