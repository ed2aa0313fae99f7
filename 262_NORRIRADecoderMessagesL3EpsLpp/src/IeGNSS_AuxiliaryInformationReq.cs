using NORRIRA.Core;
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// Ie:IE_GNSS_AuxiliaryInformationReq
    /// </summary>
    [System.Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_AuxiliaryInformationReq
    {
        /// <summary>
        /// Element:ellipsis
        /// </summary>
        public byte ellipsis
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Element:Extension
        /// </summary>
        public NORRIRA.Decoder.Messages.L3EpsLpp.IeGNSS_AuxiliaryInformationReq.TagExtension OptionalExtension
        { 
            get; 
            internal set;
                   
        }

        /// <summary>
        /// Decoding method
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        { 
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (ellipsis == 1)
            { 
            TagExtension OptionalExtension;
            OptionalExtension = new TagExtension();
            OptionalExtension.Decode(frame, cursor, context);
            this.OptionalExtension = OptionalExtension;
 
            }

        }   
        /// <summary>
        /// Ie:Extension
        /// </summary>
        [System.Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            /// <summary>
            /// Element:bitmapLength
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            { 
                get; 
                internal set;
                       
            }

            /// <summary>
            /// Element:bitmapOfOptionalFlagsExtension
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            { 
                get; 
                internal set;
                       
            }

            /// <summary>
            /// Element:unknownExtensionAddition
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            { 
                get; 
                internal set;
                       
            }

            /// <summary>
            /// Decoding method
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            { 
            IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength;
            bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
            bitmapLength.Decode(frame, cursor, context);
            BitmapLength = bitmapLength;
            IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension;
            bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
            BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
            IeAsn1PerUnknownExtensionAddition unknownExtensionAddition;
            unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
            unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
            UnknownExtensionAddition = unknownExtensionAddition;
             }        

        }

    }
}
