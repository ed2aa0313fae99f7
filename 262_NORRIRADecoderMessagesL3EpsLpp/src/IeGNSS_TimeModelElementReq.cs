using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// This information element specifies GNSS_TimeModelElement IE as
    /// per 3GPP TS 37.355 (v15.4.0)
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_TimeModelElementReq // Type: Sequence
    {
        private byte _ellipsis;
        /// <summary>
        /// Represents ellipsis
        /// </summary>
        public byte ellipsis
        {
            get
            {
                
                return this._ellipsis;
            }
            internal set
            {
                this._ellipsis = value;
            }
        }
        private byte _gnss_TO_IDsReq;
        /// <summary>
        /// Represents gnss_TO_IDsReq
        /// </summary>
        public byte gnss_TO_IDsReq
        {
            get
            {
                
                return this._gnss_TO_IDsReq;
            }
            internal set
            {
                this._gnss_TO_IDsReq = value;
            }
        }
        private byte _deltaTreq;
        /// <summary>
        /// Represents deltaTreq
        /// </summary>
        public byte deltaTreq
        {
            get
            {
                
                return this._deltaTreq;
            }
            internal set
            {
                this._deltaTreq = value;
            }
        }
        private TagExtension _optionalExtension;
        /// <summary>
        /// Represents optionalExtension
        /// </summary>
        public TagExtension OptionalExtension
        {
            get
            {
                
                return this._optionalExtension;
            }
            internal set
            {
                this._optionalExtension = value;
            }
        }
        /// <summary>
        /// Performs decode operation on the frame data from the cursor position
        /// </summary>
        /// <param name="frame">The data frame</param>
        /// <param name="cursor">The position in data frame to start the decode operation</param>
        /// <param name="context">The context</param>
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            gnss_TO_IDsReq = (byte)((uint)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1u);
            deltaTreq = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (ellipsis == 1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }
        /// <summary>
        /// This information element specifies TagExtension extension in GNSS_TimeModelElement IE as
        /// per 3GPP TS 37.355 (v15.4.0)
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            /// <summary>
            /// Represents bitmapLength
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    
                    return this._bitmapLength;
                }
                internal set
                {
                    this._bitmapLength = value;
                }
            }
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            /// <summary>
            /// Represents bitmapOfOptionalFlagsExtension
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    
                    return this._bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this._bitmapOfOptionalFlagsExtension = value;
                }
            }
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            /// <summary>
            /// Represents unknownExtensionAddition
            /// </summary>
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    
                    return this._unknownExtensionAddition;
                }
                internal set
                {
                    this._unknownExtensionAddition = value;
                }
            }
            /// <summary>
            /// Performs decode operation on the frame data from the cursor position
            /// </summary>
            /// <param name="frame">The data frame</param>
            /// <param name="cursor">The position in data frame to start the decode operation</param>
            /// <param name="context">The context</param>
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = BitmapLength;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtension;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = UnknownExtensionAddition;
            }
        }
    }
}
