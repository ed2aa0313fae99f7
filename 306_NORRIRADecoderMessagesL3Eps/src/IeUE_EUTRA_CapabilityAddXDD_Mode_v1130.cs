namespace NORRIRA.Decoder.Messages.L3Eps
{
	using NORRIRA.DataModel;
	using System;
	using System.Text;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Framework;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeUE_EUTRA_CapabilityAddXDD_Mode_v1130
	{
		#region Fields
	
	    private byte m__ellipsis;
	    private IeAsn1OptionalBitmap m__BitmapOfOptionalFlags;
	    private IePhyLayerParameters_v1130 m__OptionalphyLayerParameters_v1130;
	    private IeMeasParameters_v1130 m__OptionalmeasParameters_v1130;
	    private IeOther_Parameters_r11 m__OptionalotherParameters_r11;
	    private IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.TagExtension m__OptionalExtension;

		#endregion Fields
	
	    #region Properties
	
	    public byte ellipsis
	    {
	        get { return this.m__ellipsis; }
			internal set { this.m__ellipsis = value; }
	    }
	
	    public IeAsn1OptionalBitmap BitmapOfOptionalFlags
	    {
	        get { return this.m__BitmapOfOptionalFlags; }
			internal set { this.m__BitmapOfOptionalFlags = value; }
	    }
	
	    public IePhyLayerParameters_v1130 OptionalphyLayerParameters_v1130
	    {
	        get { return this.m__OptionalphyLayerParameters_v1130; }
			internal set { this.m__OptionalphyLayerParameters_v1130 = value; }
	    }
	
	    public IeMeasParameters_v1130 OptionalmeasParameters_v1130
	    {
	        get { return this.m__OptionalmeasParameters_v1130; }
			internal set { this.m__OptionalmeasParameters_v1130 = value; }
	    }
	
	    public IeOther_Parameters_r11 OptionalotherParameters_r11
	    {
	        get { return this.m__OptionalotherParameters_r11; }
			internal set { this.m__OptionalotherParameters_r11 = value; }
	    }
	
	    public IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.TagExtension OptionalExtension
	    {
	        get { return this.m__OptionalExtension; }
			internal set { this.m__OptionalExtension = value; }
	    }

		#endregion Properties
	
	    #region Methods (public, internal)
	
	    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	    {
	        this.ellipsis = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);

			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
	        this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 3);

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.OptionalphyLayerParameters_v1130 = new IePhyLayerParameters_v1130();
				this.OptionalphyLayerParameters_v1130.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				this.OptionalmeasParameters_v1130 = new IeMeasParameters_v1130();
				this.OptionalmeasParameters_v1130.Decode(frame, cursor, context);
			}

			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				this.OptionalotherParameters_r11 = new IeOther_Parameters_r11();
				this.OptionalotherParameters_r11.Decode(frame, cursor, context);
			}

			if(this.ellipsis == 1)
			{
				this.OptionalExtension = new IeUE_EUTRA_CapabilityAddXDD_Mode_v1130.TagExtension();
				this.OptionalExtension.Decode(frame, cursor, context);
			}
	    }

	    #endregion Methods
		#region Constructors
	    public IeUE_EUTRA_CapabilityAddXDD_Mode_v1130()
	    {
	    }
		#endregion Constructors

	    #region Classes

		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable()]
		public class TagExtension
		{
			#region Fields
		
		    private IeAsn1NormallySmallNonNegativeWholeNumber m__BitmapLength;
		    private IeAsn1OptionalBitmap m__BitmapOfOptionalFlagsExtension;
		    private IeAsn1PerUnknownExtensionAddition m__UnknownExtensionAddition;

			#endregion Fields
		
		    #region Properties
		
		    public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
		    {
		        get { return this.m__BitmapLength; }
				internal set { this.m__BitmapLength = value; }
		    }
		
		    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
		    {
		        get { return this.m__BitmapOfOptionalFlagsExtension; }
				internal set { this.m__BitmapOfOptionalFlagsExtension = value; }
		    }
		
		    public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
		    {
		        get { return this.m__UnknownExtensionAddition; }
				internal set { this.m__UnknownExtensionAddition = value; }
		    }

			#endregion Properties
		
		    #region Methods (public, internal)
		
		    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		    {
		        this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
		        this.BitmapLength.Decode(frame, cursor, context);

				this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
		        this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
		        this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
		        this.UnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
		    }

		    #endregion Methods
		}

	    #endregion Classes

	}
}
