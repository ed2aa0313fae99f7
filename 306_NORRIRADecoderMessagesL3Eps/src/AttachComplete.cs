using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.L3Eps
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("Attach Complete")]
	[Message((MessageIdentity)9539)]
	[ParentMessage(new byte[]
	{
		7,
		67
	}, typeof(EpsMmMessage))]
	public class AttachComplete : EpsMmMessage
	{
		private IeESMMessageContainer esmMessageContainerValue;

		public IeESMMessageContainer EsmMessageContainer
		{
			get
			{
				return this.esmMessageContainerValue;
			}
			internal set
			{
				this.esmMessageContainerValue = value;
			}
		}

		protected static DataModel.Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(AttachComplete));
		}

		protected static DataModel.Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new AttachComplete(identity, data);
		}

		protected AttachComplete(MessageIdentity identity, Frame data) : base(identity, data)
		{
		}

		protected override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeESMMessageContainer esmMessageContainer = new IeESMMessageContainer();
			esmMessageContainer.Decode(frame, cursor, context);
			this.EsmMessageContainer = esmMessageContainer;
		}
	}
}
