using System;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.LG
{
	/// <summary>
	/// This class implements the NORRIRA message LG LTE Connect Control Indication 2 and includes the decoding logic.
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("LTE UE Connect Control Indication 2")]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	[MessageAttribute((MessageIdentity)44268)]
	[ParentMessage(4629, typeof(LGMessageResponse))]
	[MessagePath("Debug;LG")]
	public class LGLteConnectControlIndication2 : LGMessageResponse
	{
		private IeConnectionResponse qy;

		public override bool Internal
		{
			get
			{
				return true;
			}
		}
		/// <summary>
		/// This method is used to identify the message.
		/// </summary>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(LGLteConnectControlIndication2));
		}
		/// <summary>
		/// This method creates the LGLteConnectControlIndication2 message.
		/// </summary>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new LGLteConnectControlIndication2(identity, data);
		}
		/// <summary>
		/// This is the constructor of the LGLteConnectControlIndication2 class.
		/// </summary>
		protected LGLteConnectControlIndication2(MessageIdentity identity, Frame data)
			: base(identity, data)
		{
		}
		/// <summary>
		/// Gets the Content
		/// </summary>
		public new IeConnectionResponse Content
		{
			get
			{
				return this.qy;
			}
			internal set
			{
				this.qy = value;
			}
		}
		/// <summary>
		/// Contains the message decode logic.
		/// </summary>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			IeConnectionResponse field_Content = new IeConnectionResponse();
			field_Content.Decode(frame, cursor, context);
			this.Content = field_Content;
		}
	}
}
