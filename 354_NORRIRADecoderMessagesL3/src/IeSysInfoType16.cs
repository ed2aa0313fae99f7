namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/*
	 * IE: 10.3.3.37
	 * DATED: 2006-12-13
	 * 
	 * NAME               DESCRIPTION                Type/Ref.                                                Semantics Description
	 * 
	 * preDefinedRadioConfiguration                  10.3.3.23    (Rel-6)  References to all pre-defined (both common and UE specific) default radio configurations
	 */
	/// <summary>
	/// IE: 10.3.3.37
	/// </summary>
	/// <remarks>
	/// Auto generated module!
	/// </remarks>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeSysInfoType16
	{
		#region properties

		/// <summary>
		/// Optional Flags for the Information Element
		/// </summary>
		/// <remarks>
		/// Additional optional flags data available in:
		/// <seealso cref="IeAsn1OptionalBitmap.BitFlagIsValidAndEnabled"/>
		/// <seealso cref="IeAsn1OptionalBitmap.GetBitFlag"/>
		/// <seealso cref="IeAsn1OptionalBitmap.GetOptionByte"/>
		/// </remarks>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; } 
		
		/// <summary>
		/// Name: preDefinedRadioConfiguration
		/// Description: <no description available>
		/// Reference: 10.3.3.23
		/// Remarks: 
		/// </summary>
        /// <remarks><b>Non Optional Field</b></remarks>
		public IePreDefRadioConfiguration preDefinedRadioConfiguration { get; internal set; } 
		
        /// <summary>
        /// Name: v770NonCriticalExtensions
        /// Description: <no description available>
        /// Reference: 10.3.3.37
        /// Remarks: 
        /// </summary>
        /// <remarks><b>Optional Field</b></remarks>
        public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
		#endregion
		
		#region methods
        /// <summary>
        /// IE: 10.3.3.37
        /// Decode the PDU data.
        /// </summary>
        /// <param name="frame">Frame being decoded</param>
        /// <param name="cursor">Cursor pointing to the PDU's data</param>
        /// <param name="context">Context of this decoder (source, destination, etc)</param>
        /// <remarks>
        /// Auto generated module!
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The presence flags come ahead of every field of this block, so they are read first.
            // The cursor position after this call is where preDefinedRadioConfiguration begins.
            var bitFlags = new IeAsn1OptionalBitmap();
            // The count 1 equals the number of optional members of this block, which here is only
            // the v770 extension. Adding an optional field means raising this count and keeping
            // the flag indices in field order.
            bitFlags.Decode(frame, cursor, context, 1);
            // The flags are stored before the required field is decoded, so they stay available
            // even if that decode throws.
            this.BitmapOfOptionalFlags = bitFlags;
			
            //IePreDefRadioConfiguration
            var nonOptionalpreDefinedRadioConfiguration = new IePreDefRadioConfiguration();
            // This required field is decoded unconditionally. All elements are read in turn from
            // the same cursor, so it must follow the flags and precede the extension.
            nonOptionalpreDefinedRadioConfiguration.Decode(frame, cursor, context);
            // The property is assigned only after Decode returns, so an exception leaves it null.
            this.preDefinedRadioConfiguration = nonOptionalpreDefinedRadioConfiguration;
            
            // Flag 0 is the only flag of this block. When it is clear, nothing more is read and
            // Optionalv770NonCriticalExtensions stays null.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagv770NonCriticalExtensions optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                // The extension reads its own one-flag bitmap and continues the chain from the
                // current cursor position.
                optionalv770NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv770NonCriticalExtensions = optionalv770NonCriticalExtensions;
            }}
		#endregion
        #region constituent classes
		[Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class Tagv770NonCriticalExtensions
		{
			#region properties 
			/// <summary>
			/// Optional Flags for the Information Element
			/// </summary>
			/// <remarks>
			/// Additional optional flags data available in:
			/// <seealso cref="IeAsn1OptionalBitmap.BitFlagIsValidAndEnabled"/>
			/// <seealso cref="IeAsn1OptionalBitmap.GetBitFlag"/>
			/// <seealso cref="IeAsn1OptionalBitmap.GetOptionByte"/>
			/// </remarks>
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; } 
			
			/// <summary>
			/// Name: sysInfoType16_v770ext
			/// Description: <no description available>
			/// Reference: (R99)
			/// Remarks: 
			/// </summary>
            /// <remarks><b>Non Optional Field</b></remarks>
			public IeSysInfoType16_v770ext_IEs sysInfoType16_v770ext { get; internal set; } 
			
			/// <summary>
			/// Name: v920NonCriticalExtensions
			/// Description: <no description available>
			/// Reference: <Choice type not determined>
			/// Remarks: 
			/// </summary>
            /// <remarks><b>Optional Field</b></remarks>
            public Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions { get; internal set; }
			#endregion
			#region methods
            /// <summary>
            /// IE: 
            /// Decode the PDU data.
            /// </summary>
            /// <param name="frame">Frame being decoded</param>
            /// <param name="cursor">Cursor pointing to the PDU's data</param>
            /// <param name="context">Context of this decoder (source, destination, etc)</param>
            /// <remarks>
            /// Auto generated module!
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitFlags = new IeAsn1OptionalBitmap();
                // Each extension level starts with its own bitmap, separate from the block's
                // flags. Its single flag marks only the v920 level that may follow
                // sysInfoType16_v770ext.
                bitFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitFlags;
				
                //IeSysInfoType16_v770ext_IEs
                var nonOptionalsysInfoType16_v770ext = new IeSysInfoType16_v770ext_IEs();
                // This is read unconditionally once the v770 level is present, between this
                // level's flag and the next level.
                nonOptionalsysInfoType16_v770ext.Decode(frame, cursor, context);
                this.sysInfoType16_v770ext = nonOptionalsysInfoType16_v770ext;
                
                // A clear flag ends the chain here and leaves Optionalv920NonCriticalExtensions
                // null.
                if(this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv920NonCriticalExtensions optionalv920NonCriticalExtensions = new Tagv920NonCriticalExtensions();
                    optionalv920NonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalv920NonCriticalExtensions = optionalv920NonCriticalExtensions;
                }}
			#endregion
            #region constituent classes
			[Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public partial class Tagv920NonCriticalExtensions
			{
				#region properties 
				/// <summary>
				/// Optional Flags for the Information Element
				/// </summary>
				/// <remarks>
				/// Additional optional flags data available in:
				/// <seealso cref="IeAsn1OptionalBitmap.BitFlagIsValidAndEnabled"/>
				/// <seealso cref="IeAsn1OptionalBitmap.GetBitFlag"/>
				/// <seealso cref="IeAsn1OptionalBitmap.GetOptionByte"/>
				/// </remarks>
				public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions { get; internal set; } 
				
				/// <summary>
				/// Name: sysInfoType16_v920ext
				/// Description: <no description available>
				/// Reference: (R6)
				/// Remarks: 
				/// </summary>
                /// <remarks><b>Non Optional Field</b></remarks>
				public IeSysInfoType16_v920ext_IEs sysInfoType16_v920ext { get; internal set; } 
				
				/// <summary>
				/// Name: nonCriticalExtensions
				/// Description: <no description available>
				/// Reference: -- Spare for future extension
				/// Remarks: 
				/// </summary>
                /// <remarks><b>Optional Field</b></remarks>
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
				#endregion
				#region methods
                /// <summary>
                /// IE: 
                /// Decode the PDU data.
                /// </summary>
                /// <param name="frame">Frame being decoded</param>
                /// <param name="cursor">Cursor pointing to the PDU's data</param>
                /// <param name="context">Context of this decoder (source, destination, etc)</param>
                /// <remarks>
                /// Auto generated module!
                /// </remarks>
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var bitFlags = new IeAsn1OptionalBitmap();
                    // The last real level also carries exactly one flag, which is for the spare
                    // nonCriticalExtensions.
                    bitFlags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv920NonCriticalExtensions = bitFlags;
					
                    //IeSysInfoType16_v920ext_IEs
                    var nonOptionalsysInfoType16_v920ext = new IeSysInfoType16_v920ext_IEs();
                    // This is required within this level and read straight after its flag.
                    nonOptionalsysInfoType16_v920ext.Decode(frame, cursor, context);
                    this.sysInfoType16_v920ext = nonOptionalsysInfoType16_v920ext;
                    
                    // A clear flag ends the chain, and OptionalnonCriticalExtensions stays null.
                    if(this.BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                        // TagnonCriticalExtensions.Decode reads nothing. A set flag only yields an
                        // empty object, and the cursor stays where sysInfoType16_v920ext left it.
                        optionalnonCriticalExtensions.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions = optionalnonCriticalExtensions;
                    }}
				#endregion
                #region constituent classes
				[Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public partial class TagnonCriticalExtensions
				{
					#region properties 
					#endregion
					#region methods
                    /// <summary>
                    /// IE: 
                    /// Decode the PDU data.
                    /// </summary>
                    /// <param name="frame">Frame being decoded</param>
                    /// <param name="cursor">Cursor pointing to the PDU's data</param>
                    /// <param name="context">Context of this decoder (source, destination, etc)</param>
                    /// <remarks>
                    /// Auto generated module!
                    /// </remarks>
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
					#endregion
                    #region constituent classes
                    #endregion
                }
                #endregion
            }
            #endregion
        }
        #endregion
    }
}
