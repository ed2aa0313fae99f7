namespace NORRIRA.Decoder.Messages.L3EpsLpp {

using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

/// <summary>
///GNSS-RealTimeIntegrity ::= SEQUENCE
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGNSS_RealTimeIntegrity 
{
    private byte elliptionPresentBitField;
    
    public byte ellipsis
    {
        get
        {
            return this.elliptionPresentBitField;
        }
        internal set
        {
            this.elliptionPresentBitField = value;
        }
    }
    
	#region Fields + Data Members
	
	private IeGNSS_BadSignalList gnss_BadSignalListField;
	
	private TagExtension optionalExtensionField;
	
	#endregion
	
	#region Properties
	
	public IeGNSS_BadSignalList gnss_BadSignalList
	{
		get { return this.gnss_BadSignalListField; }
		internal set { this.gnss_BadSignalListField = value; }
	}
	
	/// <summary>
	/// Gets the protocol extension, present when the ellipsis bit is set.
	/// </summary>
	public TagExtension OptionalExtension
	{
		get { return this.optionalExtensionField; }
		internal set { this.optionalExtensionField = value; }
	}
	
	#endregion
	
	#region Operations
    
    /// <summary>
	/// Decodes the element from the specified frame.
	/// </summary>
	/// <param name="frame">The frame.</param>
	/// <param name="cursor">The cursor.</param>
	/// <param name="context">The context.</param>

	public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )		// sequence
	{			
        this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

		 
		 {
			IeGNSS_BadSignalList decodedIE = new IeGNSS_BadSignalList();
			{
				decodedIE.Decode( frame, cursor, context);
			}
            this.gnss_BadSignalList = decodedIE;
        }
        
		if (this.ellipsis == 1)
		{
			TagExtension decodedIE = new TagExtension();
			{
				decodedIE.Decode( frame, cursor, context);
			}
            this.OptionalExtension = decodedIE;
		}
	}	
    #endregion

    #region Constructors

    /// <summary>
	/// Initializes a new instance of the <see cref="IeGNSS_RealTimeIntegrity"/> class.
	/// </summary>
	
	public IeGNSS_RealTimeIntegrity()
	{

	}

    #endregion
    
    #region  Protocol extension fields
	
    #region  Inner classes
	
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagExtension 
    {
		#region Fields + Data Members
		
		private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLengthField;
		
		private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtensionField;
		
		private IeAsn1PerUnknownExtensionAddition unknownExtensionAdditionField;
		
		#endregion
		
		#region Properties
		
		/// <summary>
		/// Gets or sets the bitmap length.
		/// </summary>
		/// <value>
		/// The bitmap length.
		/// </value>
		public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
		{
			get { return this.bitmapLengthField; }
			internal set { this.bitmapLengthField = value; }
		}
		
		/// <summary>
		/// Gets or sets the bitmap of optional flags extension.
		/// </summary>
		/// <value>
		/// The bitmap of optional flags extension.
		/// </value>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
		{
			get { return this.bitmapOfOptionalFlagsExtensionField; }
			internal set { this.bitmapOfOptionalFlagsExtensionField = value; }
		}
		
		/// <summary>
		/// Gets or sets the unknown extension addition.
		/// </summary>
		/// <value>
		/// The unknown extension addition.
		/// </value>
		public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
		{
			get { return this.unknownExtensionAdditionField; }
			internal set { this.unknownExtensionAdditionField = value; }
		}
		
		#endregion
		
		#region Operations
        
        /// <summary>
		/// Decodes the element from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )		// sequence
		{
			 
			 {
				IeAsn1NormallySmallNonNegativeWholeNumber decodedIE = new IeAsn1NormallySmallNonNegativeWholeNumber();
				{
					decodedIE.Decode( frame, cursor, context);
				}
                this.BitmapLength = decodedIE;
            }
            
			 
			 {
				IeAsn1OptionalBitmap decodedIE = new IeAsn1OptionalBitmap();
				{
					decodedIE.Decode( frame, cursor, context, this.BitmapLength.Value + 1);
				}
                this.BitmapOfOptionalFlagsExtension = decodedIE;
            }
            
			 
			 {
				IeAsn1PerUnknownExtensionAddition decodedIE = new IeAsn1PerUnknownExtensionAddition();
				{
					decodedIE.Decode( frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
				}
                this.UnknownExtensionAddition = decodedIE;
            }
		}
		
		#endregion

		#region Constructors

		/// <summary>
		/// Initializes a new instance of the <see cref="TagExtension"/> class.
		/// </summary>
		
		public TagExtension()
		{

		}

		#endregion
	}

	#endregion
	
	#endregion
}

}
