using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3EpsLpp;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Core;

namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeMeasuredResultsElement
    {
        private byte _ellipsis;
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

        private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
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

        private UInt16 _physCellId;
        public UInt16 physCellId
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

        private IeCellGlobalIdEUTRA_AndUTRA _OptionalcellGlobalId;
        public IeCellGlobalIdEUTRA_AndUTRA OptionalcellGlobalId
        {
            get
            {
                return _OptionalcellGlobalId;
            }
            internal set
            {
                _OptionalcellGlobalId = value;
            }
        }

        private IeARFCN_ValueEUTRA _arfcnEUTRA;
        public IeARFCN_ValueEUTRA arfcnEUTRA
        {
            get
            {
                return _arfcnEUTRA;
            }
            internal set
            {
                _arfcnEUTRA = value;
            }
        }

        private TagsystemFrameNumber _OptionalsystemFrameNumber;
        public TagsystemFrameNumber OptionalsystemFrameNumber
        {
            get
            {
                return _OptionalsystemFrameNumber;
            }
            internal set
            {
                _OptionalsystemFrameNumber = value;
            }
        }

        private byte? _Optionalrsrp_Result;
        public byte? Optionalrsrp_Result
        {
            get
            {
                return _Optionalrsrp_Result;
            }
            internal set
            {
                _Optionalrsrp_Result = value;
            }
        }

        private byte? _Optionalrsrq_Result;
        public byte? Optionalrsrq_Result
        {
            get
            {
                return _Optionalrsrq_Result;
            }
            internal set
            {
                _Optionalrsrq_Result = value;
            }
        }

        private UInt16? _Optionalue_RxTxTimeDiff;
        public UInt16? Optionalue_RxTxTimeDiff
        {
            get
            {
                return _Optionalue_RxTxTimeDiff;
            }
            internal set
            {
                _Optionalue_RxTxTimeDiff = value;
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

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {
            ellipsis = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            _BitmapOfOptionalFlags.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

            physCellId = (UInt16)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeCellGlobalIdEUTRA_AndUTRA _OptionalcellGlobalId = new IeCellGlobalIdEUTRA_AndUTRA();
                _OptionalcellGlobalId.Decode(frame, cursor, context);
                OptionalcellGlobalId = _OptionalcellGlobalId;
            }

            {
                IeARFCN_ValueEUTRA arfcnEUTRA = new IeARFCN_ValueEUTRA();
                arfcnEUTRA.Decode(frame, cursor, context);
                this.arfcnEUTRA = arfcnEUTRA;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                TagsystemFrameNumber _OptionalsystemFrameNumber = new TagsystemFrameNumber();
                _OptionalsystemFrameNumber.Decode(frame, cursor, context);
                OptionalsystemFrameNumber = _OptionalsystemFrameNumber;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                Optionalrsrp_Result = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                Optionalrsrq_Result = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(4))
            {
                Optionalue_RxTxTimeDiff = (UInt16)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
            }

            if(ellipsis == 1)
            {
            TagExtension _OptionalExtension = new TagExtension();
            _OptionalExtension.Decode(frame, cursor, context);
            OptionalExtension = _OptionalExtension;
            }
        }

        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagsystemFrameNumber
        {
            private ReadOnlyCollection<byte> m__BitStringArray_systemFrameNumber;
            public ReadOnlyCollection<byte> _BitStringArray_systemFrameNumber
            {
                get
                {
                    //Default value
                    if (null == m__BitStringArray_systemFrameNumber)
                        m__BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte>(new List<byte>());
                    return m__BitStringArray_systemFrameNumber;
                }
                internal set
                {
                    m__BitStringArray_systemFrameNumber = value;
                }
            }

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                List<byte> __BitStringArray_systemFrameNumber = new List<byte>(10);
                for(int i=0; i< 10 ;i++)
                {
                    __BitStringArray_systemFrameNumber.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                }
                 _BitStringArray_systemFrameNumber = new ReadOnlyCollection<byte> (__BitStringArray_systemFrameNumber); 
            }
        }
        [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class TagExtension
        {
            private IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength;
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

            private IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension;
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

            private TagVersionBlock5 _OptionalVersionBlock5;
            public TagVersionBlock5 OptionalVersionBlock5
            {
                get
                {
                    return _OptionalVersionBlock5;
                }
                internal set
                {
                    _OptionalVersionBlock5 = value;
                }
            }

            private IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition;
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

            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
            {
                IeAsn1NormallySmallNonNegativeWholeNumber _BitmapLength = new IeAsn1NormallySmallNonNegativeWholeNumber();
                _BitmapLength.Decode(frame, cursor, context);
                BitmapLength = _BitmapLength;

                IeAsn1OptionalBitmap _BitmapOfOptionalFlagsExtension = new IeAsn1OptionalBitmap();
                _BitmapOfOptionalFlagsExtension.Decode(frame, cursor, context, BitmapLength.Value + 1);
                BitmapOfOptionalFlagsExtension = _BitmapOfOptionalFlagsExtension;

                if (BitmapOfOptionalFlagsExtension.BitFlagIsValidAndEnabled(0))
                {
                    TagVersionBlock5 _OptionalVersionBlock5 = new TagVersionBlock5();
                    _OptionalVersionBlock5.Decode(frame, cursor, context);
                    OptionalVersionBlock5 = _OptionalVersionBlock5;
                }

                IeAsn1PerUnknownExtensionAddition _UnknownExtensionAddition = new IeAsn1PerUnknownExtensionAddition();
                _UnknownExtensionAddition.Decode(frame, cursor, context, BitmapOfOptionalFlagsExtension, 1);
                UnknownExtensionAddition = _UnknownExtensionAddition;
            }

            [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class TagVersionBlock5
            {
                private IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0;
                public IeAsn1PerSemiConstrainedWholeNumber ExtensionFieldLength0
                {
                    get
                    {
                        return _ExtensionFieldLength0;
                    }
                    internal set
                    {
                        _ExtensionFieldLength0 = value;
                    }
                }

                private IeAsn1OptionalBitmap _BitmapOfOptionalFlags;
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

                private IeARFCN_ValueEUTRA_v9a0 _OptionalarfcnEUTRA_v9a0;
                public IeARFCN_ValueEUTRA_v9a0 OptionalarfcnEUTRA_v9a0
                {
                    get
                    {
                        return _OptionalarfcnEUTRA_v9a0;
                    }
                    internal set
                    {
                        _OptionalarfcnEUTRA_v9a0 = value;
                    }
                }

                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
                {
                    IeAsn1PerSemiConstrainedWholeNumber _ExtensionFieldLength0 = new IeAsn1PerSemiConstrainedWholeNumber();
                    _ExtensionFieldLength0.Decode(frame, cursor, context);
                    ExtensionFieldLength0 = _ExtensionFieldLength0;

                    cursor.PushBitLimit(8 * ExtensionFieldLength0.value);
                    try {
                        IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                        _BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlags = _BitmapOfOptionalFlags;

                        if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                        {
                            IeARFCN_ValueEUTRA_v9a0 arfcnEUTRA_v9a0 = new IeARFCN_ValueEUTRA_v9a0();
                            arfcnEUTRA_v9a0.Decode(frame, cursor, context);
                            this.OptionalarfcnEUTRA_v9a0 = arfcnEUTRA_v9a0;
                        }
                    } finally {
                        cursor.PopBitLimit();
                    }
                }
            }
        }
    }
}
