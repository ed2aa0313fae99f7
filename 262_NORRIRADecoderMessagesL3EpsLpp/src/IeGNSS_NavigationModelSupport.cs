using System;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_NavigationModelSupport
    {
        #region Properties

        byte _ellipsis;
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        IeAsn1OptionalBitmap _bitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _bitmapOfOptionalFlags; }
            internal set { _bitmapOfOptionalFlags = value; }
        }

        TagclockModel _optionalclockModel;
        public TagclockModel OptionalclockModel
        {
            get { return _optionalclockModel; }
            internal set { _optionalclockModel = value; }
        }

        TagorbitModel _optionalorbitModel;
        public TagorbitModel OptionalorbitModel
        {
            get { return _optionalorbitModel; }
            internal set { _optionalorbitModel = value; }
        }

        TagExtension _optionalExtension;
        public TagExtension OptionalExtension
        {
            get { return _optionalExtension; }
            internal set { _optionalExtension = value; }
        }

        #endregion

        #region Encode / Decode

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // ellipsis ( 1 bits ) 
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            // Bitmap Of Optional Flags
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            // clock model - (0)
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagclockModel optionalclockModel = new TagclockModel();
                optionalclockModel.Decode(frame, cursor, context);
                OptionalclockModel = optionalclockModel;
            }

            // orbit model - (1)
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagorbitModel optionalorbitModel = new TagorbitModel();
                optionalorbitModel.Decode(frame, cursor, context);
                OptionalorbitModel = optionalorbitModel;
            }

            if (ellipsis == 1)
            {
                TagExtension optionalExtension = new TagExtension();
                optionalExtension.Decode(frame, cursor, context);
                OptionalExtension = optionalExtension;
            }
        }

        #endregion

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagclockModel
        {
            #region Properties

            byte _clockModelNumberOfBits;
            public byte clockModelNumberOfBits
            {
                get { return _clockModelNumberOfBits; }
                internal set { _clockModelNumberOfBits = value; }
            }

            byte? _optionalclockModel_model_1;
            public byte? OptionalclockModel_model_1
            {
                get { return _optionalclockModel_model_1; }
                internal set { _optionalclockModel_model_1 = value; }
            }

            byte? _optionalclockModel_model_2;
            public byte? OptionalclockModel_model_2
            {
                get { return _optionalclockModel_model_2; }
                internal set { _optionalclockModel_model_2 = value; }
            }

            byte? _optionalclockModel_model_3;
            public byte? OptionalclockModel_model_3
            {
                get { return _optionalclockModel_model_3; }
                internal set { _optionalclockModel_model_3 = value; }
            }

            byte? _optionalclockModel_model_4;
            public byte? OptionalclockModel_model_4
            {
                get { return _optionalclockModel_model_4; }
                internal set { _optionalclockModel_model_4 = value; }
            }

            byte? _optionalclockModel_model_5;
            public byte? OptionalclockModel_model_5
            {
                get { return _optionalclockModel_model_5; }
                internal set { _optionalclockModel_model_5 = value; }
            }

            byte? _optionalclockModel_NoName5;
            public byte? OptionalclockModel_NoName5
            {
                get { return _optionalclockModel_NoName5; }
                internal set { _optionalclockModel_NoName5 = value; }
            }

            byte? _optionalclockModel_NoName6;
            public byte? OptionalclockModel_NoName6
            {
                get { return _optionalclockModel_NoName6; }
                internal set { _optionalclockModel_NoName6 = value; }
            }

            byte? _optionalclockModel_NoName7;
            public byte? OptionalclockModel_NoName7
            {
                get { return _optionalclockModel_NoName7; }
                internal set { _optionalclockModel_NoName7 = value; }
            }

            #endregion

            #region Encode / Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Length Indicator ( 3 bits ) 
                // NumberOfBits = Length Indicator + 1                    
                clockModelNumberOfBits = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

                cursor.PushBitLimit(clockModelNumberOfBits);
                try
                {
                    // 0
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_model_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 1
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_model_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 2
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_model_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 3
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_model_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 4
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_model_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    //  5
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_NoName5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 6
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_NoName6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 7
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalclockModel_NoName7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }

            #endregion
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagorbitModel
        {
            #region Properties

            byte _orbitModelNumberOfBits;
            public byte orbitModelNumberOfBits
            {
                get { return _orbitModelNumberOfBits; }
                internal set { _orbitModelNumberOfBits = value; }
            }

            byte? _optionalorbitModel_model_1;
            public byte? OptionalorbitModel_model_1
            {
                get { return _optionalorbitModel_model_1; }
                internal set { _optionalorbitModel_model_1 = value; }
            }

            byte? _optionalorbitModel_model_2;
            public byte? OptionalorbitModel_model_2
            {
                get { return _optionalorbitModel_model_2; }
                internal set { _optionalorbitModel_model_2 = value; }
            }

            byte? _optionalorbitModel_model_3;
            public byte? OptionalorbitModel_model_3
            {
                get { return _optionalorbitModel_model_3; }
                internal set { _optionalorbitModel_model_3 = value; }
            }

            byte? _optionalorbitModel_model_4;
            public byte? OptionalorbitModel_model_4
            {
                get { return _optionalorbitModel_model_4; }
                internal set { _optionalorbitModel_model_4 = value; }
            }

            byte? _optionalorbitModel_model_5;
            public byte? OptionalorbitModel_model_5
            {
                get { return _optionalorbitModel_model_5; }
                internal set { _optionalorbitModel_model_5 = value; }
            }

            byte? _optionalorbitModel_NoName5;
            public byte? OptionalorbitModel_NoName5
            {
                get { return _optionalorbitModel_NoName5; }
                internal set { _optionalorbitModel_NoName5 = value; }
            }

            byte? _optionalorbitModel_NoName6;
            public byte? OptionalorbitModel_NoName6
            {
                get { return _optionalorbitModel_NoName6; }
                internal set { _optionalorbitModel_NoName6 = value; }
            }

            byte? _optionalorbitModel_NoName7;
            public byte? OptionalorbitModel_NoName7
            {
                get { return _optionalorbitModel_NoName7; }
                internal set { _optionalorbitModel_NoName7 = value; }
            }

            #endregion

            #region Encode / Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Length Indicator ( 3 bits ) 
                // NumberOfBits = Length Indicator + 1                      
                orbitModelNumberOfBits = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);

                cursor.PushBitLimit(orbitModelNumberOfBits);
                try
                {
                    //  0
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_model_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 1
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_model_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 2
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_model_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 3
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_model_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 4
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_model_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 5
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_NoName5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 6
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_NoName6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }

                    // 7
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalorbitModel_NoName7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }

            #endregion
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            #region Properties

            IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _bitmapLength; }
                internal set { _bitmapLength = value; }
            }

            IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _bitmapOfOptionalFlagsExtension; }
                internal set { _bitmapOfOptionalFlagsExtension = value; }
            }

            IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _unknownExtensionAddition; }
                internal set { _unknownExtensionAddition = value; }
            }

            #endregion

            #region Encode / Decode

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                // Bitmap Length
                IeAsn1NormallySmallNonNegativeWholeNumber bitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                bitmapLength.Decode(frame, cursor, context);
                BitmapLength = bitmapLength;

                // Bitmap Of Optional Flags Extension
                IeAsn1OptionalBitmap bitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, (int)(BitmapLength.Value + 1));
                BitmapOfOptionalFlagsExtension = bitmapOfOptionalFlagsExtension;

                IeAsn1PerUnknownExtensionAddition unknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                unknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = unknownExtensionAddition;
            }

            #endregion
        }

    }
}
