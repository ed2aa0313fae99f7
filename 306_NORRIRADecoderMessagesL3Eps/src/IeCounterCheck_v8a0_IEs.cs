namespace NORRIRA.Decoder.Messages.L3Eps
{
 using System.CodeDom.Compiler;
                                                                                                                                                      using NORRIRA.DataModel;
                                                                                                                                                         using NORRIRA.Decoder.Framework;
                                                                                                                        using NORRIRA.Decoder.Messages.L3;
                                                                                                                                                       using NORRIRA.Decoder.Messages.SharedUtility;
    [System.Serializable()]
    [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
    public class IeCounterCheck_v8a0_IEs
    {
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        private IeCounterCheck_v8a0_IEs.TaglateNonCriticalExtension m_OptionallateNonCriticalExtension;
        private IeCounterCheck_v8a0_IEs.TagnonCriticalExtension m_OptionalnonCriticalExtension;
        /// <summary>
        /// Gets the field: BitmapOfOptionalFlags
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs.BitmapOfOptionalFlags
        /// </summary>
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get {
                return m_BitmapOfOptionalFlags;
            }

            internal set
            {
                m_BitmapOfOptionalFlags = value;
            }
        }

        /// <summary>
        /// Gets the field: OptionallateNonCriticalExtension
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs.OptionallateNonCriticalExtension
        /// </summary>
        public IeCounterCheck_v8a0_IEs.TaglateNonCriticalExtension
                OptionallateNonCriticalExtension
        {
            get {
                return m_OptionallateNonCriticalExtension;
            }

            internal set
            {
                m_OptionallateNonCriticalExtension = value;
            }
        }

        /// <summary>
        /// Gets the field: OptionalnonCriticalExtension
        /// Model element:
        /// F:NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs.OptionalnonCriticalExtension
        /// </summary>
        public IeCounterCheck_v8a0_IEs.TagnonCriticalExtension OptionalnonCriticalExtension
        {
            get {
                return m_OptionalnonCriticalExtension;
            }

            internal set {
                m_OptionalnonCriticalExtension = value;
            }
        }

        /// <summary>Decode this encodeable from a DataFrame.</summary>
        /// <remarks>
        /// Parameters
        /// frame   : The data frame from which to decode.
        /// cursor  : The current position within the frame. This cursor will be
        /// updated to point to the next element after decoding this
        /// element.
        /// context : Contains context and session related variables which can be
        /// used during decoding.
        /// </remarks>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = optionalBitmap;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCounterCheck_v8a0_IEs.TaglateNonCriticalExtension lateNonCriticalExtension = new IeCounterCheck_v8a0_IEs.TaglateNonCriticalExtension(
                            );
                lateNonCriticalExtension.Decode(frame, cursor, context);
                OptionallateNonCriticalExtension = lateNonCriticalExtension;
            }

            if ((BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)))
            {
                IeCounterCheck_v8a0_IEs.TagnonCriticalExtension nonCriticalExtension = new IeCounterCheck_v8a0_IEs.TagnonCriticalExtension(
                            );
                nonCriticalExtension.Decode(frame, cursor, context);
                OptionalnonCriticalExtension = nonCriticalExtension;
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
        public class TaglateNonCriticalExtension
        {
            private IeAsn1PerDynamicOctetString m_lateNonCriticalExtension;
            /// <summary>
            /// Gets the field: lateNonCriticalExtension
            /// Model element:
            /// F:NORRIRA.Decoder.Messages.L3Eps.IeCounterCheck_v8a0_IEs.TaglateNonCriticalExtension.lateNonCriticalExtension
            /// </summary>
            public IeAsn1PerDynamicOctetString lateNonCriticalExtension
            {
                get {
                    return m_lateNonCriticalExtension;
                }

                internal set
                {
                    m_lateNonCriticalExtension = value;
                }
            }

            /// <summary>Decode this encodeable from a DataFrame.</summary>
            /// <remarks>
            /// Parameters
            /// frame   : The data frame from which to decode.
            /// cursor  : The current position within the frame. This cursor will be
            /// updated to point to the next element after decoding this
            /// element.
            /// context : Contains context and session related variables which can be
            /// used during decoding.
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1PerDynamicOctetString dynamicOctetString = new IeAsn1PerDynamicOctetString(
                            );
                dynamicOctetString.Decode(frame, cursor, context);
                lateNonCriticalExtension = dynamicOctetString;
            }

            public TaglateNonCriticalExtension()
            {
            }
        }

        [System.Serializable()]
        [GeneratedCode("EMPSL" , "2.0 (C#.NET)")]
        public class TagnonCriticalExtension
        {
            /// <summary>Decode this encodeable from a DataFrame.</summary>
            /// <remarks>
            /// Parameters
            /// frame   : The data frame from which to decode.
            /// cursor  : The current position within the frame. This cursor will be
            /// updated to point to the next element after decoding this
            /// element.
            /// context : Contains context and session related variables which can be
            /// used during decoding.
            /// </remarks>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }

            public TagnonCriticalExtension()
            {
            }
        }
    }
}
