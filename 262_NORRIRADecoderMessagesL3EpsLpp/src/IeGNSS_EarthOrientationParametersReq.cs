namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using DataModel;
    using Decoder.Framework;
    using Decoder.Messages.L3;
    using Decoder.Messages.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeGNSS_EarthOrientationParametersReq
    {
        #region Fields
        private byte ellipsisFlag;
        private IeGNSS_EarthOrientationParametersReq.TagExtension optionalExtension;
        #endregion

        #region Properties
        public byte ellipsis
        {
            get
            {
                return this.ellipsisFlag;
            }

            internal set
            {
                this.ellipsisFlag = value;
            }
        }	

        public IeGNSS_EarthOrientationParametersReq.TagExtension OptionalExtension
        {
            get
            {
                return this.optionalExtension;
            }

            internal set
            {
                this.optionalExtension = value;
            }
        }
        #endregion

        #region Public Methods and Operators

        /// <summary>
        /// Standard decode method.
        /// </summary>
        /// <param name="frame">
        /// Frame containing the inbound byte stream.
        /// </param>
        /// <param name="cursor">
        /// Cursor pointing to inbound byte stream. the cursor state to be remembered.
        /// </param>
        /// <param name="context">
        /// The decode context.
        /// </param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.ellipsis == 1)
            {
                IeGNSS_EarthOrientationParametersReq.TagExtension optionalExtension;
                optionalExtension = new IeGNSS_EarthOrientationParametersReq.TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension;
            }
        }

        #endregion

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class TagExtension
        {
            #region Fields
            private IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            private IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            #endregion

            #region Properties
            /// <summary>
            /// Length of unknown bitmap of optional fields
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.bitmapLength;
                }

                internal set
                {
                    this.bitmapLength = value;
                }
            }	

            /// <summary>
            /// Unknown bitmap indicating optional fields
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.bitmapOfOptionalFlagsExtension;
                }

                internal set
                {
                    this.bitmapOfOptionalFlagsExtension = value;
                }
            }	

            /// <summary>
            /// Bits used for extension addition group
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.unknownExtensionAddition;
                }

                internal set
                {
                    this.unknownExtensionAddition = value;
                }
            }
            #endregion

            #region Public Methods and Operators

            /// <summary>
            /// Standard decode method.
            /// </summary>
            /// <param name="frame">
            /// Frame containing the inbound byte stream.
            /// </param>
            /// <param name="cursor">
            /// Cursor pointing to inbound byte stream. the cursor state to be remembered.
            /// </param>
            /// <param name="context">
            /// The decode context.
            /// </param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this.BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                this.BitmapLength.Decode(frame, cursor, context);
            
                this.BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                this.BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context,this.BitmapLength.Value + 1);
            
                this.UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                this.UnknownExtensionAddition.Decode(frame, cursor, context,this.BitmapOfOptionalFlagsExtension,0);
            }

            #endregion
        }
    }
}
