namespace NORRIRA.Decoder.Messages.L3Eps
{
    using System;
    using System.CodeDom.Compiler;
    using System.Diagnostics.CodeAnalysis;
    using System.Runtime.CompilerServices;
    using System.Text;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;

    /// <summary>
    /// This class (<b>IeLogicalChannelConfig</b>) houses the decoding of the IE ('LogicalChannelConfig') <b>Description:</b>The IE LogicalChannelConfig is used to specify the parameter for logical channelsThe logical channel group is only  applicable to UL. Configuration of logical channel group 0 is not allowed signalled. LCGID0 is by definition reserved for  status reports for unacknowledged mode bearers that do not have logical channel priority configured.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeLogicalChannelConfig
    {
        /// <summary>
        /// m_ellipsis (ellipsis).
        /// </summary>
        private byte m_ellipsis;
    
        /// <summary>
        /// m_BitmapOfOptionalFlags (BitmapOfOptionalFlags).
        /// </summary>
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
    
        /// <summary>
        /// m_Optionalul_SpecificParameters (Optional sequence element: 'ul_SpecificParameters').
        /// </summary>
        private Tagul_SpecificParameters m_Optionalul_SpecificParameters;
    
        /// <summary>
        /// m_OptionalExtension (Optional sequence element: 'Extension').
        /// </summary>
        private TagExtension m_OptionalExtension;

        /// <summary>
        /// Gets the ellipsis (ellipsis).
        /// </summary>
        public byte ellipsis
        {
            get
            {
                return this.m_ellipsis;
            }

            internal set
            {
                this.m_ellipsis = value;
            }
        }

        /// <summary>
        /// Gets the BitmapOfOptionalFlags (BitmapOfOptionalFlags).
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return this.m_BitmapOfOptionalFlags;
            }
            
            internal set
            {
                this.m_BitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// Gets the Optionalul_SpecificParameters (Optional sequence element: 'ul_SpecificParameters').
        /// </summary>
        public Tagul_SpecificParameters Optionalul_SpecificParameters
        {
            get
            {
                return this.m_Optionalul_SpecificParameters;
            }
            
            internal set
            {
                this.m_Optionalul_SpecificParameters = value;
            }
        }

        /// <summary>
        /// Gets the OptionalExtension (Optional sequence element: 'Extension').
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                return this.m_OptionalExtension;
            }
            
