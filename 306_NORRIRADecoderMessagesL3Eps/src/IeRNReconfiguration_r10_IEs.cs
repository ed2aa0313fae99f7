namespace NORRIRA.Decoder.Messages.L3Eps
{
	#region Using Directives
	using System;
	using System.CodeDom.Compiler;

	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	#endregion Using Directives
    
	#region IeRNReconfiguration_r10_IEs
	/// <summary>
	/// Represents the IeRNReconfiguration_r10_IEs.
	/// </summary>
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable()]
	public class IeRNReconfiguration_r10_IEs
	{
        #region TagnonCriticalExtension
        /// <summary>
        /// Represents the TagnonCriticalExtension.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagnonCriticalExtension
        {
            #region Public Methods
            /// <summary>
            /// TagnonCriticalExtension Decoding method.
            /// </summary>
            /// <param name="frame">An instance of DataFrame class.</param>
            /// <param name="cursor">An instance of Cursor class.</param>
            /// <param name="context">An instance of DecoderContext class.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
            #endregion Public Methods
        }
        #endregion TagnonCriticalExtension

        #region TaglateNonCriticalExtension
        /// <summary>
        /// Represents the TaglateNonCriticalExtension.
        /// </summary>
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TaglateNonCriticalExtension
        {
            #region Private Fields
            /// <summary>
            /// late-nonCriticalExtension
            /// </summary>
            private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;
            #endregion Private Fields
            #region Public Properties
            /// <summary>
            /// Gets a IeAsn1PerDynamicOctetString.
            /// </summary>
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get { return m_lateNonCriticalExtension; }
                internal set { m_lateNonCriticalExtension = value; }
            }
            #endregion Public Properties
            #region Public Methods
            /// <summary>
            /// TaglateNonCriticalExtension Decoding method.
            /// </summary>
            /// <param name="frame">An instance of DataFrame class.</param>
            /// <param name="cursor">An instance of Cursor class.</param>
            /// <param name="context">An instance of DecoderContext class.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // late-nonCriticalExtension
                IeAsn1PerDynamicOctetString lIe0 = new IeAsn1PerDynamicOctetString();
                lIe0.Decode(frame, cursor, context);
                lateNonCriticalExtension = lIe0;
            }
            #endregion Public Methods
        }
        #endregion TaglateNonCriticalExtension

        #region Private Fields
        /// <summary>
        /// BitmapOfOptionalFlags
        /// </summary>
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        /// <summary>
        /// rn-SystemInfo-r10
        /// </summary>
        private IeRN_SystemInfo_r10 m_Optionalrn_SystemInfo_r10;
        /// <summary>
        /// rn-SubframeConfig-r10
        /// </summary>
        private IeRN_SubframeConfig_r10 m_Optionalrn_SubframeConfig_r10;
        /// <summary>
        /// lateNonCriticalExtension
        /// </summary>
        private TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;
        /// <summary>
        /// nonCriticalExtension
        /// </summary>
        private TagnonCriticalExtension m_OptionalnonCriticalExtension;
		#endregion Private Fields
		
		#region Public Properties
		/// <summary>
		/// Gets a IeAsn1OptionalBitmap.
		/// </summary>
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags
		{
			get { return m_BitmapOfOptionalFlags; }
			internal set { m_BitmapOfOptionalFlags = value; }
		}
		
		/// <summary>
		/// Gets a IeRN_SystemInfo_r10.
		/// </summary>
		public IeRN_SystemInfo_r10 Optionalrn_SystemInfo_r10
		{
			get { return m_Optionalrn_SystemInfo_r10; }
			internal set { m_Optionalrn_SystemInfo_r10 = value; }
		}
		
		/// <summary>
		/// Gets a IeRN_SubframeConfig_r10.
		/// </summary>
		public IeRN_SubframeConfig_r10 Optionalrn_SubframeConfig_r10
		{
			get { return m_Optionalrn_SubframeConfig_r10; }
			internal set { m_Optionalrn_SubframeConfig_r10 = value; }
		}
		
		/// <summary>
		/// Gets a IeRNReconfiguration_r10_IEs.TaglateNonCriticalExtension.
		/// </summary>
		public IeRNReconfiguration_r10_IEs.TaglateNonCriticalExtension OptionallateNonCriticalExtension
		{
			get { return m_OptionallateNonCriticalExtension; }
			internal set { m_OptionallateNonCriticalExtension = value; }
		}
		
		/// <summary>
		/// Gets a IeRNReconfiguration_r10_IEs.TagnonCriticalExtension.
		/// </summary>
		public IeRNReconfiguration_r10_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
		{
			get { return m_OptionalnonCriticalExtension; }
			internal set { m_OptionalnonCriticalExtension = value; }
		}
		#endregion Public Properties
		
		#region Public Methods
		/// <summary>
		/// IeRNReconfiguration_r10_IEs Decoding method.
		/// </summary>
		/// <param name="frame">An instance of DataFrame class.</param>
		/// <param name="cursor">An instance of Cursor class.</param>
		/// <param name="context">An instance of DecoderContext class.</param>
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// BitmapOfOptionalFlags
			IeAsn1OptionalBitmap lBmp = new IeAsn1OptionalBitmap();
			lBmp.Decode(frame, cursor, context, 4);
			BitmapOfOptionalFlags = lBmp;

			// rn-SystemInfo-r10
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeRN_SystemInfo_r10 lIe0 = new IeRN_SystemInfo_r10();
				lIe0.Decode(frame, cursor, context);
				Optionalrn_SystemInfo_r10 = lIe0;
			}

			// rn-SubframeConfig-r10
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				IeRN_SubframeConfig_r10 lie1 = new IeRN_SubframeConfig_r10();
				lie1.Decode(frame, cursor, context);
				Optionalrn_SubframeConfig_r10 = lie1;
			}

			// lateNonCriticalExtension
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
			{
				IeRNReconfiguration_r10_IEs.TaglateNonCriticalExtension lIe1 = new IeRNReconfiguration_r10_IEs.TaglateNonCriticalExtension();
				lIe1.Decode(frame, cursor, context);
				OptionallateNonCriticalExtension = lIe1;
			}

			// nonCriticalExtension
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
			{
				IeRNReconfiguration_r10_IEs.TagnonCriticalExtension lie0 = new IeRNReconfiguration_r10_IEs.TagnonCriticalExtension();
				lie0.Decode(frame, cursor, context);
				OptionalnonCriticalExtension = lie0;
			}
		}
		#endregion Public Methods
	}
	#endregion IeRNReconfiguration_r10_IEs
}
