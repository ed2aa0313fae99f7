using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Workflow.ComponentModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.IdentityRepository;
using NORRIRA.Core;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_DataBitsSgnElement
    {
        //member variables
        byte m_ellipsis;
        /// @ingroup TypeDef
        /// extension bit
        public byte ellipsis {
            get {return m_ellipsis;}
            internal set 
            {
                m_ellipsis=value;
            }
        }
        ReadOnlyCollection<byte> __BitStringArray_gnss_DataBits;
        IeGNSS_SignalID m_gnss_SignalType;
        /// @ingroup TypeDef
        public IeGNSS_SignalID gnss_SignalType {
            get {return m_gnss_SignalType;}
            internal set 
            {
                m_gnss_SignalType=value;
            }
        }
        ushort m__BitStringSize_gnss_DataBits;
        public ushort _BitStringSize_gnss_DataBits {
            get {return m__BitStringSize_gnss_DataBits;}
            internal set 
            {
                m__BitStringSize_gnss_DataBits=value;
            }
        }
        public ReadOnlyCollection<byte> _BitStringArray_gnss_DataBits
        {
            get
            {
                if (__BitStringArray_gnss_DataBits == null)
                {
                    __BitStringArray_gnss_DataBits = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return __BitStringArray_gnss_DataBits;
            }
            internal set { __BitStringArray_gnss_DataBits = value; }
        }
        TagExtension optionalExtension;
        public IeGNSS_DataBitsSgnElement.TagExtension OptionalExtension {
            get {return optionalExtension;}
            internal set 
            {
                optionalExtension=value;
            }
        }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ellipsis
            ellipsis= (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            
             
            // gnss-SignalType
            IeGNSS_SignalID gnss_SignalType = new IeGNSS_SignalID();
            gnss_SignalType.Decode(frame, cursor, context);
            this.gnss_SignalType=gnss_SignalType ;
            
            // _BitStringSize
             _BitStringSize_gnss_DataBits =(ushort) ((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10)+1);
            int _gnss_DataBitsCapacity = _BitStringSize_gnss_DataBits <= 1024 ? _BitStringSize_gnss_DataBits : 1024;
            
            // _BitStringArray
            List<byte> _gnss_DataBitsArray=new List<byte>(_gnss_DataBitsCapacity);
            for (int i = 0; (i < 1024 && i < _BitStringSize_gnss_DataBits); i++)
            {
                _gnss_DataBitsArray.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            this._BitStringArray_gnss_DataBits=new ReadOnlyCollection<byte>(_gnss_DataBitsArray);
            
            // Optional Extension marker
            if (ellipsis == 1)
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension=optionalExtension ;
            }
            
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            //member variables
            IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength {
                get {return bitmapLength;}
                internal set 
                {
                    bitmapLength=value;
                }
            }
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension {
                get {return bitmapOfOptionalFlagsExtension;}
                internal set 
                {
                    bitmapOfOptionalFlagsExtension=value;
                }
            }
            IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition {
                get {return unknownExtensionAddition;}
                internal set 
                {
                    unknownExtensionAddition=value;
                }
            }
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // length
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                this.BitmapLength=bitmapLength ;
                // Optional Extension Bitmap
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context,BitmapLength.Value +1);
                this.BitmapOfOptionalFlagsExtension=bitmapOfOptionalFlagsExtension ;
                // unknown Extension data
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context,BitmapOfOptionalFlagsExtension,0);
                this.UnknownExtensionAddition=unknownExtensionAddition ;
                
            }
        }
    }
}
