using System;
using System.Linq;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// This information element specifies SBAS_ID IE as
    /// per 3GPP TS 37.355 (v15.4.0)
    /// </summary>
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeSBAS_ID // Type: Sequence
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
        private byte _extensionMarker0;
        /// <summary>
        /// Represents extensionMarker0
        /// </summary>
        public byte extensionMarker0
        {
            get
            {
                
                return this._extensionMarker0;
            }
            internal set
            {
                this._extensionMarker0 = value;
            }
        }
        private System.Nullable<byte> _optionalsbas_id;
        /// <summary>
        /// Represents sbas_id
        /// </summary>
        public System.Nullable<byte> Optionalsbas_id
        {
            get
            {
                
                return this._optionalsbas_id;
            }
            internal set
            {
                this._optionalsbas_id = value;
            }
        }
        private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber _optionalsbas_idExtension;
        /// <summary>
        /// Represents sbas_idExtension
        /// </summary>
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber Optionalsbas_idExtension
        {
            get
            {
                
                return this._optionalsbas_idExtension;
            }
            internal set
            {
                this._optionalsbas_idExtension = value;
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
            extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (extensionMarker0 == 0)
            {
                Optionalsbas_id = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            }
            else
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber Optionalsbas_idExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerSemiConstrainedWholeNumber();
                Optionalsbas_idExtension.Decode(frame, cursor, context);
                this.Optionalsbas_idExtension = Optionalsbas_idExtension;
            }
            if (ellipsis == 1)
            {
                TagExtension OptionalExtension = new TagExtension();
                OptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = OptionalExtension;
            }
        }
        /// <summary>
        /// This information element specifies TagExtension extension in SBAS_ID IE as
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
