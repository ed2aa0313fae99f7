using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.Nokia
{
	#region NokiaCnCsdISFrameReceived

	/// <summary>
	/// CN CSD I S Frame Received
	/// </summary>
	[Serializable]
	[System.ComponentModel.DisplayName("CN CSD I S Frame Received")]
	[MessageIdentification.ParentMessageAttribute(new byte[] { 5, 1, 3 },
 		typeof(NokiaV3Message))]
	[MessageIdentification.MessageAttribute(MessageIdentity.NokiaCNV3CsdISFrameReceived)]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnCsdISFrameReceived
		: NokiaV3Message
	{
		#region Constructor(s) and MessageIdentity/Decode implementations.

/// <summary>
		/// Implements the IdentifyMessage for this message.  If 
		/// your decoder plugin consists of only one message 
		/// that decodes all data, then this need not be editted.
		/// </summary>
		///<exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnCsdISFrameReceived));
		}
		
		/// <summary>
		/// The internal CreateMessage method for this message type.
		/// </summary>
		/// <remarks>
		/// Note to users: You should generally not call this method yourself, as it is invoked
		/// using Reflection by the MessageIdentification system after
		/// creating an instance of an empty message.  You should
		/// instead be using [DecodedMessage.CreateMessage(...)] to create this
		/// message which itself then calls this method.
		/// </remarks>
		///<exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaCnCsdISFrameReceived(identity, data);
		}

		/// <summary>
		/// Constructor for NokiaCnCsdISFrameReceived.
		/// </summary>
		///<exclude/>
		protected NokiaCnCsdISFrameReceived(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		///<exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
		}
		#endregion

	}
	#endregion

	#region NokiaLegacyFtdMessage
	[Serializable]
	[MessageIdentification.MessageAttribute(MessageIdentity.NokiaLegacyFTDNoMessage)] //0X0
	[MessageIdentification
		.ParentMessageAttribute(1, typeof(NokiaLegacyMessage))]
	public class NokiaLegacyFtdMessage
		: NokiaLegacyMessage
	{
		#region Members
		private byte id;
        private short messageLength;
        private byte messageID;
		#endregion

		#region Constructor Implementation
		///<exclude/>
		protected NokiaLegacyFtdMessage(MessageIdentity identity, NORRIRA.DataModel.Frame frame)
			: base(identity, frame)
		{ }
		#endregion


		#region IdentifyMessage / CreateMessage Scaffolding
		///<exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame frame,
			MessageIdentificationContext context)
		{
			DataFrame df = frame as DataFrame;
            if(cursor == null)
                throw new ArgumentException("The cursor could not be null !");
			byte phoneModel = DataBitConverter.ToByteBigEndian(df.Data, cursor); // Note: This cursor is a different cursor from what is used in the decode message!!!
            cursor.BitPosition += 32; // Yikes! We should push the cursor forward by the size of the header, this isn't done automatically! The default behavior doesn't push the cursor forward, making it decode the default data twice!
			Message m = InternalIdentifyMessage(manager, frame, cursor, typeof(NokiaLegacyFtdMessage), context, (int)phoneModel);
			if (m != null) return m;
			return DecodedMessage.InternalCreateMessage(manager, df, typeof(NokiaLegacyFtdMessage));
		}

		///<exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame frame) { return new NokiaLegacyFtdMessage(identity, frame); }
		#endregion

		#region public override void DecodeMessage (DataFrame frame, Cursor cursor) [Decode Message]
		///<exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.Source = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			this.MessageLength = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
			this.MessageId = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.BitPosition += 8;
		}
		#endregion

		#region Properties

		/// <summary>
		/// NTH::Description
		/// </summary>
		public byte Source
		{
			get { return id; }
			private set { id = value; }
		}
        
        public short MessageLength
        {
            get { return messageLength; }
            private set { messageLength = value; }
        }

        public byte MessageId
        {
            get { return messageID; }
            private set { messageID = value; }
        }

	    #endregion
	}

	#endregion


	#region NokiaFtdGsmReport
	/// <summary>
	/// FTD GSM Parameters
	/// </summary>
	[Serializable]
	[MessageIdentification.MessageAttribute(MessageIdentity.NokiaFTD_GsmParameters)]
    [MessageIdentification.ParentMessageAttribute(50, typeof(NokiaLegacyFtdMessage))]
	[System.ComponentModel.DisplayName("FTD GSM Parameters")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaFtdGsmReport
		: NokiaLegacyFtdMessage
	{
		#region Constructor(s) and MessageIdentity/Decode implementations.

		/// <summary>
		/// Implements the IdentifyMessage for this message.  If 
		/// your decoder plugin consists of only one message 
		/// that decodes all data, then this need not be editted.
		/// </summary>
		///<exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaFtdGsmReport));
		}

		/// <summary>
		/// The internal CreateMessage method for this message type.
		/// </summary>
		/// <remarks>
		/// Note to users: You should generally not call this method yourself, as it is invoked
		/// using Reflection by the MessageIdentification system after
		/// creating an instance of an empty message.  You should
		/// instead be using [DecodedMessage.CreateMessage(...)] to create this
		/// message which itself then calls this method.
		/// </remarks>
		///<exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaFtdGsmReport(identity, data);
		}

		/// <summary>
		/// Constructor for NokiaFtdGsmReport.
		/// </summary>
		///<exclude/>
		protected NokiaFtdGsmReport(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Payload Members
		#region NumberOfParameters

		private byte _NumberOfParameters;
		/// <summary>
		/// NTH::Description
		/// </summary>
		public byte NumberOfParameters {
			get { return this._NumberOfParameters; }
			internal set { this._NumberOfParameters = value; }
		}
		#endregion

		#region Optionaldata6630

		private IeNokia_FtdGsm_6630 _Optionaldata6630 = null;
		/// <summary>
		/// NTH::Description
		/// </summary>
		public IeNokia_FtdGsm_6630 Optionaldata6630 {
			get { return this._Optionaldata6630; }
			internal set {this._Optionaldata6630 = value;}
        }
        #endregion

        #region Optionaldata6280

        private IeNokia_FtdGsm_6280 _Optionaldata6280 = null;
        /// <summary>
        /// NTH::Description
        /// </summary>
        public IeNokia_FtdGsm_6280 Optionaldata6280
        {
            get { return this._Optionaldata6280; }
            internal set { this._Optionaldata6280 = value; }
        }
        #endregion

        #region OptionaldataNormal

        private IeNokia_FtdGsm_Normal _OptionaldataNormal = null;
        /// <summary>
        /// NTH::Description
        /// </summary>
        public IeNokia_FtdGsm_Normal OptionaldataNormal
        {
            get { return this._OptionaldataNormal; }
            internal set { this._OptionaldataNormal = value; }
        }
        #endregion

		#region OptionalunhandledItems

		private IeNokiaUnhandledFtdBlockArray _OptionalunhandledItems = null;
		/// <summary>
		/// NTH::Description
		/// </summary>
		public IeNokiaUnhandledFtdBlockArray OptionalunhandledItems {
			get { return this._OptionalunhandledItems; }
			internal set { this._OptionalunhandledItems = value; }
		}
		#endregion

		#endregion

		#region public override void DecodeMessage (DataFrame frame, Cursor cursor) [Decode Message]
		///<exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.NumberOfParameters = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			
			if(this.OptionalLegacyHeader != null && (this.OptionalLegacyHeader.NorriraHeader0.hwModel == 64 || this.OptionalLegacyHeader.NorriraHeader0.hwModel == 32))
			{
				IeNokia_FtdGsm_6630 _tOptionaldata6630 = new IeNokia_FtdGsm_6630();
				_tOptionaldata6630.Decode(frame,cursor,context);
				this.Optionaldata6630 = _tOptionaldata6630;
			}
            else if (this.OptionalLegacyHeader!= null && (this.OptionalLegacyHeader.NorriraHeader0.hwModel == 16 || this.OptionalLegacyHeader.NorriraHeader0.hwModel == 72 || this.OptionalLegacyHeader.NorriraHeader0.hwModel == 8))
			{
                IeNokia_FtdGsm_6280 _tOptionaldata6280 = new IeNokia_FtdGsm_6280();
                _tOptionaldata6280.Decode(frame, cursor, context);
                this.Optionaldata6280 = _tOptionaldata6280;
			}
            else 
            {
                IeNokia_FtdGsm_Normal _tOptionaldataNormal = new IeNokia_FtdGsm_Normal();
                _tOptionaldataNormal.Decode(frame, cursor, context);
                this.OptionaldataNormal = _tOptionaldataNormal;
            }
            //The condition below is to make sure there is no ghost messages while decoding.
            if (cursor.BitsLeft >= 32)
            {
                IeNokiaUnhandledFtdBlockArray _tOptionalunhandledItems = new IeNokiaUnhandledFtdBlockArray();
                _tOptionalunhandledItems.Decode(frame, cursor, context);
                this.OptionalunhandledItems = _tOptionalunhandledItems;
            }
		}
		#endregion

	}
	#endregion
	#region NokiaCnEmmState
	/// <summary>
	/// CN EMM State
	/// </summary>
	[Serializable]
	[MessageIdentification.ParentMessageAttribute(new byte[] { 5, 22, 0 }, typeof(NokiaV3Message))]
	[MessageIdentification.MessageAttribute(MessageIdentity.NokiaCNV3EmmState)]
	[System.ComponentModel.DisplayName("CN EMM State")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaCnEmmState
		: NokiaV3Message
	{
		#region Constructor(s) and MessageIdentity/Decode implementations.

		/// <summary>
		/// Implements the IdentifyMessage for this message.  If 
		/// your decoder plugin consists of only one message 
		/// that decodes all data, then this need not be editted.
		/// </summary>
		///<exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(NokiaCnEmmState));
		}
		
		/// <summary>
		/// The internal CreateMessage method for this message type.
		/// </summary>
		/// <remarks>
		/// Note to users: You should generally not call this method yourself, as it is invoked
		/// using Reflection by the MessageIdentification system after
		/// creating an instance of an empty message.  You should
		/// instead be using [DecodedMessage.CreateMessage(...)] to create this
		/// message which itself then calls this method.
		/// </remarks>
		///<exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaCnEmmState(identity, data);
		}

		/// <summary>
		/// Constructor for NokiaCnEmmState.
		/// </summary>
		///<exclude/>
		protected NokiaCnEmmState(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}

		#endregion

		#region Message Specific Members
		#region EmmState

		private EmmState _EmmState;
		/// <summary>
		/// EMM state information of the connected phone.
		/// </summary>
		/// <remarks>This state does not necessarily reflect the mode being displayed on the phone.</remarks>
		public EmmState EmmState
		{
			get { return this._EmmState; }
			internal set { this._EmmState = value; }
		}
		#endregion

		#endregion

		#region public override void DecodeMessage (DataFrame frame, Cursor cursor) [Decode Message]
		///<exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			int state = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 16);
			this.EmmState = (EmmState)state;
		}
		#endregion

	}
	#endregion
	#region NokiaDsfInformation

	/// <summary>
	/// DSF Report
	/// </summary>
	[Serializable]
	[MessageIdentification.MessageAttribute(MessageIdentity.NokiaLegacyFTDDSF)]
    [MessageIdentification.ParentMessageAttribute(196614, typeof(NokiaLegacyTraceMessage))]
    [System.ComponentModel.DisplayName("DSF Report")]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NokiaDsfInformation
		: NokiaLegacyTraceMessage
	{
		#region Constructor(s) and MessageIdentity/Decode implementations.

		/// <summary>
		/// Implements the IdentifyMessage for this message.  If 
		/// your decoder plugin consists of only one message 
		/// that decodes all data, then this need not be editted.
		/// </summary>
		///<exclude/>
		protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof (NokiaDsfInformation));
		}

		/// <summary>
		/// The internal CreateMessage method for this message type.
		/// </summary>
		/// <remarks>
		/// Note to users: You should generally not call this method yourself, as it is invoked
		/// using Reflection by the MessageIdentification system after
		/// creating an instance of an empty message.  You should
		/// instead be using [DecodedMessage.CreateMessage(...)] to create this
		/// message which itself then calls this method.
		/// </remarks>
		///<exclude/>
		protected static new Message CreateMessage(MessageIdentity identity, Frame data)
		{
			return new NokiaDsfInformation(identity, data);
		}

		/// <summary>
		/// Constructor for NokiaDsfInformation.
		/// </summary>
		///<exclude/>
		protected NokiaDsfInformation(MessageIdentity identity, NORRIRA.DataModel.Frame data)
			: base(identity, data)
		{
		}
		#endregion

		#region Payload Members
		#region DSF_Value

		private byte _DSF_Value;
		/// <summary>
		/// NTH::Description
		/// </summary>
		public byte DSF_Value {
			get { return this._DSF_Value; }
			internal set { this._DSF_Value = value; }
		}
		#endregion

		#endregion

		#region public override void DecodeMessage (DataFrame frame, Cursor cursor) [Decode Message]
		///<exclude/>
		protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			this.DSF_Value = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
		#endregion

	}
	#endregion
}
