using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    #region IeGNSS_AlmanacSupport
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_AlmanacSupport
    {
        #region IEs
        #region ellipsis

        private byte _ellipsis;
        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }
        #endregion
        #region BitmapOfOptionalFlags

        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags
        {
            get { return _BitmapOfOptionalFlags; }
            internal set { _BitmapOfOptionalFlags = value; }
        }
        #endregion
        #region OptionalalmanacModel
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagalmanacModel
        {
            #region IEs
            #region almanacModelNumberOfBits

            private byte _almanacModelNumberOfBits;
            public byte almanacModelNumberOfBits
            {
                get { return _almanacModelNumberOfBits; }
                internal set { _almanacModelNumberOfBits = value; }
            }
            #endregion
            #region OptionalalmanacModel_model_1

            private byte? _OptionalalmanacModel_model_1;
            public byte? OptionalalmanacModel_model_1
            {
                get { return _OptionalalmanacModel_model_1; }
                internal set { _OptionalalmanacModel_model_1 = value; }
            }
            #endregion
            #region OptionalalmanacModel_model_2

            private byte? _OptionalalmanacModel_model_2;
            public byte? OptionalalmanacModel_model_2
            {
                get { return _OptionalalmanacModel_model_2; }
                internal set { _OptionalalmanacModel_model_2 = value; }
            }
            #endregion
            #region OptionalalmanacModel_model_3

            private byte? _OptionalalmanacModel_model_3;
            public byte? OptionalalmanacModel_model_3
            {
                get { return _OptionalalmanacModel_model_3; }
                internal set { _OptionalalmanacModel_model_3 = value; }
            }
            #endregion
            #region OptionalalmanacModel_model_4

            private byte? _OptionalalmanacModel_model_4;
            public byte? OptionalalmanacModel_model_4
            {
                get { return _OptionalalmanacModel_model_4; }
                internal set { _OptionalalmanacModel_model_4 = value; }
            }
            #endregion
            #region OptionalalmanacModel_model_5

            private byte? _OptionalalmanacModel_model_5;
            public byte? OptionalalmanacModel_model_5
            {
                get { return _OptionalalmanacModel_model_5; }
                internal set { _OptionalalmanacModel_model_5 = value; }
            }
            #endregion
            #region OptionalalmanacModel_model_6

            private byte? _OptionalalmanacModel_model_6;
            public byte? OptionalalmanacModel_model_6
            {
                get { return _OptionalalmanacModel_model_6; }
                internal set { _OptionalalmanacModel_model_6 = value; }
            }
            #endregion
            #region OptionalalmanacModel_NoName6

            private byte? _OptionalalmanacModel_NoName6;
            public byte? OptionalalmanacModel_NoName6
            {
                get { return _OptionalalmanacModel_NoName6; }
                internal set { _OptionalalmanacModel_NoName6 = value; }
            }
            #endregion
            #region OptionalalmanacModel_NoName7

            private byte? _OptionalalmanacModel_NoName7;
            public byte? OptionalalmanacModel_NoName7
            {
                get { return _OptionalalmanacModel_NoName7; }
                internal set { _OptionalalmanacModel_NoName7 = value; }
            }
            #endregion
            #endregion
            #region Implementation
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                almanacModelNumberOfBits = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                cursor.PushBitLimit(almanacModelNumberOfBits);
                try
                {
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_model_1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_model_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_model_3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_model_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_model_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_model_6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_NoName6 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                    if (cursor.BitsLeft > 0)
                    {
                        OptionalalmanacModel_NoName7 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
                    }
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
            #endregion
        }


        private TagalmanacModel _OptionalalmanacModel;
        public TagalmanacModel OptionalalmanacModel
        {
            get { return _OptionalalmanacModel; }
            internal set { _OptionalalmanacModel = value; }
        }
        #endregion
        #region OptionalExtension
        [Serializable()]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {
            #region IEs
            #region BitmapLength

            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get { return _BitmapLength; }
                internal set { _BitmapLength = value; }
            }
            #endregion
            #region BitmapOfOptionalFlagsExtension

            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get { return _BitmapOfOptionalFlagsExtension; }
                internal set { _BitmapOfOptionalFlagsExtension = value; }
            }
            #endregion
            #region UnknownExtensionAddition

            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get { return _UnknownExtensionAddition; }
                internal set { _UnknownExtensionAddition = value; }
            }
            #endregion
            #endregion
            #region Implementation
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber BitmapLengthTmp = new IeAsn1NormallySmallNonNegativeWholeNumber();
                BitmapLengthTmp.Decode(frame, cursor, context);
                BitmapLength = BitmapLengthTmp;

                IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtensionTmp = new IeAsn1OptionalBitmap();
                BitmapOfOptionalFlagsExtensionTmp.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = BitmapOfOptionalFlagsExtensionTmp;

                IeAsn1PerUnknownExtensionAddition UnknownExtensionAdditionTmp = new IeAsn1PerUnknownExtensionAddition();
                UnknownExtensionAdditionTmp.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 0);
                UnknownExtensionAddition = UnknownExtensionAdditionTmp;
            }
            #endregion
        }


        private TagExtension _OptionalExtension;
        public TagExtension OptionalExtension
        {
            get { return _OptionalExtension; }
            internal set { _OptionalExtension = value; }
        }
        #endregion
        #endregion
        #region Implementation
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            IeAsn1OptionalBitmap BitmapOfOptionalFlagsTmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagsTmp.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagsTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                TagalmanacModel OptionalalmanacModelTmp = new TagalmanacModel();
                OptionalalmanacModelTmp.Decode(frame, cursor, context);
                OptionalalmanacModel = OptionalalmanacModelTmp;
            }
            if (ellipsis == 1)
            {
                TagExtension OptionalExtensionTmp = new TagExtension();
                OptionalExtensionTmp.Decode(frame, cursor, context);
                OptionalExtension = OptionalExtensionTmp;
            }
        }
        #endregion
    }
    #endregion

}
