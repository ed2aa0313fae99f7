using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAlmanacECEF_SBAS_AlmanacSet
    {
        private byte ellipsisVar;
        /// <summary>
        /// IE ellipsis of type byte 
        /// </summary>
        public byte ellipsis
        {

            get { return ellipsisVar; }
            internal set { ellipsisVar = value; }
        }
        private byte sbasAlmDataIDVar;
        /// <summary>
        /// IE sbasAlmDataID of type byte 
        /// </summary>
        public byte sbasAlmDataID
        {

            get { return sbasAlmDataIDVar; }
            internal set { sbasAlmDataIDVar = value; }
        }
        private IeSV_ID svIDVar;
        /// <summary>
        /// IE svID of type IeSV_ID 
        /// </summary>
        public IeSV_ID svID
        {

            get { return svIDVar; }
            internal set { svIDVar = value; }
        }
        private ReadOnlyCollection<byte> _BitStringArray_sbasAlmHealthVar;
        /// <summary>
        /// IE _BitStringArray_sbasAlmHealth of type byte 
        /// </summary>
        public ReadOnlyCollection<byte> _BitStringArray_sbasAlmHealth
        {
            get
            {
                if (_BitStringArray_sbasAlmHealthVar == null)
                {
                    _BitStringArray_sbasAlmHealthVar = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return _BitStringArray_sbasAlmHealthVar;
            }
            internal set { _BitStringArray_sbasAlmHealthVar = value; }
        }
        private short sbasAlmXgVar;
        /// <summary>
        /// IE sbasAlmXg of type short 
        /// </summary>
        public short sbasAlmXg
        {

            get { return sbasAlmXgVar; }
            internal set { sbasAlmXgVar = value; }
        }
        private short sbasAlmYgVar;
        /// <summary>
        /// IE sbasAlmYg of type short 
        /// </summary>
        public short sbasAlmYg
        {

            get { return sbasAlmYgVar; }
            internal set { sbasAlmYgVar = value; }
        }
        private short sbasAlmZgVar;
        /// <summary>
        /// IE sbasAlmZg of type short 
        /// </summary>
        public short sbasAlmZg
        {

            get { return sbasAlmZgVar; }
            internal set { sbasAlmZgVar = value; }
        }
        private sbyte sbasAlmXgdotVar;
        /// <summary>
        /// IE sbasAlmXgdot of type sbyte 
        /// </summary>
        public sbyte sbasAlmXgdot
        {

            get { return sbasAlmXgdotVar; }
            internal set { sbasAlmXgdotVar = value; }
        }
        private sbyte sbasAlmYgDotVar;
        /// <summary>
        /// IE sbasAlmYgDot of type sbyte 
        /// </summary>
        public sbyte sbasAlmYgDot
        {

            get { return sbasAlmYgDotVar; }
            internal set { sbasAlmYgDotVar = value; }
        }
        private sbyte sbasAlmZgDotVar;
        /// <summary>
        /// IE sbasAlmZgDot of type sbyte 
        /// </summary>
        public sbyte sbasAlmZgDot
        {

            get { return sbasAlmZgDotVar; }
            internal set { sbasAlmZgDotVar = value; }
        }
        private ushort sbasAlmToVar;
        /// <summary>
        /// IE sbasAlmTo of type ushort 
        /// </summary>
        public ushort sbasAlmTo
        {

            get { return sbasAlmToVar; }
            internal set { sbasAlmToVar = value; }
        }
        private TagExtension OptionalExtensionVar;
        /// <summary>
        /// IE OptionalExtension
        /// </summary>
        public TagExtension OptionalExtension
        {
            get { return OptionalExtensionVar; }
            internal set { OptionalExtensionVar = value; }
        }
        /// <summary>
        /// Decodes IeAlmanacECEF_SBAS_AlmanacSet
        /// </summary>
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            #region ellipsis
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            #endregion
            #region sbasAlmDataID
            sbasAlmDataID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            #endregion
            #region svID
            {
                IeSV_ID lcl_svID_1 = new IeSV_ID();
                lcl_svID_1.Decode(frame, cursor, context);
                svID = lcl_svID_1;
            }
            #endregion
            #region _BitString_sbasAlmHealth
            var _BitStringArray_sbasAlmHealth_ = new List<byte>(8);
            for (int _BitStringArray_index = 0; _BitStringArray_index < 8; ++_BitStringArray_index)
            {
                _BitStringArray_sbasAlmHealth_.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_sbasAlmHealth = new ReadOnlyCollection<byte>(_BitStringArray_sbasAlmHealth_);
            #endregion
            #region sbasAlmXg
            sbasAlmXg = (short)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15) - 16384);
            #endregion
            #region sbasAlmYg
            sbasAlmYg = (short)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 15) - 16384);
            #endregion
            #region sbasAlmZg
            sbasAlmZg = (short)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9) - 256);
            #endregion
            #region sbasAlmXgdot
            sbasAlmXgdot = (sbyte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) - 4);
            #endregion
            #region sbasAlmYgDot
            sbasAlmYgDot = (sbyte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) - 4);
            #endregion
            #region sbasAlmZgDot
            sbasAlmZgDot = (sbyte)((int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) - 8);
            #endregion
            #region sbasAlmTo
            sbasAlmTo = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
            #endregion
            if (ellipsis == 1)
            {
                #region OptionalExtension
                {
                    TagExtension lcl_OptionalExtension_tagExtension = new TagExtension();
                    lcl_OptionalExtension_tagExtension.Decode(frame, cursor, context);
                    OptionalExtension = lcl_OptionalExtension_tagExtension;
                }
                #endregion
            }
        }
        /// <summary>
        /// Inner type TagExtension
        /// </summary>
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber BitmapLengthVar;
            /// <summary>
            /// IE BitmapLength of type IeAsn1NormallySmallNonNegativeWholeNumber 
            /// </summary>
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {

                get { return BitmapLengthVar; }
                internal set { BitmapLengthVar = value; }
            }
            private IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtensionVar;
            /// <summary>
            /// IE BitmapOfOptionalFlagsExtension of type IeAsn1OptionalBitmap 
            /// </summary>
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return BitmapOfOptionalFlagsExtensionVar; }
                internal set { BitmapOfOptionalFlagsExtensionVar = value; }
            }
            private IeAsn1PerUnknownExtensionAddition UnknownExtensionAdditionVar;
            /// <summary>
            /// IE UnknownExtensionAddition of type IeAsn1PerUnknownExtensionAddition 
            /// </summary>
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return UnknownExtensionAdditionVar; }
                internal set { UnknownExtensionAdditionVar = value; }
            }
            /// <summary>
            /// Decodes TagExtension
            /// </summary>
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                {
                    IeAsn1NormallySmallNonNegativeWholeNumber lcl_BitmapLength_normallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                    lcl_BitmapLength_normallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                    BitmapLength = lcl_BitmapLength_normallySmallNonNegativeWholeNumber;
                }
                {
                    IeAsn1OptionalBitmap lcl_BitmapOfOptionalFlagsExtension_bitmap = new IeAsn1OptionalBitmap();
                    lcl_BitmapOfOptionalFlagsExtension_bitmap.Decode(frame, cursor, context, BitmapLength.Value + 1);
                    BitmapOfOptionalFlagsExtension = lcl_BitmapOfOptionalFlagsExtension_bitmap;
                }
                {
                    IeAsn1PerUnknownExtensionAddition lcl_UnknownExtensionAddition_unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                    lcl_UnknownExtensionAddition_unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                    UnknownExtensionAddition = lcl_UnknownExtensionAddition_unknownExtensionAddition;
                }
            }
        }
    }
}
