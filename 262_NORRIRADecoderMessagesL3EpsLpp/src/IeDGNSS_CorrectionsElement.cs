/*
 * Decodes one DGNSS corrections element, an extensible ASN.1 SEQUENCE, by reading its fields in a
 * fixed order from a frame through a shared cursor. Decode reads an extension bit and a two-flag
 * presence bitmap. It then reads the satellite ID, eleven IOD bits, the UDRE and two offset-coded
 * corrections. Next come the optional UDRE growth rate and validity time, each only if its flag is
 * set. When the extension bit is 1, the nested TagExtension reads the extension bitmap and any
 * extension additions. Setters are internal, so outside the assembly the element is read-only once
 * decoded.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Core;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    #region Class IeDGNSS_CorrectionsElement

    /// <summary>
    /// This IE represents an ASN.1 SEQUENCE.
    /// </summary>
    [global::System.Serializable()]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeDGNSS_CorrectionsElement
    {
        /// <summary>
        /// Holds the single extension bit read first; only the value 1 causes TagExtension to be
        /// decoded at the end of Decode.
        /// </summary>
        byte mEllipsis;

        /// <summary>
        /// Represents the optionality or absence of the SEQUENCE elements (component data types).
        /// </summary>
        SharedUtility.IeAsn1OptionalBitmap mBitmapOfOptionalFlags;
        IeSV_ID mSvID;
        /// <summary>
        /// Holds the 11-bit IOD as eleven bytes, one per bit, in the order read, each 0 or 1.
        /// </summary>
        private ReadOnlyCollection<byte> m__BitStringArray_iod;
        byte mUdre;
        short mPseudoRangeCor;
        sbyte mRangeRateCor;
        /// <summary>
        /// Stays null unless flag 0 of the presence bitmap was set during Decode; the validity time
        /// below uses flag 1 in the same way.
        /// </summary>
        byte? mOptionaludreGrowthRate;
        byte? mOptionaludreValidityTime;
        /// <summary>
        /// Null unless the extension bit was 1.
        /// </summary>
        IeDGNSS_CorrectionsElement.TagExtension mOptionalExtension;
        #region Constructor
        public IeDGNSS_CorrectionsElement()
        {
        }
        #endregion

        public byte ellipsis
        { 
            get 
            {
                return mEllipsis;
            } 
            internal set
            {
                mEllipsis = value;
            }
        }

        public SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get
            {
                return mBitmapOfOptionalFlags;
            }
            internal set
            {
                mBitmapOfOptionalFlags = value;
            }
        }
        public IeSV_ID svID
        { 
            get 
            {
                return mSvID;
            } 
            internal set
            {
                mSvID = value;
            }
        }
        /// <summary>
        /// The getter lazily substitutes an empty collection, so callers get an empty list rather
        /// than null before Decode has run.
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_iod
        {
            get
            {
                if (m__BitStringArray_iod == null)
                    m__BitStringArray_iod = new ReadOnlyCollection<byte>(new List<byte>());

                return m__BitStringArray_iod;
            }
            internal set
            {
                m__BitStringArray_iod = value;
            }
        }
        public byte udre
        { 
            get 
            {
                return mUdre;
            } 
            internal set
            {
                mUdre = value;
            }
        }
        public short pseudoRangeCor
        { 
            get 
            {
                return mPseudoRangeCor;
            } 
            internal set
            {
                mPseudoRangeCor = value;
            }
        }
        public sbyte rangeRateCor
        { 
            get 
            {
                return mRangeRateCor;
            } 
            internal set
            {
                mRangeRateCor = value;
            }
        }
        public byte? OptionaludreGrowthRate
        {
            get
            {
                return mOptionaludreGrowthRate;
            }
            internal set
            {
                mOptionaludreGrowthRate = value;
            }
        }
        public byte? OptionaludreValidityTime
        {
            get
            {
                return mOptionaludreValidityTime;
            }
            internal set
            {
                mOptionaludreValidityTime = value;
            }
        }
        public IeDGNSS_CorrectionsElement.TagExtension OptionalExtension
        {
            get
            {
                return mOptionalExtension;
            }
            internal set
            {
                mOptionalExtension = value;
            }
        }

        /// <summary>
        /// Every field comes from the same cursor, so the order of the reads below is the bit
        /// layout and must not be changed. The cursor is expected to sit at the element's first
        /// bit, and it is left after the last bit consumed.
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlags = new SharedUtility.IeAsn1OptionalBitmap();
            // Reads exactly two presence flags: bit 0 gates the growth rate and bit 1 the validity
            // time.
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;
            IeSV_ID svID = new IeSV_ID();
            svID.Decode(frame, cursor, context);
            this.svID = svID;
            List<byte> _BitStringArray_iodList = new List<byte>(11);
            // Each iteration reads one bit, so eleven reads make up the IOD field.
            for (int i = 0; i < 11; i++)
                _BitStringArray_iodList.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));

            _BitStringArray_iod = new ReadOnlyCollection<byte>(_BitStringArray_iodList);
            // The UDRE is a 2-bit unsigned value, 0 to 3.
            udre = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            // A 12-bit unsigned value offset by 2047 gives a signed result: raw 0 becomes -2047,
            // raw 2047 becomes 0, raw 4095 becomes 2048.
            pseudoRangeCor = (short)((ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12) - 2047);
            // The byte read is shifted down by 127: raw 0 becomes -127, raw 127 becomes 0 and raw
            // 254 becomes 127.
            rangeRateCor = (sbyte)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) - 127);
            // Both optional fields are 3-bit values. They are read only when their flag is set, so
            // an absent field consumes no bits and keeps its null.
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                OptionaludreGrowthRate = (byte?)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                OptionaludreValidityTime = (byte?)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
            // Extension additions follow only when the leading extension bit was 1; otherwise
            // decoding ends here and OptionalExtension stays null.
            if (ellipsis == 1)
            {
                IeDGNSS_CorrectionsElement.TagExtension optionalExtension = new IeDGNSS_CorrectionsElement.TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                OptionalExtension = optionalExtension;
            }
        }

        #region Class TagExtension

        /// <summary>
        /// Holds the extension part of the element: the length of the extension bitmap, the bitmap
        /// itself and the extension additions it announces, decoded in that order.
        /// </summary>
        [global::System.Serializable()]
        [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber mBitmapLength;
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap mBitmapOfOptionalFlagsExtension;
            private NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition mUnknownExtensionAddition;
            #region Constructor
            public TagExtension()
            {
            }
            #endregion
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return mBitmapLength;
                }
                internal set
                {
                    mBitmapLength = value;
                }
            }
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return mBitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    mBitmapOfOptionalFlagsExtension = value;
                }
            }
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return mUnknownExtensionAddition;
                }
                internal set
                {
                    mUnknownExtensionAddition = value;
                }
            }

            /// <summary>
            /// Reads the bitmap length first, because it sets how many extension flags are read
            /// next. The resulting bitmap then drives how the unknown additions are read.
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, Framework.DecoderContext context)
            {
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
                // The length is stored as one less than the flag count, hence the +1: a decoded
                // value of 0 reads one flag, and 3 reads four.
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;
                NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1PerUnknownExtensionAddition();
                // Hands over the extension bitmap just decoded, so the additions that are read
                // correspond to the flags it holds.
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }
        }
        #endregion
    }
    #endregion
}
