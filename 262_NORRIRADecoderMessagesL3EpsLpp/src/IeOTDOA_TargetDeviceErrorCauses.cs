using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeOTDOA_TargetDeviceErrorCauses
    {
        private byte _ellipsis;

        public byte ellipsis
        {
            get { return _ellipsis; }
            internal set { _ellipsis = value; }
        }

        private byte _extensionMarker0;

        public byte extensionMarker0
        {
            get { return _extensionMarker0; }
            internal set { _extensionMarker0 = value; }
        }

        private byte? _optionalcause;

        public byte? Optionalcause
        {
            get { return _optionalcause; }
            internal set { _optionalcause = value; }
        }

        private IeAsn1PerSemiConstrainedWholeNumber _optionalcauseExtension;

        public IeAsn1PerSemiConstrainedWholeNumber OptionalcauseExtension
        {
            get { return _optionalcauseExtension; }
            internal set { _optionalcauseExtension = value; }
        }

        private TagExtension _optionalExtension;

        public TagExtension OptionalExtension
        {
            get { return _optionalExtension; }
            internal set { _optionalExtension = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ellipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);


            extensionMarker0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (this.extensionMarker0 == 0)
            {
                this.Optionalcause = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);

            }
            else
            {
                this.OptionalcauseExtension = new IeAsn1PerSemiConstrainedWholeNumber();
                this.OptionalcauseExtension.Decode(frame, cursor, context);
            }


            if (this.ellipsis == 1)
            {
                this.OptionalExtension = new TagExtension();
                this.OptionalExtension.Decode(frame, cursor, context);


            }



        }

        [System.Serializable()]
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtension
        {

            private IeAsn1NormallySmallNonNegativeWholeNumber _bitmapLength;
            public IeAsn1NormallySmallNonNegativeWholeNumber BitmapLength
            {
                get
                {
                    return this._bitmapLength;
                }
                internal set
                {
                    this._bitmapLength = value;
                }
            }

            private IeAsn1OptionalBitmap _bitmapOfOptionalFlagsExtension;
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsExtension
            {
                get
                {
                    return this._bitmapOfOptionalFlagsExtension;
                }
                internal set
                {
                    this._bitmapOfOptionalFlagsExtension = value;
                }
            }

            private IeAsn1PerUnknownExtensionAddition _unknownExtensionAddition;
            public IeAsn1PerUnknownExtensionAddition UnknownExtensionAddition
            {
                get
                {
                    return this._unknownExtensionAddition;
                }
                internal set
                {
                    this._unknownExtensionAddition = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {

                IeAsn1NormallySmallNonNegativeWholeNumber ieAsn1NormallySmallNonNegativeWholeNumber = new IeAsn1NormallySmallNonNegativeWholeNumber();
                ieAsn1NormallySmallNonNegativeWholeNumber.Decode(frame, cursor, context);
                this.BitmapLength = ieAsn1NormallySmallNonNegativeWholeNumber;
                IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
                ieAsn1OptionalBitmap.Decode(frame, cursor, context, this.BitmapLength.Value + 1);
                this.BitmapOfOptionalFlagsExtension = ieAsn1OptionalBitmap;
                IeAsn1PerUnknownExtensionAddition ieAsn1PerUnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                ieAsn1PerUnknownExtensionAddition.Decode(frame, cursor, context, this.BitmapOfOptionalFlagsExtension, 0);
                this.UnknownExtensionAddition = ieAsn1PerUnknownExtensionAddition;
            }
        }

    }
}
