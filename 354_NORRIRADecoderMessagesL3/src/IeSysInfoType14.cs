namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Messages.SharedUtility;
	
	/*
	 * IE: 10.3.2.9
	 * DATED: 2000-05-16
	 * 
	 * NAME               DESCRIPTION                Type/Ref.                                                Semantics Description
	 * 
	 * individualTS-InterferenceList     See NOTE
	 * expirationTimeFactor     See NOTE    OPTIONAL
	 * OPTIONALnonCriticalExtensions    Optional
	 * 
	 * The information element (IE) includes maximum 9 TS.  Only TS with individual interference signal code power values are included in the list.”
	 */
	/// <summary>
	/// IE: 10.3.2.9
	/// </summary>
	/// <remarks>
	/// Auto generated module!
	/// </remarks>
    [Serializable, System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public partial class IeSysInfoType14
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
		/// Name: individualTS-InterferenceList
		/// Description: <no description available>
		/// Reference: <any type>
		/// Remarks: 
		/// </summary>
        /// <remarks><b>Non Optional Field</b></remarks>
        public IeIndividualTS_InterferenceList individualTS_InterferenceList { get; internal set; } 
		
		/// <summary>
		/// Name: expirationTimeFactor
		/// Description: <no description available>
		/// Reference: See NOTE
		/// Remarks: 
		/// </summary>
		/// <remarks>
		/// <b>Optional</b>
		/// </remarks>
        public IeExpirationTimeFactor OptionalexpirationTimeFactor { get; internal set; } 
		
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
        /// IE: 10.3.2.9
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
            // The presence flags precede every field of the block and must be read before them.
            var bitFlags = new IeAsn1OptionalBitmap();
            // The count 2 covers expirationTimeFactor at bit 0 and nonCriticalExtensions at bit 1.
            // individualTS_InterferenceList is required and has no flag.
            bitFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitFlags;
			
            //IeIndividualTS_InterferenceList
            var nonOptionalindividualTS_InterferenceList = new IeIndividualTS_InterferenceList();
            // The required list is read straight after the flags and before either optional field.
            // The property is set only if its decode returns.
            nonOptionalindividualTS_InterferenceList.Decode(frame, cursor, context);
            this.individualTS_InterferenceList = nonOptionalindividualTS_InterferenceList;
            
            // When bit 0 is clear, no expiration time factor is read and the property stays null.
            // The next field then begins where the list ended.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeExpirationTimeFactor expirationTimeFactor = new IeExpirationTimeFactor();
                expirationTimeFactor.Decode(frame, cursor, context);
                this.OptionalexpirationTimeFactor = expirationTimeFactor;
            }
			
            // Bit 1 marks the spare extensions, the last element of this block. It is tested
            // whether or not bit 0 was set.
            if(this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagnonCriticalExtensions optionalnonCriticalExtensions = new TagnonCriticalExtensions();
                // This Decode reads nothing. The cursor is left where the preceding field ended,
                // and only an empty marker is stored.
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
}
