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
	[ParentMessageAttribute(new byte[] { 32, 23 }, typeof(GenericIframe))]
	[MessageAttribute(MessageIdentity.MmiWapDownloadStartReq)]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[DisplayName("MMI_WAP_DOWNLOAD_START_REQ")]
	public
	class
	MmiWapDownloadStartReq
		:
		GenericIframe
	{
		//P
		private byte _type;

		//OP
		private TagCLEAR_CACHE _optionalCLEAR_CACHE;

		//OP
		private TagABORT _optionalABORT;

		//OP
		private TagQUIT _optionalQUIT;

		//OP
		private TagLOAD _optionalLOAD;

		/// <summary>
		/// IdentifyMessage function will return the type (class) of the message
		/// </summary><param name="manager"></param><param name="cursor"></param><param name="data"></param><param name="context"></param><returns></returns>
		protected
		static
		Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
		{
			return DecodedMessage.InternalCreateMessage(manager, data, typeof(MmiWapDownloadStartReq));
		}
		/// <summary>
		/// CreateMessage function will return the message class
		/// </summary><param name="identity"></param><param name="data"></param><returns></returns>
		protected
		static
		Message
		CreateMessage(MessageIdentity identity, Frame data)
		{
			return (new MmiWapDownloadStartReq(identity, data));
		}
		protected
		MmiWapDownloadStartReq(MessageIdentity identity, Frame data)
			:
			base(identity, data)
		{
		}

		/// <summary>
		/// type, This member will return "byte"
		/// </summary>
		public
		byte
		type
		{
			get
			{
				return this._type;
			}
			internal
			set
			{
				this._type = value;
			}
		}

		/// <summary>
		/// OptionalCLEAR_CACHE, This member will return "TagCLEAR_CACHE"
		/// </summary>
		public
		TagCLEAR_CACHE
		OptionalCLEAR_CACHE
		{
			get
			{
				return this._optionalCLEAR_CACHE;
			}
			internal
			set
			{
				this._optionalCLEAR_CACHE = value;
			}
		}

		/// <summary>
		/// OptionalABORT, This member will return "TagABORT"
		/// </summary>
		public
		TagABORT
		OptionalABORT
		{
			get
			{
				return this._optionalABORT;
			}
			internal
			set
			{
				this._optionalABORT = value;
			}
		}

		/// <summary>
		/// OptionalQUIT, This member will return "TagQUIT"
		/// </summary>
		public
		TagQUIT
		OptionalQUIT
		{
			get
			{
				return this._optionalQUIT;
			}
			internal
			set
			{
				this._optionalQUIT = value;
			}
		}

		/// <summary>
		/// OptionalLOAD, This member will return "TagLOAD"
		/// </summary>
		public
		TagLOAD
		OptionalLOAD
		{
			get
			{
				return this._optionalLOAD;
			}
			internal
			set
			{
				this._optionalLOAD = value;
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
				//type
				{
					this.type = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				if (this.type == 1)
				{
					TagLOAD OptionalLOAD = new TagLOAD();
					OptionalLOAD.Decode(frame, cursor, context);
					this.OptionalLOAD = OptionalLOAD;
				}
				if (this.type == 2)
				{
					TagCLEAR_CACHE OptionalCLEAR_CACHE = new TagCLEAR_CACHE();
					OptionalCLEAR_CACHE.Decode(frame, cursor, context);
					this.OptionalCLEAR_CACHE = OptionalCLEAR_CACHE;
				}
				if (this.type == 3)
				{
					TagABORT OptionalABORT = new TagABORT();
					OptionalABORT.Decode(frame, cursor, context);
					this.OptionalABORT = OptionalABORT;
				}
				if (this.type == 4)
				{
					TagQUIT OptionalQUIT = new TagQUIT();
					OptionalQUIT.Decode(frame, cursor, context);
					this.OptionalQUIT = OptionalQUIT;
				}
			}

        }
        #endregion//DecodeMessage

        #region GenericStruct
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  
        class
        TagCLEAR_CACHE
        {
			public
			void
			Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  
        class
        TagABORT
        {
			public
			void
			Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  
        class
        TagQUIT
        {
			public
			void
			Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
			}
		}

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public  
        class
        TagLOAD
        {
			//P
			private byte _length;

			//P
			private IeAsciiString_8bit _url;

			/// <summary>
			/// Length, This member will return "byte"
			/// </summary>
			public
			byte
			Length
			{
				get
				{
					return this._length;
				}
				internal
				set
				{
					this._length = value;
				}
			}

			/// <summary>
			/// url, This member will return "IeAsciiString_8bit"
			/// </summary>
			public
			IeAsciiString_8bit
			url
			{
				get
				{
					return this._url;
				}
				internal
				set
				{
					this._url = value;
				}
			}


			#region Decode
			public
			void
			Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				//Length
				{
					this.Length = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				}
				//url
				{
					IeAsciiString_8bit url = new IeAsciiString_8bit();
					url.Decode(frame, cursor, context, (UInt16)this.Length);
					this.url = url;
				}
			}

			#endregion //Decode
		}


		#endregion // GenericStruct
	}
}
