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
	/// Power class get response message.
	/// </summary>
	[Serializable]
	[Message(MessageIdentity.ID_NET_GSM_POWER_CLASS_GET_RSP)]
	[ParentMessage(new byte[] { 8, 130 }, typeof(GsmIframe))]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("NET_GSM_POWER_CLASS_GET_RSP")]
	public class NetGsmPowerClassGetRsp : GsmIframe
	{
		#region Attributes (2) 

		private IeGenericResponseResult genericResult;
		private TagVALID optionalVALID;

		#endregion Attributes 

		#region Constructors (1) 

		/// <summary>
		/// Initializes a new instance of the <see cref="NetGsmPowerClassGetRsp"/> class.
		/// </summary>
		/// <param name="identity">Message identity</param>
		/// <param name="data">Byte array with encoded message data</param>
		protected NetGsmPowerClassGetRsp(MessageIdentity identity, Frame data) : base(identity, data) { }

		#endregion Constructors 

		#region Properties (2) 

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

		/// <summary>
		/// Gets or sets the VALID.
		/// </summary>
		/// <value>
		/// The VALID.
		/// </value>
		public TagVALID OptionalVALID
		{ 
			get { return this.optionalVALID; }
			internal set { this.optionalVALID = value; }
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
			if (this.result.Result == 0)
			{
				TagVALID tmp_OptionalVALID = new TagVALID();
				tmp_OptionalVALID.Decode(frame, cursor, context);
				this.OptionalVALID = tmp_OptionalVALID;
			}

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
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NetGsmPowerClassGetRsp));

		}
		/// <summary>
		/// Creates the message.
		/// </summary>
		/// <param name="identity">The identity.</param>
		/// <param name="data">The data.</param>
		/// <returns></returns>
		protected static NORRIRA.DataModel.Message CreateMessage(NORRIRA.IdentityRepository.MessageIdentity identity, NORRIRA.DataModel.Frame data)
		{
			
			
			return new NetGsmPowerClassGetRsp(identity, data);

		}

		#endregion Methods 

		#region Nested Classes (1) 

		/// <summary>
		/// VALID.
		/// </summary>
		[Serializable]
		[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagVALID
		{
			#region Attributes (3) 

			private byte mod;
			private byte powerClass;
			private byte reserved;

			#endregion Attributes 

			#region Constructors (1) 

			public TagVALID()
			{
			}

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
			/// Gets or sets the PowerClass.
			/// </summary>
			/// <value>
			/// The PowerClass.
			/// </value>
			public byte PowerClass
			{ 
				get { return this.powerClass; }
				internal set { this.powerClass = value; }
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

			#endregion Properties 

			#region Methods (1)

			// Public Methods (1) 

			/// <summary>
			/// Decodes the specified frame.
			/// </summary>
			/// <param name="frame">The frame.</param>
			/// <param name="cursor">The cursor.</param>
			/// <param name="context">The context.</param>
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.Mod = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				this.PowerClass = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				this.Reserved = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}

			#endregion Methods 

		}


		#endregion Nested Classes 
	}
}
