namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.CodeDom.Compiler;
    
    
    [System.SerializableAttribute()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeHorizontalAccuracy
    {
        
        [System.SerializableAttribute()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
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
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.m_BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.m_BitmapOfOptionalFlagsExtension = value;
                }
            }
            
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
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
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber _iebitmaplength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                    _iebitmaplength.Decode(frame, cursor, context);
                    this.BitmapLength = _iebitmaplength;
                }
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap _iebitmapofoptionalflagsextension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                    _iebitmapofoptionalflagsextension.Decode(frame, cursor, context, (this.BitmapLength.Value + 1));
                    this.BitmapOfOptionalFlagsExtension = _iebitmapofoptionalflagsextension;
                }
                {
                    NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition _ieunknownextensionaddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                    _ieunknownextensionaddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                    this.UnknownExtensionAddition = _ieunknownextensionaddition;
                }
            }
        }
        
        private byte m_ellipsis;
        
        private byte m_accuracy;
        
        private byte m_confidence;
        
        private TagExtension m_OptionalExtension;
        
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
        
        public byte accuracy
        {
            get
            {
                return this.m_accuracy;
            }
            internal set
            {
                this.m_accuracy = value;
            }
        }
        
        public byte confidence
        {
            get
            {
                return this.m_confidence;
            }
            internal set
            {
                this.m_confidence = value;
            }
        }
        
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
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            this.ellipsis = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
            this.accuracy = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            this.confidence = ((byte)(NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)));
            if ((this.ellipsis == 1))
            {
                TagExtension _optextension = new TagExtension();
                _optextension.Decode(frame, cursor, context);
                this.OptionalExtension = _optextension;
            }
        }
    }
}
