using System;
using System.Runtime.InteropServices;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// Implement IeMeasResultCDMA2000 coding/decoding.
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMeasResultCDMA2000 //SEQUENCE
    {
        //This stores the bitmap flags for all OPTIONAL and DEFAULT data elements
        //for the IeMeasResultCDMA2000 object. The value must be tested before accessing
        //any of the OPTIONAL data elements.
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        private IePhysCellIdCDMA2000 _physCellId; //IePhysCellIdCDMA2000
        private IeCellGlobalIdCDMA2000 _Optionalcgi_Info; //IeCellGlobalIdCDMA2000
        private byte _ellipsis; //enumerate
        //This stores the bitmap flags for all OPTIONAL and DEFAULT data elements
        //for the measResult object. The value must be tested before accessing
        //any of the OPTIONAL data elements.
        private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsmeasResult;
        private UInt16? _OptionalpilotPnPhase; //INTEGER (0..32767)
        private byte _pilotStrength; //INTEGER (0..63)
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags 
        { 
            get 
            {
                return _BitmapOfOptionalFlags;
            } 
            internal set
            {
                _BitmapOfOptionalFlags = value;
            }
        }

        public IePhysCellIdCDMA2000 physCellId 
        { 
            get 
            {
                return _physCellId;
            } 
            internal set
            {
                _physCellId = value;
            }
        }

        public IeCellGlobalIdCDMA2000 Optionalcgi_Info 
        { 
            get 
            {
                return _Optionalcgi_Info;
            } 
            internal set
            {
                _Optionalcgi_Info = value;
            }
        }

        public byte ellipsis 
        { 
            get 
            {
                return _ellipsis;
            } 
            internal set
            {
                _ellipsis = value;
            }
        }

        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsmeasResult 
        { 
            get 
            {
                return _BitmapOfOptionalFlagsmeasResult;
            } 
            internal set
            {
                _BitmapOfOptionalFlagsmeasResult = value;
            }
        }

        public UInt16? OptionalpilotPnPhase 
        { 
            get 
            {
                return _OptionalpilotPnPhase;
            } 
            internal set
            {
                _OptionalpilotPnPhase = value;
            }
        }

        public byte pilotStrength 
        { 
            get 
            {
                return _pilotStrength;
            } 
            internal set
            {
                _pilotStrength = value;
            }
        }

        private TagExtension _OptionalExtension;
        public TagExtension OptionalExtension 
        { 
            get 
            {
                return _OptionalExtension;
            } 
            internal set
            {
                _OptionalExtension = value;
            }
        }

        /// <summary>
        /// Perform the LTE RRC PDU Decoding of IeMeasResultCDMA2000
        /// </summary>
        /// <param name="frame">The data of type DataFrame</param>
        /// <param name="cursor">DataFrame Position and bookmarks</param>
        /// <param name="context">Decoder Context</param>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IePhysCellIdCDMA2000 physCellId = new IePhysCellIdCDMA2000();
            physCellId.Decode(frame, cursor, context);
            this.physCellId = physCellId;

            // OPTIONAL GROUP 
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellGlobalIdCDMA2000 opfieldcgi_Info = new IeCellGlobalIdCDMA2000();
                opfieldcgi_Info.Decode(frame, cursor, context);
                Optionalcgi_Info = opfieldcgi_Info;
            }
            ellipsis = 
                (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor, 1));

            IeAsn1OptionalBitmap bitmapOfOptionalFlagsmeasResult = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlagsmeasResult.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlagsmeasResult = bitmapOfOptionalFlagsmeasResult;

            // OPTIONAL GROUP 
            if (BitmapOfOptionalFlagsmeasResult.BitFlagIsValidAndEnabled(0))
            {
                OptionalpilotPnPhase = 
                    (UInt16)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                    cursor, 15));
            }
            pilotStrength = 
                (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data,
                cursor, 6));

            if (ellipsis == 1)
            {

                // SEQUENCE IE TLV Know Extensions (Optional Tag)
                TagExtension opOptionalExtension = new TagExtension();
                opOptionalExtension.Decode(frame, cursor, context);
                OptionalExtension = opOptionalExtension;
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength; //IeAsn1NormallySmallNonNegativeWholeNumber
            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return _BitmapLength;
                }
                internal set
                {
                    _BitmapLength = value;
                }
            }

            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return _BitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    _BitmapOfOptionalFlagsExtension = value;
                }
            }

            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return _UnknownExtensionAddition;
                }
                internal set
                {
                    _UnknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlags;
                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }
        }
    }
}
