using System;
using System.Text;
using System.CodeDom.Compiler;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    #region IeGNSS_TimeModelListSupport
    [Serializable()]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGNSS_TimeModelListSupport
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

                IeAsn1PerUnknownExtensionAddition UnknownExtensionAdditionTmp;
                UnknownExtensionAdditionTmp = new IeAsn1PerUnknownExtensionAddition();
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
