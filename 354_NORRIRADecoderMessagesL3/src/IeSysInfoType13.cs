namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/*
	 * IE: 10.3.2.10
	 * DATED: 2002-09-02
	 * 
	 * NAME               DESCRIPTION                Type/Ref.                                                Semantics Description
	 * 
	 * cn-DomainSysInfoList    10.3.1.5
	 * ue-IdleTimersAndConstants    10.3.3.45    OPTIONAL
	 * capabilityUpdateRequirement    10.3.3.3    OPTIONAL
	 * 
	 * 
	 * If both the IEs ”Capability update requirement” and “CN domain specific DRX repetition period” are broadcast, the IE ”CN domain specific DRX repetition period” shall take priority over the ”Capability update requirement” for the given CN domain. If both "T_cell_update_is_active" and the CN domain specific access barring parameters are broadcast, the CN domain parameters shall have precedence over the UE global parameters.”
	 */
	/// <summary>
	/// IE: 10.3.2.10
	/// </summary>
	/// <remarks>
	/// Auto generated module!
	/// </remarks>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeSysInfoType13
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
		/// Name: cn-DomainSysInfoList
		/// Description: <no description available>
		/// Reference: 10.3.1.5
		/// Remarks: 
		/// </summary>
        /// <remarks><b>Non Optional Field</b></remarks>
		public IeCN_DomainSysInfoList cn_DomainSysInfoList { get; internal set; } 
		
		/// <summary>
		/// Name: ue-IdleTimersAndConstants
		/// Description: <no description available>
		/// Reference: 10.3.3.45
		/// Remarks: 
		/// </summary>
		/// <remarks>
		/// <b>Optional</b>
		/// </remarks>
        public IeUE_IdleTimersAndConstants Optionalue_IdleTimersAndConstants { get; internal set; } 
		
		/// <summary>
		/// Name: capabilityUpdateRequirement
		/// Description: <no description available>
		/// Reference: 10.3.3.3
		/// Remarks: 
		/// </summary>
		/// <remarks>
		/// <b>Optional</b>
		/// </remarks>
        public IeCapabilityUpdateRequirement OptionalcapabilityUpdateRequirement { get; internal set; } 
		
        /// <summary>
        /// Name: v3a0NonCriticalExtensions
        /// Description: <no description available>
        /// Reference: 10.3.2.10
        /// Remarks: 
        /// </summary>
        /// <remarks><b>Optional Field</b></remarks>
        public Tagv3a0NonCriticalExtensions Optionalv3a0NonCriticalExtensions { get; internal set; }
		#endregion
		
		#region methods
        /// <summary>
        /// IE: 10.3.2.10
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
            // The presence flags precede every field of the block, so they must be read before the
            // required domain list.
            var bitFlags = new IeAsn1OptionalBitmap();
            // The count 3 gives the flags in field order: bit 0 is ue_IdleTimersAndConstants, bit
            // 1 is capabilityUpdateRequirement and bit 2 is the v3a0 extensions.
            // cn_DomainSysInfoList is required and has no flag.
            bitFlags.Decode(frame, cursor, context, 3);
            // The flags are stored before any field is decoded, so they remain on the object even
            // if a later decode throws.
            this.BitmapOfOptionalFlags = bitFlags;
			
            //IeCN_DomainSysInfoList
            var nonOptionalcn_DomainSysInfoList = new IeCN_DomainSysInfoList();
            // The required list is decoded before any optional field because it is the first
            // element after the flags. Reordering the calls would shift every later read.
            nonOptionalcn_DomainSysInfoList.Decode(frame, cursor, context);
            // The property is assigned only after Decode returns, so an exception leaves it null.
            this.cn_DomainSysInfoList = nonOptionalcn_DomainSysInfoList;
            
            // The optional fields are tested independently, so either, both or neither may be
            // present. A clear flag leaves the matching property null.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_IdleTimersAndConstants ue_IdleTimersAndConstants = new IeUE_IdleTimersAndConstants();
                ue_IdleTimersAndConstants.Decode(frame, cursor, context);
                this.Optionalue_IdleTimersAndConstants = ue_IdleTimersAndConstants;
            }
			
            // Bit 1 is tested even when bit 0 was clear. The capability requirement then starts
            // where the domain list ended.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeCapabilityUpdateRequirement capabilityUpdateRequirement = new IeCapabilityUpdateRequirement();
                capabilityUpdateRequirement.Decode(frame, cursor, context);
                this.OptionalcapabilityUpdateRequirement = capabilityUpdateRequirement;
            }
			
            // Bit 2 gates the chain of later-release extensions, which is always read after every
            // other field of the block.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Tagv3a0NonCriticalExtensions optionalv3a0NonCriticalExtensions = new Tagv3a0NonCriticalExtensions();
                // The v3a0 level reads its own one-flag bitmap from the cursor position left by
                // the last present field.
                optionalv3a0NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv3a0NonCriticalExtensions = optionalv3a0NonCriticalExtensions;
            }}
		#endregion
        #region constituent classes
		[Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public partial class Tagv3a0NonCriticalExtensions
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
			public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv3a0NonCriticalExtensions { get; internal set; } 
			
			/// <summary>
			/// Name: sysInfoType13_v3a0ext
			/// Description: <no description available>
			/// Reference: (R99)
			/// Remarks: 
			/// </summary>
            /// <remarks><b>Non Optional Field</b></remarks>
			public IeSysInfoType13_v3a0ext_IEs sysInfoType13_v3a0ext { get; internal set; } 
			
			/// <summary>
			/// Name: v4b0NonCriticalExtensions
			/// Description: <no description available>
			/// Reference: <Choice type not determined>
			/// Remarks: 
			/// </summary>
            /// <remarks><b>Optional Field</b></remarks>
            public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }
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
                // There is one flag, for the v4b0 level that may follow sysInfoType13_v3a0ext.
                bitFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions = bitFlags;
				
                //IeSysInfoType13_v3a0ext_IEs
                var nonOptionalsysInfoType13_v3a0ext = new IeSysInfoType13_v3a0ext_IEs();
                // This is required whenever the v3a0 level is present, and it is read after that
                // level's flag.
                nonOptionalsysInfoType13_v3a0ext.Decode(frame, cursor, context);
                this.sysInfoType13_v3a0ext = nonOptionalsysInfoType13_v3a0ext;
                
                // A clear flag ends the chain here, and Optionalv4b0NonCriticalExtensions stays
                // null.
                if(this.BitmapOfOptionalFlagsv3a0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    Tagv4b0NonCriticalExtensions optionalv4b0NonCriticalExtensions = new Tagv4b0NonCriticalExtensions();
                    // The v4b0 level repeats the same pattern: a flag, a required element, then
                    // the optional next level.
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
				/// Name: sysInfoType13_v4b0ext
				/// Description: <no description available>
				/// Reference: (R99)
				/// Remarks: 
				/// </summary>
                /// <remarks><b>Non Optional Field</b></remarks>
				public IeSysInfoType13_v4b0ext_IEs sysInfoType13_v4b0ext { get; internal set; } 
				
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
                    var bitFlags = new IeAsn1OptionalBitmap();
                    // There is one flag, for the v770 level that may follow sysInfoType13_v4b0ext.
                    bitFlags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitFlags;
					
                    //IeSysInfoType13_v4b0ext_IEs
                    var nonOptionalsysInfoType13_v4b0ext = new IeSysInfoType13_v4b0ext_IEs();
                    // This is required within the v4b0 level and sits between its flag and the
                    // next level.
                    nonOptionalsysInfoType13_v4b0ext.Decode(frame, cursor, context);
                    this.sysInfoType13_v4b0ext = nonOptionalsysInfoType13_v4b0ext;
                    
                    // A clear flag leaves Optionalv770NonCriticalExtensions null and stops reading
                    // here.
                    if(this.BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        Tagv770NonCriticalExtensions optionalv770NonCriticalExtensions = new Tagv770NonCriticalExtensions();
                        // The v770 level is the last level that carries data before the spare
                        // extensions.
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
					/// Name: sysInfoType13_v770ext
					/// Description: <no description available>
					/// Reference: (R7)
					/// Remarks: 
					/// </summary>
                    /// <remarks><b>Non Optional Field</b></remarks>
					public IeSysInfoType13_v770ext_IEs sysInfoType13_v770ext { get; internal set; } 
					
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
                        this.BitmapOfOptionalFlagsv770NonCriticalExtensions = bitFlags;
						
                        //IeSysInfoType13_v770ext_IEs
                        var nonOptionalsysInfoType13_v770ext = new IeSysInfoType13_v770ext_IEs();
                        // This is required within the v770 level and is the last element of the
                        // chain that carries data.
                        nonOptionalsysInfoType13_v770ext.Decode(frame, cursor, context);
                        this.sysInfoType13_v770ext = nonOptionalsysInfoType13_v770ext;
                        
                        // A clear flag leaves OptionalnonCriticalExtensions null.
                        if(this.BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                            // TagnonCriticalExtensions.Decode reads nothing, so a set flag
                            // consumes no further data and stores only an empty object.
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