            internal set
            {
                this.m_OptionalExtension = value;
            }
        }

        /// <summary>
        /// The decoded code of the IE.
        /// </summary>
        /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
        /// <param name="cursor">The current position into the frame.Data structure.</param>
        /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
        public void Decode(
            DataFrame frame,
            Cursor cursor,
            DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap TmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            TmpBitmapOfOptionalFlags.Decode(frame, cursor, context, 1 );
            this.BitmapOfOptionalFlags = TmpBitmapOfOptionalFlags;
            if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {
                Tagul_SpecificParameters Tmpul_SpecificParameters = new Tagul_SpecificParameters();
                Tmpul_SpecificParameters.Decode( frame, cursor, context );
                this.Optionalul_SpecificParameters = Tmpul_SpecificParameters;
            }
            if ( this.ellipsis == 1 )
            {
                TagExtension TmpExtension = new TagExtension();
                TmpExtension.Decode( frame, cursor, context );
                this.OptionalExtension = TmpExtension;
            }
        }

        /// <summary>
        /// This class (<b>Tagul_SpecificParameters</b>) houses the decoding of the sequence ('ul_SpecificParameters').
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagul_SpecificParameters
        {
            /// <summary>
            /// m_BitmapOfOptionalFlagsul_SpecificParameters (BitmapOfOptionalFlags).
            /// </summary>
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsul_SpecificParameters;
        
            /// <summary>
            /// m_priority (priority).
            /// </summary>
            private byte m_priority;
        
            /// <summary>
            /// m_prioritisedBitRate (prioritisedBitRate).
            /// </summary>
            private byte m_prioritisedBitRate;
        
            /// <summary>
            /// m_bucketSizeDuration (bucketSizeDuration).
            /// </summary>
            private byte m_bucketSizeDuration;
        
            /// <summary>
            /// m_OptionallogicalChannelGroup (Optional elementary element: 'logicalChannelGroup', Range: 0..3).
            /// </summary>
            private byte? m_OptionallogicalChannelGroup;

            #region Public Properties
 
            /// <summary>
            /// Gets the BitmapOfOptionalFlagsul_SpecificParameters (BitmapOfOptionalFlags).
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsul_SpecificParameters
            {
                get
                {
                    return this.m_BitmapOfOptionalFlagsul_SpecificParameters;
                }
                
                internal set
                {
                    this.m_BitmapOfOptionalFlagsul_SpecificParameters = value;
                }
            }

            /// <summary>
            /// Gets the priority (priority).
            /// </summary>
            public byte priority
            {
                get
                {
                    return this.m_priority;
                }

                internal set
                {
                    this.m_priority = value;
                }
            }

            /// <summary>
            /// Gets the prioritisedBitRate (prioritisedBitRate).
            /// </summary>
            public byte prioritisedBitRate
            {
                get
                {
                    return this.m_prioritisedBitRate;
                }

                internal set
                {
                    this.m_prioritisedBitRate = value;
                }
            }

            /// <summary>
            /// Gets the bucketSizeDuration (bucketSizeDuration).
            /// </summary>
            public byte bucketSizeDuration
            {
                get
                {
                    return this.m_bucketSizeDuration;
                }

                internal set
                {
                    this.m_bucketSizeDuration = value;
                }
            }

            /// <summary>
            /// Gets the OptionallogicalChannelGroup (Optional elementary element: 'logicalChannelGroup', Range: 0..3).
            /// </summary>
            public byte? OptionallogicalChannelGroup
            {
                get
                {
                    return this.m_OptionallogicalChannelGroup;
                }
                
                internal set
                {
                    this.m_OptionallogicalChannelGroup = value;
                }
            }
            #endregion

            /// <summary>
            /// The decoded code of the Sequence.
            /// </summary>
            /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
            /// <param name="cursor">The current position into the frame.Data structure.</param>
            /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                IeAsn1OptionalBitmap TmpBitmapOfOptionalFlagsul_SpecificParameters = new IeAsn1OptionalBitmap();
                TmpBitmapOfOptionalFlagsul_SpecificParameters.Decode( frame, cursor, context, 1 );
                this.BitmapOfOptionalFlagsul_SpecificParameters = TmpBitmapOfOptionalFlagsul_SpecificParameters;
                this.priority = (byte)((byte)((DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 1)));
                this.prioritisedBitRate = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
                this.bucketSizeDuration = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                if ( this.BitmapOfOptionalFlagsul_SpecificParameters.BitFlagIsValidAndEnabled( 0 ) )
                {
                    this.OptionallogicalChannelGroup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
                }
            }
        }

        /// <summary>
        /// This class (<b>TagExtension</b>) houses the decoding of the sequence ('Extension').
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// m_BitmapLength (bitmapLength).
            /// </summary>
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
        
            /// <summary>
            /// m_BitmapOfOptionalFlags (BitmapOfOptionalFlags).
            /// </summary>
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        
            /// <summary>
            /// m_OptionalVersionBlock17 (Optional version block: '17' (v930)).
            /// </summary>
            private TagVersionBlock17 m_OptionalVersionBlock17;
        
            /// <summary>
            /// m_UnknownExtensionAddition (ASN.1 PER Unknown Extension Addition contains all ASN.1 Unknown data ('UnknownExtensionAddition').
            /// </summary>
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;

            #region Public Properties
 
            /// <summary>
            /// Gets the BitmapLength (bitmapLength).
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.m_BitmapLength;
                }
                
                internal set
                {
                    this.m_BitmapLength = value;
                }
            }

            /// <summary>
            /// Gets the BitmapOfOptionalFlagsExtension (BitmapOfOptionalFlags).
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.m_BitmapOfOptionalFlags;
                }
                
                internal set
                {
                    this.m_BitmapOfOptionalFlags = value;
                }
            }

            /// <summary>
            /// Gets the OptionalVersionBlock17 (Optional version block: '17' (v930)).
            /// </summary>
            public TagVersionBlock17 OptionalVersionBlock17
            {
                get
                {
                    return this.m_OptionalVersionBlock17;
                }
                
                internal set
                {
                    this.m_OptionalVersionBlock17 = value;
                }
            }

            /// <summary>
            /// Gets the UnknownExtensionAddition (ASN.1 PER Unknown Extension Addition contains all ASN.1 Unknown data ('UnknownExtensionAddition').
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.m_UnknownExtensionAddition;
                }
                
                internal set
                {
                    this.m_UnknownExtensionAddition = value;
                }
            }
            #endregion

            /// <summary>
            /// The decoded code of the Sequence.
            /// </summary>
            /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
            /// <param name="cursor">The current position into the frame.Data structure.</param>
            /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
            public void Decode(
                DataFrame frame,
                Cursor cursor,
                DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber Nm_BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                Nm_BitmapLength.Decode( frame, cursor, context );
                this.BitmapLength = Nm_BitmapLength;
                IeAsn1OptionalBitmap Bm_ExtensionBitmap = new IeAsn1OptionalBitmap();
                Bm_ExtensionBitmap.Decode( frame, cursor, context, this.BitmapLength.Value + 1 );
                this.BitmapOfOptionalFlagsExtension = Bm_ExtensionBitmap;
                if ( this.BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled( 0 ) )
                {
                    TagVersionBlock17 Tmpv930 = new TagVersionBlock17();
                    Tmpv930.Decode( frame, cursor, context );
                    this.OptionalVersionBlock17 = Tmpv930;
                }
                IeAsn1PerUnknownExtensionAddition TmpUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                TmpUnknownExtensionAddition.Decode( frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 1 );
                this.UnknownExtensionAddition = TmpUnknownExtensionAddition;
            }

            /// <summary>
            /// This class (<b>TagVersionBlock17</b>) houses the decoding of the version block: '17' (v930).
            /// </summary>
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagVersionBlock17
            {
                /// <summary>
                /// m_ExtensionFieldLength0 (extensionFieldLength0).
                /// </summary>
                private IeAsn1PerSemiConstrainedWholeNumber m_ExtensionFieldLength0;
            
                /// <summary>
                /// m_BitmapOfOptionalFlags (BitmapOfOptionalFlags).
                /// </summary>
                private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
            
                /// <summary>
                /// m_OptionallogicalChannelSR_Mask_r9 (Optional elementary element: 'logicalChannelSR_Mask_r9').
                /// </summary>
                private IeDummyIE m_OptionallogicalChannelSR_Mask_r9;

                #region Public Properties
 
                /// <summary>
                /// Gets the ExtensionFieldLength0 (extensionFieldLength0).
                /// </summary>
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return this.m_ExtensionFieldLength0;
                    }
                    
                    internal set
                    {
                        this.m_ExtensionFieldLength0 = value;
                    }
                }

                /// <summary>
                /// Gets the BitmapOfOptionalFlags (BitmapOfOptionalFlags).
                /// </summary>
                public IeAsn1OptionalBitmap BitmapOfOptionalFlags
                {
                    get
                    {
                        return this.m_BitmapOfOptionalFlags;
                    }
                    
                    internal set
                    {
                        this.m_BitmapOfOptionalFlags = value;
                    }
                }

                /// <summary>
                /// Gets the OptionallogicalChannelSR_Mask_r9 (Optional elementary element: 'logicalChannelSR_Mask_r9').
                /// </summary>
                public IeDummyIE OptionallogicalChannelSR_Mask_r9
                {
                    get
                    {
                        return this.m_OptionallogicalChannelSR_Mask_r9;
                    }
                    
                    internal set
                    {
                        this.m_OptionallogicalChannelSR_Mask_r9 = value;
                    }
                }
                #endregion

                /// <summary>
                /// The decoded code of the Version Block.
                /// </summary>
                /// <param name="frame">The Frame instance that contains the data to be decoded.</param>
                /// <param name="cursor">The current position into the frame.Data structure.</param>
                /// <param name="context">The DecoderContext instance to use when evaluating this frame.</param>
                public void Decode(
                    DataFrame frame,
                    Cursor cursor,
                    DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber TmpExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    TmpExtensionFieldLength0.Decode( frame, cursor, context );
                    this.ExtensionFieldLength0 = TmpExtensionFieldLength0;
                    cursor.PushBitLimit( ( 8 * this.ExtensionFieldLength0.value ) );
                    try 
                    {
                        IeAsn1OptionalBitmap TmpBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        TmpBitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
                        this.BitmapOfOptionalFlags = TmpBitmapOfOptionalFlags;
                        if ( this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
                        {
                            IeDummyIE TmplogicalChannelSR_Mask_r9 = new IeDummyIE();
                            TmplogicalChannelSR_Mask_r9.Decode( frame, cursor, context );
                            this.OptionallogicalChannelSR_Mask_r9 = TmplogicalChannelSR_Mask_r9;
                        }
                    }
                    finally 
                    {
                        cursor.PopBitLimit();
                    }
                    return;
                }
            }
        }
    }
}
