using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary />
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeQualCommGprsMacSignalingPreamble
    {
        private System.Byte channelType;
        private TagUL optionalUL;
        private TagDL optionalDL;
        private System.Byte messageType;
        private System.Byte length2;

        /// <summary>
        /// Gets the value of this IE. The data type is UIntTypeDecode.
        /// </summary>
        public System.Byte ChannelType
        {
            get
            {
                return channelType;
            }

            internal set
            {
                this.channelType = value;
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is ByteArrayTypeDecode.
        /// </summary>
        public TagUL OptionalUL
        {
            get
            {
                return this.optionalUL;
            }
            
            internal set
            {
                this.optionalUL = value;
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is ByteArrayTypeDecode.
        /// </summary>
        public TagDL OptionalDL
        {
            get
            {
                return this.optionalDL;
            }
            
            internal set
            {
                this.optionalDL = value;
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is UIntTypeDecode.
        /// </summary>
        public System.Byte MessageType
        {
            get
            {
                return messageType;
            }

            internal set
            {
                this.messageType = value;
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is UIntTypeDecode.
        /// </summary>
        public System.Byte Length2
        {
            get
            {
                return length2;
            }

            internal set
            {
                this.length2 = value;
            }
        }

        /// <summary>
        /// Decodes this IE from a cursor in a data frame.
        /// </summary>
        /// <param name="frame">
        /// The data frame from which bits are extracted.
        /// </param>
        /// <param name="cursor">
        /// The cursor that holds the current position on the data frame.
        /// </param>
        /// <param name="context">
        /// The decode context used during message decoding.
        /// </param>
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
        {
            // ChannelType
            ChannelType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            // Optional
            if ( ChannelType < 128 ) // UL
            {
                // OptionalUL
                TagUL OptionalUL = new TagUL();
                OptionalUL.Decode( frame, cursor, context );
                    this.OptionalUL = OptionalUL;
            }
            else if ( ChannelType != 255 ) // DL
            {
                // OptionalDL
                TagDL OptionalDL = new TagDL();
                OptionalDL.Decode( frame, cursor, context );
                    this.OptionalDL = OptionalDL;
            }

            // MessageType
            MessageType = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            // Length
            Length2 = DataBitConverter.ToByteBigEndian( frame.Data, cursor );

            if ( Length2 > 251)
            {
                context.AddRangeFaultWarning( "Invalid Length {0}", Length2, "bits",(cursor.BitPosition-8),(cursor.BitPosition - 1));
            }
        }
        /// <summary>
        /// Gets the value of this IE. The data type is ByteArrayTypeDecode.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagUL
        {
            /// <summary>
            /// Decodes this IE from a cursor in a data frame.
            /// </summary>
            /// <param name="frame">
            /// The data frame from which bits are extracted.
            /// </param>
            /// <param name="cursor">
            /// The cursor that holds the current position on the data frame.
            /// </param>
            /// <param name="context">
            /// The decode context used during message decoding.
            /// </param>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
            }
            /// <summary />
            public TagUL()
            {
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is ByteArrayTypeDecode.
        /// </summary>
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagDL
        {
            /// <summary>
            /// Decodes this IE from a cursor in a data frame.
            /// </summary>
            /// <param name="frame">
            /// The data frame from which bits are extracted.
            /// </param>
            /// <param name="cursor">
            /// The cursor that holds the current position on the data frame.
            /// </param>
            /// <param name="context">
            /// The decode context used during message decoding.
            /// </param>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
            }
            /// <summary />
            public TagDL()
            {
            }
        }
    }
}
