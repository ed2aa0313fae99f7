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
	/// Set TCH loop configuration request message.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.ID_NET_GSM_TCH_LOOP_SET_REQ)]
	[ParentMessage(new byte[] { 8, 9 }, typeof(GsmIframe))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NET_GSM_TCH_LOOP_SET_REQ")]
	public class NetGsmTchLoopSetReq : GsmIframe
	{
		#region Attributes (3) 

		private byte mod;
		private byte reserved;
		private byte loopValue;

		#endregion Attributes 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="NetGsmTchLoopSetReq"/> class.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Byte array with encoded message data</param>
		protected NetGsmTchLoopSetReq(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion Constructors 

		#region Properties (3) 

		/// <summary>
		/// Gets or sets the Mod.
		/// </summary>
		/// <value>
		/// The Mod.
		/// </value>
		public byte Mod
		{ 
			get { return this.mod; }
			internal set { this.mod = value; }
		}

		/// <summary>
		/// Gets or sets the Reserved.
		/// </summary>
		/// <value>
		/// The Reserved.
		/// </value>
		public byte Reserved
		{ 
			get { return this.reserved; }
			internal set { this.reserved = value; }
		}

		/// <summary>
		/// Gets or sets the LoopValue.
		/// </summary>
		/// <value>
		/// The LoopValue.
		/// </value>
		public byte LoopValue
		{ 
			get { return this.loopValue; }
			internal set { this.loopValue = value; }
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
			this.Mod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			this.LoopValue = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmTchLoopSetReq));

		}
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		/// <returns></returns>
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			return new NetGsmTchLoopSetReq(identity, data);

		}

		#endregion Methods 

	}
}
