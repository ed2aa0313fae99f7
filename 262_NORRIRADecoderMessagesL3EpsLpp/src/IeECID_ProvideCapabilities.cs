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
    /// Field name : ECID-ProvideCapabilities
    /// </summary>
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeECID_ProvideCapabilities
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

        private byte fieldecid_MeasSupportedNumberOfBits;
        public byte ecid_MeasSupportedNumberOfBits
        {
            get
            {
                return this.fieldecid_MeasSupportedNumberOfBits;
            }
            internal set
            {
                this.fieldecid_MeasSupportedNumberOfBits = value;
            }
        }

        private byte? fieldecid_MeasSupported_rsrpSup;
        public byte? Optionalecid_MeasSupported_rsrpSup
        {
            get
            {
                return this.fieldecid_MeasSupported_rsrpSup;
            }
            internal set
            {
                this.fieldecid_MeasSupported_rsrpSup = value;
            }
        }

        private byte? fieldecid_MeasSupported_rsrqSup;
        public byte? Optionalecid_MeasSupported_rsrqSup
        {
            get
            {
                return this.fieldecid_MeasSupported_rsrqSup;
            }
            internal set
            {
                this.fieldecid_MeasSupported_rsrqSup = value;
            }
        }

        private byte? fieldecid_MeasSupported_ueRxTxSup;
        public byte? Optionalecid_MeasSupported_ueRxTxSup
        {
            get
            {
                return this.fieldecid_MeasSupported_ueRxTxSup;
            }
            internal set
            {
                this.fieldecid_MeasSupported_ueRxTxSup = value;
            }
        }

        private byte? fieldecid_MeasSupported_NoName3;
        public byte? Optionalecid_MeasSupported_NoName3
        {
            get
            {
                return this.fieldecid_MeasSupported_NoName3;
            }
            internal set
            {
                this.fieldecid_MeasSupported_NoName3 = value;
            }
        }

        private byte? fieldecid_MeasSupported_NoName4;
        public byte? Optionalecid_MeasSupported_NoName4
        {
            get
            {
                return this.fieldecid_MeasSupported_NoName4;
            }
            internal set
            {
                this.fieldecid_MeasSupported_NoName4 = value;
            }
        }

        private byte? fieldecid_MeasSupported_NoName5;
        public byte? Optionalecid_MeasSupported_NoName5
        {
            get
            {
                return this.fieldecid_MeasSupported_NoName5;
            }
            internal set
            {
                this.fieldecid_MeasSupported_NoName5 = value;
            }
        }

        private byte? fieldecid_MeasSupported_NoName6;
        public byte? Optionalecid_MeasSupported_NoName6
        {
            get
            {
                return this.fieldecid_MeasSupported_NoName6;
            }
            internal set
            {
                this.fieldecid_MeasSupported_NoName6 = value;
            }
        }

        private byte? fieldecid_MeasSupported_NoName7;
        public byte? Optionalecid_MeasSupported_NoName7
        {
            get
            {
                return this.fieldecid_MeasSupported_NoName7;
            }
            internal set
            {
                this.fieldecid_MeasSupported_NoName7 = value;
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
        /// ECID-ProvideCapabilities field
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            this.ecid_MeasSupportedNumberOfBits = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
            cursor.PushBitLimit((int)(this.ecid_MeasSupportedNumberOfBits));
            try
            {
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_rsrpSup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_rsrqSup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_ueRxTxSup = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_NoName3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_NoName4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_NoName5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_NoName6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
                if (cursor.BitsLeft > 0)
                {
                    this.Optionalecid_MeasSupported_NoName7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                }
            }
            finally
            {
                cursor.PopBitLimit();
            }
            if (this.ellipsis == 1)
            {
                TagExtension tmpOptionalExtension = new TagExtension();
                tmpOptionalExtension.Decode(frame, cursor, context);
                this.OptionalExtension = tmpOptionalExtension;
            }
        }

        /// <summary>
        /// Constructor for IeECID_ProvideCapabilities 
        /// </summary>
        public IeECID_ProvideCapabilities()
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
