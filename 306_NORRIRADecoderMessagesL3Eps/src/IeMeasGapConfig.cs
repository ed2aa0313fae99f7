#region

using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Messages.L3Eps
{
#pragma warning disable 1591
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public partial class IeMeasGapConfig
    {
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagNormalScope
            {
                private byte _choice_4_;
                private byte? Optionalgp0_ = null;
                private byte? Optionalgp1_ = null;

                public byte _choice_4
                {
                    get { return _choice_4_; }
                    internal set { _choice_4_ = value; }
                }

                public byte? Optionalgp0
                {
                    get { return Optionalgp0_; }
                    internal set { Optionalgp0_ = value; }
                }

                public byte? Optionalgp1
                {
                    get { return Optionalgp1_; }
                    internal set { Optionalgp1_ = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                    switch (_choice_4)
                    {
                        case 0:
                            Optionalgp0 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
                            break;
                        case 1:
                            Optionalgp1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                            break;
                        default:
                            break;
                    }
                }
            }

            [Serializable]
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class TagExtendedScope
            {
                private byte _choice_5_;
                private IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes_ = null;

                public byte _choice_5
                {
                    get { return _choice_5_; }
                    internal set { _choice_5_ = value; }
                }

                public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
                {
                    get { return NumberOfExtendedBytes_; }
                    internal set { NumberOfExtendedBytes_ = value; }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    _choice_5 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
                    IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                    NumberOfExtendedBytes.Decode(frame, cursor, context);
                    NumberOfExtendedBytes_ = NumberOfExtendedBytes;
                    cursor.PushBitLimit(8 * NumberOfExtendedBytes.value);
                    try
                    {
                    }
                    finally
                    {
                        cursor.PopBitLimit();
                    }
                }
            }

            private byte choiceEllipsis_;
            private TagNormalScope OptionalNormalScope_ = null;
            private TagExtendedScope OptionalExtendedScope_ = null;

            public byte choiceEllipsis
            {
                get { return choiceEllipsis_; }
                internal set { choiceEllipsis_ = value; }
            }

            public TagNormalScope OptionalNormalScope
            {
                get { return OptionalNormalScope_; }
                internal set { OptionalNormalScope_ = value; }
            }

            public TagExtendedScope OptionalExtendedScope
            {
                get { return OptionalExtendedScope_; }
                internal set { OptionalExtendedScope_ = value; }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                choiceEllipsis = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

                if (0 == choiceEllipsis)
                {
                    var normalScope = new TagNormalScope();
                    normalScope.Decode(frame, cursor, context);
                    OptionalNormalScope = normalScope;
                    return;
                }

                var extendedScope = new TagExtendedScope();
                extendedScope.Decode(frame, cursor, context);
                OptionalExtendedScope = extendedScope;
            }
        }

        private byte _choice_2_;
        private Tagrelease Optionalrelease_ = null;
        private Tagsetup Optionalsetup_ = null;

        public byte _choice_2
        {
            get { return _choice_2_; }
            internal set { _choice_2_ = value; }
        }

        public Tagrelease Optionalrelease
        {
            get { return Optionalrelease_; }
            internal set { Optionalrelease_ = value; }
        }

        public Tagsetup Optionalsetup
        {
            get { return Optionalsetup_; }
            internal set { Optionalsetup_ = value; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            _choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);

            switch (_choice_2)
            {
                case 0:
                    var release = new Tagrelease();
                    release.Decode(frame, cursor, context);
                    Optionalrelease = release;
                    break;
                case 1:
                    var setup = new Tagsetup();
                    setup.Decode(frame, cursor, context);
                    Optionalsetup = setup;
                    break;
                default:
                    break;
            }
        }
    }

#pragma warning restore 1591
}
