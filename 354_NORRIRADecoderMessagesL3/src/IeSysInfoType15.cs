namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/*
	 * IE: 10.3.2.11
	 * DATED: 2002-02-27
	 * 
	 * NAME               DESCRIPTION                Type/Ref.                                                Semantics Description
	 * 
	 * ue-positioning-GPS-CipherParameters    10.3.6.39  OPTIONAL
	 * ue-positioning-GPS-ReferenceLocation    10.3.6.44
	 * ue-positioning-GPS-ReferenceTime    10.3.6.45
	 * ue-positioning-GPS-Real-timeIntegrity    10.3.6.42    OPTIONAL
	 */
	/// <summary>
	/// IE: 10.3.2.11
	/// </summary>
	/// <remarks>
	/// Auto generated module!
	/// </remarks>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeSysInfoType15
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
		/// Name: ue-positioning-GPS-CipherParameters
		/// Description: <no description available>
		/// Reference: 10.3.6.39
		/// Remarks: 
		/// </summary>
		/// <remarks>
		/// <b>Optional</b>
		/// </remarks>
        public IeUE_Positioning_CipherParameters Optionalue_positioning_GPS_CipherParameters { get; internal set; } 
		
		/// <summary>
		/// Name: ue-positioning-GPS-ReferenceLocation
		/// Description: <no description available>
		/// Reference: 10.3.6.44
		/// Remarks: 
		/// </summary>
        /// <remarks><b>Non Optional Field</b></remarks>
		public IeReferenceLocation ue_positioning_GPS_ReferenceLocation { get; internal set; } 
		
		/// <summary>
		/// Name: ue-positioning-GPS-ReferenceTime
		/// Description: <no description available>
		/// Reference: 10.3.6.45
		/// Remarks: 
		/// </summary>
        /// <remarks><b>Non Optional Field</b></remarks>
		public IeUE_Positioning_GPS_ReferenceTime ue_positioning_GPS_ReferenceTime { get; internal set; } 
		
		/// <summary>
		/// Name: ue-positioning-GPS-Real-timeIntegrity
		/// Description: <no description available>
		/// Reference: 10.3.6.42
		/// Remarks: 
		/// </summary>
		/// <remarks>
		/// <b>Optional</b>
		/// </remarks>
        public IeBadSatList Optionalue_positioning_GPS_Real_timeIntegrity { get; internal set; } 
		
        /// <summary>
        /// Name: v4b0NonCriticalExtensions
        /// Description: <no description available>
        /// Reference: 10.3.2.11
        /// Remarks: 
        /// </summary>
        /// <remarks><b>Optional Field</b></remarks>
        public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
		#endregion
		
		#region methods
        /// <summary>
        /// IE: 10.3.2.11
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
            // The three presence flags are read before any field of the block. Every later decode
            // depends on the cursor position this leaves.
            var bitFlags = new IeAsn1OptionalBitmap();
            // The count 3 gives one flag per optional member in field order: bit 0 is the cipher
            // parameters, bit 1 is real-time integrity and bit 2 is the v4b0 extensions. The two
            // required fields have no flag, so they do not shift the indices.
            bitFlags.Decode(frame, cursor, context, 3);
            // The flags are stored before any field is decoded, so they remain on the object even
            // if a later decode throws.
            this.BitmapOfOptionalFlags = bitFlags;
            // The cipher parameters come ahead of the two required elements, so this check must
            // stay before them. Moving it after the reference time would make later decoders start
            // at the wrong cursor position.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_CipherParameters ue_positioning_GPS_CipherParameters = new IeUE_Positioning_CipherParameters();
                // The property is assigned only after Decode returns. When flag 0 is clear or the
                // decode throws, it stays null.
                ue_positioning_GPS_CipherParameters.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_CipherParameters = ue_positioning_GPS_CipherParameters;
            }
			
            //IeReferenceLocation
            var nonOptionalue_positioning_GPS_ReferenceLocation = new IeReferenceLocation();
            // The reference location is required and always read. Its place is fixed between the
            // optional cipher parameters and the reference time.
            nonOptionalue_positioning_GPS_ReferenceLocation.Decode(frame, cursor, context);
            this.ue_positioning_GPS_ReferenceLocation = nonOptionalue_positioning_GPS_ReferenceLocation;
            
            //IeUE_Positioning_GPS_ReferenceTime
            var nonOptionalue_positioning_GPS_ReferenceTime = new IeUE_Positioning_GPS_ReferenceTime();
            // The required reference time follows the reference location directly, with no flag
            // between them.
            nonOptionalue_positioning_GPS_ReferenceTime.Decode(frame, cursor, context);
            this.ue_positioning_GPS_ReferenceTime = nonOptionalue_positioning_GPS_ReferenceTime;
            
            // Flag 1 belongs to real-time integrity, the second optional member, even though two
            // required fields sit between it and the field of flag 0.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                // Real-time integrity is held as an IeBadSatList, which is the element type this
                // field decodes into.
                IeBadSatList ue_positioning_GPS_Real_timeIntegrity = new IeBadSatList();
                ue_positioning_GPS_Real_timeIntegrity.Decode(frame, cursor, context);
                this.Optionalue_positioning_GPS_Real_timeIntegrity = ue_positioning_GPS_Real_timeIntegrity;
            }
			
            // Flag 2, the last of the three, gates the extension chain. The chain is read after
            // every other field of the block.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Tagv4b0NonCriticalExtensions optionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                // Decoding continues with the v4b0 level's own one-flag bitmap, which is read from
                // the cursor right after the preceding field.
                optionalv4b0NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv4b0NonCriticalExtensions = optionalv4b0NonCriticalExtensions;
            }}
		#endregion
        #region constituent classes
		[Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class Tagv4b0NonCriticalExtensions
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
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; } 
			
			/// <summary>
			/// Name: sysInfoType15_v4b0ext
			/// Description: <no description available>
			/// Reference: (R99)
			/// Remarks: 
			/// </summary>
            /// <remarks><b>Non Optional Field</b></remarks>
			public IeSysInfoType15_v4b0ext_IEs sysInfoType15_v4b0ext { get; internal set; } 
			
			/// <summary>
			/// Name: v770NonCriticalExtensions
			/// Description: <no description available>
			/// Reference: <Choice type not determined>
			/// Remarks: 
			/// </summary>
            /// <remarks><b>Optional Field</b></remarks>
            public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }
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
                // Each extension level starts with its own bitmap, separate from the three flags
                // of the block.
                var bitFlags = new IeAsn1OptionalBitmap();
                // The count is 1 because the only optional member of this level is the v770
                // extension.
                bitFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitFlags;
				
                //IeSysInfoType15_v4b0ext_IEs
                var nonOptionalsysInfoType15_v4b0ext = new IeSysInfoType15_v4b0ext_IEs();
                // This is required at this level whenever the level itself is present, and it is
                // read after the level's flag.
                nonOptionalsysInfoType15_v4b0ext.Decode(frame, cursor, context);
                this.sysInfoType15_v4b0ext = nonOptionalsysInfoType15_v4b0ext;
                
                // A clear flag ends the chain, and Optionalv770NonCriticalExtensions stays null.
                if(this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv770NonCriticalExtensions optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                    // The v770 level reads its own flag, its required element, and then possibly
                    // the vA40 level.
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
				/// Name: sysInfoType15_v770ext
				/// Description: <no description available>
				/// Reference: (R7)
				/// Remarks: 
				/// </summary>
                /// <remarks><b>Non Optional Field</b></remarks>
				public IeSysInfoType15_v770ext_IEs sysInfoType15_v770ext { get; internal set; } 
				
				/// <summary>
				/// Name: vA40NonCriticalExtensions
				/// Description: <no description available>
				/// Reference: <Choice type not determined>
				/// Remarks: 
				/// </summary>
                /// <remarks><b>Optional Field</b></remarks>
                public Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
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
                    // There is one flag, for the vA40 level that may follow sysInfoType15_v770ext.
                    bitFlags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitFlags;
					
                    //IeSysInfoType15_v770ext_IEs
                    var nonOptionalsysInfoType15_v770ext = new IeSysInfoType15_v770ext_IEs();
                    // This is required within the v770 level and sits between its flag and the
                    // next level.
                    nonOptionalsysInfoType15_v770ext.Decode(frame, cursor, context);
                    this.sysInfoType15_v770ext = nonOptionalsysInfoType15_v770ext;
                    
                    // A clear flag leaves Optionalva40NonCriticalExtensions null and stops reading
                    // here.
                    if(this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagva40NonCriticalExtensions optionalva40NonCriticalExtensions = new Tagva40NonCriticalExtensions();
                        optionalva40NonCriticalExtensions.Decode(frame, cursor, context);
                        this.Optionalva40NonCriticalExtensions = optionalva40NonCriticalExtensions;
                    }}
				#endregion
                #region constituent classes
				[Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
				public partial class Tagva40NonCriticalExtensions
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
					public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; } 
					
					/// <summary>
					/// Name: sysInfoType15_va40ext
					/// Description: <no description available>
					/// Reference: (R7)
					/// Remarks: 
					/// </summary>
                    /// <remarks><b>Non Optional Field</b></remarks>
					public IeSysInfoType15_va40ext_IEs sysInfoType15_va40ext { get; internal set; } 
					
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
                        // There is one flag, for the spare nonCriticalExtensions at the end of the
                        // chain.
                        bitFlags.Decode(frame, cursor, context, 1);
                        this.BitmapOfOptionalFlagsva40NonCriticalExtensions = bitFlags;
						
                        //IeSysInfoType15_va40ext_IEs
                        var nonOptionalsysInfoType15_va40ext = new IeSysInfoType15_va40ext_IEs();
                        // This is required within the vA40 level and is the last element that
                        // carries data in the chain.
                        nonOptionalsysInfoType15_va40ext.Decode(frame, cursor, context);
                        this.sysInfoType15_va40ext = nonOptionalsysInfoType15_va40ext;
                        
                        // A clear flag leaves OptionalnonCriticalExtensions null.
                        if(this.BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                            // TagnonCriticalExtensions.Decode reads nothing, so a set flag
                            // consumes no further data and yields only an empty object.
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
        #endregion
    }
}
