using NORRIRA.DataModel;
using System;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Workflow.ComponentModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    /// <summary>
    /// Field name : OTDOA-RequestAssistanceData
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeOTDOA_RequestAssistanceData
    {
        private byte fieldellipsis;
        public byte ellipsis
        {
            get
            {
                return this.fieldellipsis;
            }
            internal set
            {
                this.fieldellipsis = value;
            }
        }

        private ushort fieldphysCellId;
        public ushort physCellId
        {
            get
            {
                return this.fieldphysCellId;
            }
            internal set
            {
                this.fieldphysCellId = value;
            }
        }

        private TagExtension fieldOptionalExtension;
        public TagExtension OptionalExtension
        {
            get
            {
                return this.fieldOptionalExtension;
            }
            internal set
            {
                this.fieldOptionalExtension = value;
            }
        }

        /// <summary>
        /// Decode(DataFrame, Cursor, DecoderContext) : Implementation of decoding the
        /// OTDOA-RequestAssistanceData field
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.physCellId = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
            if (this.ellipsis == 1)
            {
                TagExtension tmpOptionalExtension = new TagExtension();
                tmpOptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = tmpOptionalExtension;
            }
        }

        /// <summary>
        /// Constructor for IeOTDOA_RequestAssistanceData 
        /// </summary>
        public IeOTDOA_RequestAssistanceData()
        {
        }

        /// <summary>
        /// Field name : OptionalExtension
        /// </summary>
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber fieldBitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this.fieldBitmapLength;
                }
                internal set
                {
                    this.fieldBitmapLength = value;
                }
            }

            private IeAsn1OptionalBitmap fieldBitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this.fieldBitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this.fieldBitmapOfOptionalFlagsExtension = value;
                }
            }

            private IeAsn1PerUnknownExtensionAddition fieldUnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this.fieldUnknownExtensionAddition;
                }
                internal set
                {
                    this.fieldUnknownExtensionAddition = value;
                }
            }

            /// <summary>
            /// Decode(DataFrame, Cursor, DecoderContext) : Implementation of decoding the
            /// OptionalExtension field
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber tmpBitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                tmpBitmapLength.Decode(frame, cursor, context);
                this.BitmapLength = tmpBitmapLength;

                IeAsn1OptionalBitmap tmpBitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                tmpBitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = tmpBitmapOfOptionalFlagsExtension;

                IeAsn1PerUnknownExtensionAddition tmpUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                tmpUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = tmpUnknownExtensionAddition;

            }

            /// <summary>
            /// Constructor for TagExtension 
            /// </summary>
            public TagExtension()
            {
            }
        }

    }

}
