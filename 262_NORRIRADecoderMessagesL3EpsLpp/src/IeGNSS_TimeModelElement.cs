namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    using System;
    using System.Workflow.ComponentModel;
    using System.Workflow.ComponentModel.Compiler;
    using System.Workflow.ComponentModel.Serialization;
    using System.CodeDom;
    using System.CodeDom.Compiler;
    using NORRIRA.Core;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Messages.SharedUtility;
    
    /// <summary>
    /// 3GPP TS 36.355, section 6.4.5
    /// </summary>
    /// <remarks>
    /// IE type:  Sequence
    /// </remarks>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_TimeModelElement
    {
        
        private Byte m_ellipsis;
        
        /// <summary>
        /// This property is not part of the standard, but makes providing a value for available bit fields in OptionalBits possible.
        /// <para />
        /// (0)
        /// </summary>
        public Byte ellipsis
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
        
        private IeAsn1OptionalBitmap m_BitmapOfOptionalFlags;
        
        /// <summary>
        /// <para />
        /// Size: 4
        /// <para />
        /// (0&#8202;&#8212;&#8202;3)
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
        /// 3GPP TS 36.355, section 6.5.8
        /// </summary>
        /// <remarks>
        /// IE type:  INTEGER (0&#8202;&#8212;&#8202;65535)
        /// <para />
        /// Value range:  0 to 65535 inclusive.
        /// </remarks>
        public UInt16 gnss_TimeModelRefTime { get; internal set; }
        
        private Int32 m_tA0;
        
        /// <summary>
        /// 3GPP TS 37.355, section 6.5.8
        /// </summary>
        /// <remarks>
        /// IE type:  Integer (-67108864&#8202;&#8212;&#8202;67108863)
        /// <para />
        /// Value range:  -67108864 to 67108863 inclusive.
        /// </remarks>
        public Int32 tA0
        {
            get
            {
                return this.m_tA0;
            }
        
            internal set
            {
                this.m_tA0 = value;
            }
        }
        
        private Nullable<Int16> m_OptionaltA1;
        
        /// <summary>
        /// 3GPP TS 37.355, section 6.5.8
        /// <para />
        /// Optional Field
        /// </summary>
        /// <remarks>
        /// IE type:  INTEGER (-4096&#8202;&#8212;&#8202;4095)
        /// <para />
        /// Value range:  -4096 to 4095 inclusive.
        /// </remarks>
        public Nullable<Int16> OptionaltA1
        {
            get
            {
                return this.m_OptionaltA1;
            }
        
            internal set
            {
                this.m_OptionaltA1 = value;
            }
        }
        
        private Nullable<SByte> m_OptionaltA2;
        
        /// <summary>
        /// 3GPP TS 37.355, section 6.5.8
        /// <para />
        /// Optional Field
        /// </summary>
        /// <remarks>
        /// IE type:  INTEGER (-64&#8202;&#8212;&#8202;63)
        /// <para />
        /// Value range:  -64 to 63 inclusive.
        /// </remarks>
        public Nullable<SByte> OptionaltA2
        {
            get
            {
                return this.m_OptionaltA2;
            }
        
            internal set
            {
                this.m_OptionaltA2 = value;
            }
        }
        
        private Byte m_gnss_TO_ID;
        
        /// <summary>
        /// 3GPP TS 37.355, section 6.5.8
        /// </summary>
        /// <remarks>
        /// IE type:  INTEGER (1&#8202;&#8212;&#8202;16)
        /// <para />
        /// Value range:  1 to 16 inclusive.
        /// </remarks>
        public Byte gnss_TO_ID
        {
            get
            {
                return this.m_gnss_TO_ID;
            }
        
            internal set
            {
                this.m_gnss_TO_ID = value;
            }
        }
        
        private Nullable<UInt16> m_OptionalweekNumber;
        
        /// <summary>
        /// 3GPP TS 37.355, section 6.5.8
        /// <para />
        /// Optional field
        /// <para />
        /// Indicates the GNSS week number.
        /// </summary>
        /// <remarks>
        /// IE type:  INTEGER (0&#8202;&#8212;&#8202;8191)
        /// <para />
        /// Value range:  0 to 8191 inclusive.
        /// </remarks>
        public Nullable<UInt16> OptionalweekNumber
        {
            get
            {
                return this.m_OptionalweekNumber;
            }
        
            internal set
            {
                this.m_OptionalweekNumber = value;
            }
        }
        
        private Nullable<Int16> m_OptionaldeltaT;
        
        /// <summary>
        /// 3GPP TS 37.355, section 6.5.8
        /// <para />
        /// Optional field
        /// </summary>
        /// <remarks>
        /// IE type:  INTEGER (-128&#8202;&#8212;&#8202;127)
        /// <para />
        /// Value range:  -128 to 127 inclusive.
        /// </remarks>
        public Nullable<Int16> OptionaldeltaT
        {
            get
            {
                return this.m_OptionaldeltaT;
            }
        
            internal set
            {
                this.m_OptionaldeltaT = value;
            }
        }
        
        /// <summary>
        /// This object is used to store information later.
        /// <para>A TagExtension element.</para>
        /// <para>May be NULL.  Optional, but has extensions.</para>
        /// </summary>
        public global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElement.TagExtension OptionalExtension { get; internal set; }
        
        /// <summary>
        /// This function is used to extract the information from an ASN.1 encoded frame.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap tempBitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            tempBitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = tempBitmapOfOptionalFlags;
            this.gnss_TimeModelRefTime = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
            this.tA0 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 27) - 67108864;
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                this.OptionaltA1 = new Nullable<Int16>((Int16)((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13) - 4096));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                this.OptionaltA2 = new Nullable<SByte>((SByte)((Byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7) - 64));
            }
            this.gnss_TO_ID = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                this.OptionalweekNumber = new Nullable<UInt16>((UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 13));
            }
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                this.OptionaldeltaT = new Nullable<Int16>((Int16)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 128));
            }
            if (this.ellipsis == 1)
            {
                global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElement.TagExtension temp = new global::NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_TimeModelElement.TagExtension();
                temp.Decode(frame, cursor, context);
                this.OptionalExtension = temp;
            }
        }
        
        /// <summary>
        /// This class is used to store information later.
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
            
            /// <summary>
            /// This property is not part of the standard, but holds the size of the extension bitmap minus one.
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
        
            private IeAsn1OptionalBitmap m_BitmapOfOptionalFlagsExtension;
            
            /// <summary>
            /// Size: BitmapLength+1
            /// <para />
            /// (1&#8202;&#8212;&#8202;BitmapLength+1)
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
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
            
            /// <summary>
            /// Holds the extension additions that are not known to this decoder.
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition { get; internal set; }
            
            /// <summary>
            /// This function is used to extract the information from an ASN.1 encoded frame.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber tempBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                tempBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = tempBitmapLength;
                IeAsn1OptionalBitmap tempBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                tempBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = tempBitmapOfOptionalFlagsExtension;
                IeAsn1PerUnknownExtensionAddition tempUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                tempUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = tempUnknownExtensionAddition;
            }
        }
    }
}
