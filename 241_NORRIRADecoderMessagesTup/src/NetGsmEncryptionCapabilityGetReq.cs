using System;
using System.Text;
using System.ComponentModel;

using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.Tup
{
	/// <summary>
	/// GSM encryption capability get request mesage
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.ID_NET_GSM_ENCRYPTION_CAPABILITY_GET_REQ)]
	[ParentMessage(new byte[] { 8, 6 }, typeof(GsmIframe))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NET_GSM_ENCRYPTION_CAPABILITY_GET_REQ")]
	public class NetGsmEncryptionCapabilityGetReq : GsmIframe
	{
		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="NetGsmEncryptionCapabilityGetReq"/> class.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Byte array with encoded message data</param>
		protected NetGsmEncryptionCapabilityGetReq(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion Constructors 

		#region Methods (4) 

		// Public Methods (2) 

		/// <summary>
		/// Decodes the message.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);

		}

		// Protected Static Methods (2) 

		/// <summary>
		/// Identifies the message.
		/// </summary>
		/// <param name="manager">The manager.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="data">The data.</param>
		/// <param name="context">The context.</param>
		/// <returns></returns>
		protected static NORRIRA.DataModel.Message IdentifyMessage(NORRIRA.Decoder.Framework.MessageIdentification.HierarchyManager manager, NORRIRA.DataModel.Cursor cursor, NORRIRA.DataModel.Frame data, NORRIRA.Decoder.Framework.MessageIdentification.MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmEncryptionCapabilityGetReq));

		}
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		/// <returns></returns>
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			return new NetGsmEncryptionCapabilityGetReq(identity, data);

		}

		#endregion Methods 

	}
}
