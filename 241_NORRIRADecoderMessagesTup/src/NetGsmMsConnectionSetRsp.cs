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
	/// MS connection set false/true response.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.ID_NET_GSM_MS_CONNECTION_SET_RSP)]
	[ParentMessage(new byte[] { 8, 151 }, typeof(GsmIframe))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NET_GSM_MS_CONNECTION_SET_RSP")]
	public class NetGsmMsConnectionSetRsp : GsmIframe
	{
		#region Attributes (1) 

		private IeGenericResponseResult genericResult;

		#endregion Attributes 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="NetGsmMsConnectionSetRsp"/> class.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Byte array with encoded message data</param>
		protected NetGsmMsConnectionSetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion Constructors 

		#region Properties (1) 

		/// <summary>
		/// Gets or sets the result.
		/// </summary>
		/// <value>
		/// The result.
		/// </value>
		public IeGenericResponseResult result
		{ 
			get { return this.genericResult; }
			internal set { this.genericResult = value; }
		}

		#endregion Properties 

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
			IeGenericResponseResult tmp_result = new IeGenericResponseResult();
			tmp_result.Decode(frame, cursor, context);
			this.result = tmp_result;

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmMsConnectionSetRsp));

		}
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		/// <returns></returns>
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			return new NetGsmMsConnectionSetRsp(identity, data);

		}

		#endregion Methods 

	}
}
