namespace NORRIRA.Decoder.Messages.Tup
{
	using System;
	using System.Text;

	using NORRIRA.DataModel;
	using NORRIRA.IdentityRepository;
	using NORRIRA.Decoder.Messages.L3;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.Tup;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Framework.MessageIdentification;
	using MessageAttribute = NORRIRA.Decoder.Framework.MessageIdentification.MessageAttribute;
	using System.ComponentModel;
	using System.CodeDom.Compiler;

	[Serializable]
	[ParentMessageAttribute(new byte[] { 96, 129 }, typeof(GenericIframe))]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("CSH_HO_MODE_GET_RSP")]
	[MessageAttribute(MessageIdentity.CshHoModeGetRsp)]
	public
	class
	CshHoModeGetRsp
		:
		GenericIframe
	{
		//P
		private IeGenericResponseResult _result;

		//OP
		private TagVALID _optionalVALID;

		/// <summary>
		/// IdentifyMessage function will return the type (class) of the message
		/// </summary><param name="manager"></param><param name="cursor"></param><param name="data"></param><param name="context"></param><returns></returns>
		protected
		static
		Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(CshHoModeGetRsp));
		}
		/// <summary>
		/// CreateMessage function will return the message class
		/// </summary><param name="identity"></param><param name="data"></param><returns></returns>
		protected
		static
		Message
		CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new CshHoModeGetRsp(identity, data));
		}
		protected
		CshHoModeGetRsp(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary>
		/// result, This member will return "IeGenericResponseResult"
		/// </summary>
		public
		IeGenericResponseResult
		result
		{
			get
			{
				return this._result;
			}
			internal
			set
			{
				this._result = value;
			}
		}

		/// <summary>
		/// OptionalVALID, This member will return "TagVALID"
		/// </summary>
		public
		TagVALID
		OptionalVALID
		{
			get
			{
				return this._optionalVALID;
			}
			internal
			set
			{
				this._optionalVALID = value;
			}
		}


		#region DecodeMessage
		protected
		internal
		override
		void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			base.DecodeMessage(frame, cursor, context);
			{
				IeGenericResponseResult result = new IeGenericResponseResult();
				result.Decode(frame, cursor, context);
				this.result = result;
			}
			if (this.result.Result == 0x00)
			{
				TagVALID OptionalVALID = new TagVALID();
				OptionalVALID.Decode(frame, cursor, context);
				this.OptionalVALID = OptionalVALID;
			}
		}

        #endregion DecodeMessage

        #region GenericStruct
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  
        class
        TagVALID
        {
			//P
			private byte _selection;

			/// <summary>
			/// Selection, This member will return "byte"
			/// </summary>
			public
			byte
			Selection
			{
				get
				{
					return this._selection;
				}
				internal
				set
				{
					this._selection = value;
				}
			}


			#region Decode
			public
			void
			Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Selection
				{
					this.Selection = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
			}

			#endregion //Decode
		}


		#endregion // GenericStruct
	}
}
