namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using System.Resources;
	using System.CodeDom.Compiler;
	using NORRIRA.DataModel;
	using Framework=NORRIRA.Decoder.Framework;
	using SharedUtility=NORRIRA.Decoder.Messages.SharedUtility;
	
	/// <summary>
	/// a class that represents a value of type IeSBAS-IDs.
	/// </summary>
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSBAS_IDs
	{
		private byte ellipsisValue;
		
		/// <summary>
		/// gets or sets a value of type byte .(A spec driven EMPS field).
		/// </summary>
		public byte ellipsis
		{
			get { return this.ellipsisValue; }
			
			internal set { this.ellipsisValue = value; }
		}
		
		private byte numberOfBitsValue;
		
		/// <summary>
		/// gets or sets a value of type byte .(A spec driven EMPS field).
		/// </summary>
		public byte sbas_IDsNumberOfBits
		{
			get { return this.numberOfBitsValue; }
			
			internal set { this.numberOfBitsValue = value; }
		}
		
		private byte? waasValue;

        /// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_waas
		{
			get { return this.waasValue; }
			
			internal set { this.waasValue = value; }
		}

        private byte? egnosValue;

        /// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_egnos
		{
			get { return this.egnosValue; }
			
			internal set { this.egnosValue = value; }
		}
		
		private byte? msasValue;
        
		/// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_msas
		{
			get { return this.msasValue; }
			
			internal set { this.msasValue = value; }
		}
		
		private byte? gaganValue;
		
		/// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_gagan
		{
			get { return this.gaganValue; }
			
			internal set { this.gaganValue = value; }
		}
		
		private byte? noName4Value;

        /// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_NoName4
		{
			get { return this.noName4Value; }
			
			internal set { this.noName4Value = value; }
		}

        private byte? noName5Value;
		
		/// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_NoName5
		{
			get { return this.noName5Value; }
			
			internal set { this.noName5Value = value; }
		}

        private byte? noName6Value;

        /// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_NoName6
		{
			get { return this.noName6Value; }
			
			internal set { this.noName6Value = value; }
		}
		
		private byte? noName7Value;

        /// <summary>
		/// gets or sets a value of type byte? .(A spec driven EMPS field).
		/// </summary>
		public byte? Optionalsbas_IDs_NoName7
		{
			get { return this.noName7Value; }
			
			internal set { this.noName7Value = value; }
		}
		
		private TagExtension extensionValue;
        
		/// <summary>
		/// gets or sets a value of type TagExtension .(A spec driven EMPS field).
		/// </summary>
		public TagExtension OptionalExtension
		{
			get { return this.extensionValue; }
			
			internal set { this.extensionValue = value; }
		}
		
		/// <summary>
		/// a method to decode a value off-of a stream.
		/// </summary>
		/// <param name="frame">incoming bytes wrapped in a DataFrame.</param>
		/// <param name="cursor">the latest position in the frame.</param>
		/// <param name="context">the decoder context</param>
		public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
		{
			this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.sbas_IDsNumberOfBits = (byte)(((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3)) +1);
			cursor.PushBitLimit((int)this.sbas_IDsNumberOfBits);
			try
			{
				if (cursor.BitsLeft > 0)
				{
                    this.Optionalsbas_IDs_waas = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
                    this.Optionalsbas_IDs_egnos = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
				{
                    this.Optionalsbas_IDs_msas = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
                {
                    this.Optionalsbas_IDs_gagan = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
                {
                    this.Optionalsbas_IDs_NoName4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
                {
                    this.Optionalsbas_IDs_NoName5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
                {
                    this.Optionalsbas_IDs_NoName6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
				if (cursor.BitsLeft > 0)
                {
                    this.Optionalsbas_IDs_NoName7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				}
			}
			finally
			{
				cursor.PopBitLimit();
			}
			if ((((int)(this.ellipsis)) == 1))
			{
				TagExtension extension = new TagExtension();
				extension.Decode(frame, cursor, context);
				this.OptionalExtension = extension;
			}
		}
		
		/// <summary>
		/// Initializes a new instance of the IeSBAS_IDs class.
		/// </summary>
		public IeSBAS_IDs()
		{
		}
		
		/// <summary>
		/// a class that represents a value of type TagExtension.
		/// </summary>
		[Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagExtension
		{
			private SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthValue;
			
			/// <summary>
			/// gets or sets a value of type SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber .(A spec driven EMPS field).
			/// </summary>
			public SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
			{
				get { return this.bitmapLengthValue; }
				
				internal set { this.bitmapLengthValue = value; }
			}
			
			private SharedUtility.IeAsn1OptionalBitmap optionalFlagsValue;
			
			/// <summary>
			/// gets or sets a value of type SharedUtility.IeAsn1OptionalBitmap .(A spec driven EMPS field).
			/// </summary>
			public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
			{
				get { return this.optionalFlagsValue; }
				
				internal set { this.optionalFlagsValue = value; }
			}
			
			private SharedUtility.IeAsn1PerUnknownExtensionAddition unknownAdditionValue;
			
			/// <summary>
			/// gets or sets a value of type SharedUtility.IeAsn1PerUnknownExtensionAddition .(A spec driven EMPS field).
			/// </summary>
			public SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
			{
				get { return this.unknownAdditionValue; }
				
				internal set { this.unknownAdditionValue = value; }
			}
			
			/// <summary>
			/// a method to decode a value off-of a stream.
			/// </summary>
			/// <param name="frame">incoming bytes wrapped in a DataFrame.</param>
			/// <param name="cursor">the latest position in the frame.</param>
			/// <param name="context">the decoder context</param>
			public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
			{
				SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
				bitmapLength.Decode(frame, cursor, context);
				this.BitmapLength = bitmapLength;
				SharedUtility.IeAsn1OptionalBitmap optionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
				optionalFlags.Decode(frame, cursor, context, (int)(this.BitmapLength.Value + 1U));
				this.BitmapOfOptionalFlagsExtension = optionalFlags;
				SharedUtility.IeAsn1PerUnknownExtensionAddition unknownAddition = new SharedUtility.IeAsn1PerUnknownExtensionAddition();
				unknownAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				this.UnknownExtensionAddition = unknownAddition;
			}
			
			/// <summary>
			/// Initializes a new instance of the TagExtension class.
			/// </summary>
			public TagExtension()
			{
			}
		}
	}
}
