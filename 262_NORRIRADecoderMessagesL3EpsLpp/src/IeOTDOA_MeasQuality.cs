using System;
using System.Workflow.ComponentModel.Serialization;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeOTDOA_MeasQuality
    {
        private Byte m_ellipsis;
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
        private ReadOnlyCollection<Byte> m__BitStringArray_error_Resolution;
        public ReadOnlyCollection<Byte> _BitStringArray_error_Resolution
        {
            get
            {
                if (m__BitStringArray_error_Resolution == null)
                {
                    m__BitStringArray_error_Resolution = new ReadOnlyCollection<Byte>(new List<Byte>() { });
                }

                return m__BitStringArray_error_Resolution;
            }
            internal set
            {
                m__BitStringArray_error_Resolution = value;
            }
        }
        private ReadOnlyCollection<Byte> m__BitStringArray_error_Value;
        public ReadOnlyCollection<Byte> _BitStringArray_error_Value
        {
            get
            {
                if (m__BitStringArray_error_Value == null)
                {
                    m__BitStringArray_error_Value = new ReadOnlyCollection<Byte>(new List<Byte>() { });
                }

                return m__BitStringArray_error_Value;
            }
            internal set
            {
                m__BitStringArray_error_Value = value;
            }
        }
        private Tagerror_NumSamples m_Optionalerror_NumSamples;
        public Tagerror_NumSamples Optionalerror_NumSamples
        {
            get
            {
                return this.m_Optionalerror_NumSamples;
            }
            internal set
            {
                this.m_Optionalerror_NumSamples = value;
            }
        }
        private TagExtension m_OptionalExtension;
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
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap optionalBitmap1 = new IeAsn1OptionalBitmap();
            optionalBitmap1.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = optionalBitmap1;
            var byteArray1 = new List<byte>(2);
            {
                // Loop through all array elements
                var iCount = 0;
                while (iCount < 2)
                {
                    byteArray1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    iCount++;
                }
            }
            this._BitStringArray_error_Resolution = new ReadOnlyCollection<Byte>(byteArray1);

            var byteArray2 = new List<byte>(5);
            {
                // Loop through all array elements
                var iCount = 0;
                while (iCount < 5)
                {
                    byteArray2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    iCount++;
                }
            }
            this._BitStringArray_error_Value = new ReadOnlyCollection<Byte>(byteArray2);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                Tagerror_NumSamples optionalerror_NumSamples1 = new Tagerror_NumSamples();
                optionalerror_NumSamples1.Decode(frame, cursor, context);
                this.Optionalerror_NumSamples = optionalerror_NumSamples1;
            }
            if (ellipsis == 1)
            {
                TagExtension optionalExtension1 = new TagExtension();
                optionalExtension1.Decode(frame, cursor, context);
                this.OptionalExtension = optionalExtension1;
            }
        }
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagerror_NumSamples
        {
            private ReadOnlyCollection<Byte> m__BitStringArray_error_NumSamples;
            public ReadOnlyCollection<Byte> _BitStringArray_error_NumSamples
            {
                get
                {
                    if (m__BitStringArray_error_NumSamples == null)
                    {
                        m__BitStringArray_error_NumSamples = new ReadOnlyCollection<Byte>(new List<Byte>() { });
                    }

                    return m__BitStringArray_error_NumSamples;
                }
                internal set
                {
                    m__BitStringArray_error_NumSamples = value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var byteArray1 = new List<byte>(3);
                {
                    // Loop through all array elements
                    var iCount = 0;
                    while (iCount < 3)
                    {
                        byteArray1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                        iCount++;
                    }
                }
                this._BitStringArray_error_NumSamples = new ReadOnlyCollection<Byte>(byteArray1);                                
            }
        }
        [Serializable()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber m_BitmapLength;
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
            private IeAsn1PerUnknownExtensionAddition m_UnknownExtensionAddition;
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
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber normallySmallNonNegativeWholeNumber1 = new IeAsn1NormallySmallNonNegativeWholeNumber();
                normallySmallNonNegativeWholeNumber1.Decode(frame, cursor, context);
                this.BitmapLength = normallySmallNonNegativeWholeNumber1;
                IeAsn1OptionalBitmap optionalBitmap1 = new IeAsn1OptionalBitmap();
                optionalBitmap1.Decode(frame, cursor, context, BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = optionalBitmap1;
                IeAsn1PerUnknownExtensionAddition perUnknownExtensionAddition1 = new IeAsn1PerUnknownExtensionAddition();
                perUnknownExtensionAddition1.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension,0);
                this.UnknownExtensionAddition = perUnknownExtensionAddition1;
            }
        }
    }
}
