using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Diagnostics.CodeAnalysis;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3EpsLpp {

/// <summary>
///GNSS-AuxiliaryInformation ::= CHOICE
/// </summary>
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGNSS_AuxiliaryInformation 
{
    
    private byte choiceEllipsisField;
    
    public byte choiceEllipsis
    {
        get
        {
            return (this.choiceEllipsisField);
        }
        internal set
        {
            this.choiceEllipsisField = value;
        }
    }
    
    #region Fields + Data Members
    
    private TagNormalScope optionalNormalScopeField;
    
    private TagExtendedScope optionalExtendedScopeField;
    
    #endregion

    #region Chosen property
    
    #region Properties
    /// <summary>
    /// Normal scope GNSS-ID.
    /// </summary>
    public TagNormalScope OptionalNormalScope
    {
        get { return this.optionalNormalScopeField; }
        internal set { this.optionalNormalScopeField = value; }
    }
    
    /// <summary>
    /// Extended scope GNSS-ID.
    /// </summary>
    public TagExtendedScope OptionalExtendedScope
    {
        get { return this.optionalExtendedScopeField; }
        internal set { this.optionalExtendedScopeField = value; }
    }
    #endregion
	
    #endregion 
		
    /// <summary>
	/// Decodes the element from the specified frame.
	/// </summary>
	/// <param name="frame">The frame.</param>
	/// <param name="cursor">The cursor.</param>
	/// <param name="context">The context.</param>
	public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )		// choice
	{			
        this.choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        
		 
		 
		
		switch (this.choiceEllipsis)
		{
			case 0:
			{
				
				TagNormalScope decodedIE = new TagNormalScope();
				decodedIE.Decode( frame, cursor, context);
				
				this.OptionalNormalScope = decodedIE;
				break;
			}
			case 1:
			{
				
				TagExtendedScope decodedIE = new TagExtendedScope();
				decodedIE.Decode( frame, cursor, context);
				
				this.OptionalExtendedScope = decodedIE;
				break;
			}
		}
	}
    #region Constructors

    /// <summary>
	/// Initializes a new instance of the <see cref="IeGNSS_AuxiliaryInformation"/> class.
	/// </summary>
	
	public IeGNSS_AuxiliaryInformation()
	{

	}

    #endregion
    
    #region  Inner classes
	
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagNormalScope 
    {
        #region Inner Data Members
        private byte choicePresentBitField;
        #endregion

        #region Inner Chosen value
        
        private IeGNSS_ID_GPS optionalgnss_ID_GPSField;
        
        private IeGNSS_ID_GLONASS optionalgnss_ID_GLONASSField;
        #endregion

        #region Inner constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="TagNormalScope"/> class.
		/// </summary>
		
		public TagNormalScope()
		{

		}
		#endregion

        #region Inner Chosen properties
        #region Properties
        /// <summary>
        /// Value for choice 'gnss-ID-GPS'.
        /// </summary>
        public IeGNSS_ID_GPS Optionalgnss_ID_GPS
        {
            get { return this.optionalgnss_ID_GPSField; }
            internal set { this.optionalgnss_ID_GPSField = value; }
        }

        /// <summary>
        /// Value for choice 'gnss-ID-GLONASS'.
        /// </summary>
        public IeGNSS_ID_GLONASS Optionalgnss_ID_GLONASS
        {
            get { return this.optionalgnss_ID_GLONASSField; }
            internal set { this.optionalgnss_ID_GLONASSField = value; }
        }
        #endregion
        #endregion

        #region Inner Operations

		/// <summary>
		/// Decodes the element from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )		// choice
		{			
            this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (this._choice_2)
            {
                case 0:
                {
                    
                    IeGNSS_ID_GPS decodedIE = new IeGNSS_ID_GPS();
                    decodedIE.Decode( frame, cursor, context);
                    
                    this.Optionalgnss_ID_GPS = decodedIE;
                    break;
                }
                case 1:
                {
                    
                    IeGNSS_ID_GLONASS decodedIE = new IeGNSS_ID_GLONASS();
                    decodedIE.Decode( frame, cursor, context);
                    
                    this.Optionalgnss_ID_GLONASS = decodedIE;
                    break;
                }
            }
		}
        #endregion
        
        public byte _choice_2
        {
            get
            {
                return this.choicePresentBitField;
            }
            internal set
            {
                this.choicePresentBitField = value;
            }
        }
    }
	#endregion
	
    #region  Inner classes
	
	[Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class TagExtendedScope 
    {
        #region Inner Chosen value
        
        private byte _choice_3Field;
        
        private IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytesField;
        #endregion

        #region Inner constructors

        /// <summary>
		/// Initializes a new instance of the <see cref="TagExtendedScope"/> class.
		/// </summary>
		
		public TagExtendedScope()
		{

		}

		#endregion

        #region Inner Chosen properties
        #region Properties
        public byte _choice_3
        {
            get
            {
                return this._choice_3Field;
            }
            internal set
            {
                this._choice_3Field = value;
            }
        }
        
        /// <summary>
        /// Length in bytes of choice 'gnss-ID-extension'.
        /// </summary>
        public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
        {
            get { return this.numberOfExtendedBytesField; }
            internal set { this.numberOfExtendedBytesField = value; }
        }
        #endregion
        #endregion

        #region Operations
        
        /// <summary>
		/// Decodes the element from the specified frame.
		/// </summary>
		/// <param name="frame">The frame.</param>
		/// <param name="cursor">The cursor.</param>
		/// <param name="context">The context.</param>

		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )		// choice
		{			
            this._choice_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);

            {
				IeAsn1PerSemiConstrainedWholeNumber decodedIE = new IeAsn1PerSemiConstrainedWholeNumber();
				{
					decodedIE.Decode( frame, cursor, context);
				}
                this.NumberOfExtendedBytes = decodedIE;
            }
            cursor.PushBitLimit(8 * this.NumberOfExtendedBytes.value);
            try {
            }
            finally
            {
				cursor.PopBitLimit();
			}
		}
        #endregion
    }
	#endregion
}

}
