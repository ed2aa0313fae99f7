using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    /// <summary />
	[Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
    public class IeQualcommTimestamp
    {
        private TagCdma cdma;
        private TagGeneric generic;
        private System.UInt64 timestamp1p25Counter;

        /// <summary>
        /// Gets the value of this IE. The data type is IETagTypeDecode.
        /// </summary>
        public TagCdma OptionalCdma
        {
            get
            {
                return this.cdma;
            }

            internal set
            {
                this.cdma = value;
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is IETagTypeDecode.
        /// </summary>
        public TagGeneric OptionalGeneric
        {
            get
            {
                return this.generic;
            }

            internal set
            {
                this.generic = value;
            }
        }

        /// <summary>
        /// Gets the value of this IE. The data type is UIntTypeDecode.
        /// </summary>
        public System.UInt64 Timestamp_1p25counter
        {
            get
            {
                return timestamp1p25Counter;
            }

            internal set
            {
                this.timestamp1p25Counter = value;
            }
        }

        /// <summary>
        /// Decodes this information element.
        /// </summary>
        /// <param name="frame">The data frame to decode.</param>
        /// <param name="cursor">The current position in the frame.</param>
        /// <param name="context">The current context.</param>
        /// <param name="logCode">The log code of the record.</param>
        public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode )
        {
            // optional (raw)
            if ( ( logCode >= 0x1000 && logCode < 0x2000 ) && ( logCode != 0x1001 ) && ( logCode != 0x1571 ) && ( logCode < 0x1568 || logCode > 0x156E ) )
            {
                var tag = new TagCdma();
                tag.Decode( frame, cursor, context );
                this.OptionalCdma = tag;
            }
            // optional (mac)
            else
            {
                var tag = new TagGeneric();
                tag.Decode( frame, cursor, context );
                this.OptionalGeneric = tag;
            }

            // Timestamp_1p25counter
            Timestamp_1p25counter = DataBitConverter.ToUInt64LittleEndian( frame.Data, cursor, 48 );
        }

        /// <summary />
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagCdma
        {
            private System.UInt16 fractionChipCounterX32;

            /// <summary>
            /// Gets the value of this IE. The data type is UIntTypeDecode.
            /// </summary>
            public System.UInt16 Fraction_ChipCounter_x32
            {
                get
                {
                    return fractionChipCounterX32;
                }

                internal set
                {
                    this.fractionChipCounterX32 = value;
                }
            }

            /// <summary>
            /// Decodes this information element.
            /// </summary>
            /// <param name="frame">The data frame to decode.</param>
            /// <param name="cursor">The current position in the frame.</param>
            /// <param name="context">The current context.</param>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                // Fraction_ChipCounter_x32
                Fraction_ChipCounter_x32 = DataBitConverter.ToUInt16LittleEndian( frame.Data, cursor );
            }
            /// <summary />
            public TagCdma()
            {
            }
        }

        /// <summary />
        [Serializable]
        [System.CodeDom.Compiler.GeneratedCodeAttribute( "EMPSL", "2.0 (C#.NET)" )]
        public class TagGeneric
        {
            private System.Byte fraction12540Counter;
            private System.Byte cfn;

            /// <summary>
            /// Gets the value of this IE. The data type is UIntTypeDecode.
            /// </summary>
            public System.Byte Fraction_125_40counter
            {
                get
                {
                    return fraction12540Counter;
                }

                internal set
                {
                    this.fraction12540Counter = value;
                }
            }

            /// <summary>
            /// Gets the value of this IE. The data type is UIntTypeDecode.
            /// </summary>
            public System.Byte CFN
            {
                get
                {
                    return cfn;
                }

                internal set
                {
                    this.cfn = value;
                }
            }

            /// <summary>
            /// Decodes this information element.
            /// </summary>
            /// <param name="frame">The data frame to decode.</param>
            /// <param name="cursor">The current position in the frame.</param>
            /// <param name="context">The current context.</param>
            public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
            {
                // Fraction_125_40counter
                Fraction_125_40counter = ( Byte )DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 6 );

                // CFN
                cursor.Move( 2 );
                CFN = DataBitConverter.ToByteBigEndian( frame.Data, cursor );
            }
            /// <summary />
            public TagGeneric()
            {
            }
        }
    }
}
