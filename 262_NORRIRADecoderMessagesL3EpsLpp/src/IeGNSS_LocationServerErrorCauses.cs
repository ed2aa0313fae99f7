namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    using System.Xml.Serialization;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    
    /// <summary>
    /// IeGNSS-LocationServerErrorCauses
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeGNSS_LocationServerErrorCauses {
        private byte m_ellipsis;
        
        private byte m_extensionMarker0;
        
        private System.Nullable<byte> m_Optionalcause;
        
        private IeAsn1PerSemiConstrainedWholeNumber m_OptionalcauseExtension;
        
        private TagExtension m_OptionalExtension;
        
        public byte ellipsis {
            get {
                return this.m_ellipsis;
            }
            internal set {
                this.m_ellipsis = value;
            }
        }
        
        public byte extensionMarker0 {
            get {
                return this.m_extensionMarker0;
            }
            internal set {
                this.m_extensionMarker0 = value;
            }
        }
        
        /// <summary>
        /// Optionalcause
        /// </summary>
        public System.Nullable<byte> Optionalcause {
            get {
                return this.m_Optionalcause;
            }
            internal set {
                this.m_Optionalcause = value;
            }
        }
        
        public IeAsn1PerSemiConstrainedWholeNumber OptionalcauseExtension {
            get {
                return this.m_OptionalcauseExtension;
            }
            internal set {
                this.m_OptionalcauseExtension = value;
            }
        }
        
        public TagExtension OptionalExtension {
            get {
                return this.m_OptionalExtension;
            }
            internal set {
                this.m_OptionalExtension = value;
            }
        }
        
        /// <summary>
        /// Decode IeGNSS-LocationServerErrorCauses from frame.
        /// </summary>
        /// <param name="frame">DataFrame instance to decode from.</param>
        /// <param name="cursor">Cursor instance keeps track of next position to read in the frame.</param>
        /// <param name="context">DecoderContext instance contains information for assisting the decoding.</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
            this.ellipsis = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.extensionMarker0 = ((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            if ((this.extensionMarker0 == 0)) {
                this.Optionalcause = new System.Nullable<byte>(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2))));
            }
            else {
                IeAsn1PerSemiConstrainedWholeNumber IeAsn1PerSemiConstrainedWholeNumberTemp1 = new IeAsn1PerSemiConstrainedWholeNumber();
                IeAsn1PerSemiConstrainedWholeNumberTemp1.Decode(frame, cursor, context);
                this.OptionalcauseExtension = IeAsn1PerSemiConstrainedWholeNumberTemp1;
            }
            if ((this.ellipsis == 1)) {
                TagExtension TagExtensionTemp2 = new TagExtension();
                TagExtensionTemp2.Decode(frame, cursor, context);
                this.OptionalExtension = TagExtensionTemp2;
            }
        }
        
        /// <summary>
        /// IeGNSS-LocationServerErrorCauses.TagExtension
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL","2.0 (C#.NET)")]
        public class TagExtension {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get {
                    return this.m_BitmapLength;
                }
                internal set {
                    this.m_BitmapLength = value;
                }
            }
            
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get {
                    return this.m_BitmapOfOptionalFlagsExtension;
                }
                internal set {
                    this.m_BitmapOfOptionalFlagsExtension = value;
                }
            }
            
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get {
                    return this.m_UnknownExtensionAddition;
                }
                internal set {
                    this.m_UnknownExtensionAddition = value;
                }
            }
            
            /// <summary>
            /// Decode IeGNSS-LocationServerErrorCauses.TagExtension from frame.
            /// </summary>
            /// <param name="frame">DataFrame instance to decode from.</param>
            /// <param name="cursor">Cursor instance keeps track of next position to read in the frame.</param>
            /// <param name="context">DecoderContext instance contains information for assisting the decoding.</param>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
                IeAsn1NormallySmallNonNegativeWholeNumber IeAsn1NormallySmallNonNegativeWholeNumberTemp3 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                IeAsn1NormallySmallNonNegativeWholeNumberTemp3.Decode(frame, cursor, context);
                this.BitmapLength = IeAsn1NormallySmallNonNegativeWholeNumberTemp3;
                IeAsn1OptionalBitmap IeAsn1OptionalBitmapTemp4 = new IeAsn1OptionalBitmap();
                IeAsn1OptionalBitmapTemp4.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                this.BitmapOfOptionalFlagsExtension = IeAsn1OptionalBitmapTemp4;
                IeAsn1PerUnknownExtensionAddition IeAsn1PerUnknownExtensionAdditionTemp5 = new IeAsn1PerUnknownExtensionAddition();
                IeAsn1PerUnknownExtensionAdditionTemp5.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = IeAsn1PerUnknownExtensionAdditionTemp5;
            }
        }
    }
}
