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
	/// Send power level as result of GSM power measurement message.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.ID_NET_GSM_POWER_LEVEL_SET_REQ)]
	[ParentMessage(new byte[] { 8, 15 }, typeof(GsmIframe))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NET_GSM_POWER_LEVEL_SET_REQ")]
	public class NetGsmPowerLevelSetReq : GsmIframe
	{
		#region Attributes (2) 

		private byte powerLevelMode;
		private byte powerLevel;

		#endregion Attributes 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="NetGsmPowerLevelSetReq"/> class.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Byte array with encoded message data</param>
		protected NetGsmPowerLevelSetReq(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion Constructors 

		#region Properties (2) 

		/// <summary>
		/// Gets or sets the PowerLevelMode.
		/// </summary>
		/// <value>
		/// The PowerLevelMode.
		/// </value>
		public byte PowerLevelMode
		{ 
			get { return this.powerLevelMode; }
			internal set { this.powerLevelMode = value; }
		}

		/// <summary>
		/// Gets or sets the PowerLevel.
		/// </summary>
		/// <value>
		/// The PowerLevel.
		/// </value>
		public byte PowerLevel
		{ 
			get { return this.powerLevel; }
			internal set { this.powerLevel = value; }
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
			this.PowerLevelMode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.PowerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmPowerLevelSetReq));

		}
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		/// <returns></returns>
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			return new NetGsmPowerLevelSetReq(identity, data);

		}

		#endregion Methods 

	}
}
