using System;
using System.Collections.Generic;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    [Serializable]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeIDC_SubframePattern_r11
    {
        private byte m_choiceEllipsis;

        public byte choiceEllipsis
        {
            get
            {
                return this.m_choiceEllipsis;
            }
            internal set
            {
                this.m_choiceEllipsis = value;
            }
        }

        private IeIDC_SubframePattern_r11.TagNormalScope m_OptionalNormalScope;
        private IeIDC_SubframePattern_r11.TagExtendedScope m_OptionalExtendedScope;

        public IeIDC_SubframePattern_r11.TagNormalScope OptionalNormalScope
        {
            get
            {
                return this.m_OptionalNormalScope;
            }
            internal set
            {
                this.m_OptionalNormalScope = value;
            }
        }
        public IeIDC_SubframePattern_r11.TagExtendedScope OptionalExtendedScope
        {
            get
            {
                return this.m_OptionalExtendedScope;
            }
            internal set
            {
                this.m_OptionalExtendedScope = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.choiceEllipsis = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            switch (this.choiceEllipsis)
            {
                case (byte)0:
                    {
                        IeIDC_SubframePattern_r11.TagNormalScope optionalNormalScope = new IeIDC_SubframePattern_r11.TagNormalScope();
                        optionalNormalScope.Decode(frame, cursor, context);
                        this.OptionalNormalScope = optionalNormalScope;
                        return;
                    }
                default:
                    {
                        IeIDC_SubframePattern_r11.TagExtendedScope optionalExtendedScope = new IeIDC_SubframePattern_r11.TagExtendedScope();
                        optionalExtendedScope.Decode(frame, cursor, context);
                        this.OptionalExtendedScope = optionalExtendedScope;
                        return;
                    }
            }
        }


        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagNormalScope
        {
            private byte m__choice_2;

            public byte _choice_2
            {
                get
                {
                    return this.m__choice_2;
                }
                internal set
                {
                    this.m__choice_2 = value;
                }
            }

            private IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternFDD_r11 m_OptionalsubframePatternFDD_r11;
            private IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11 m_OptionalsubframePatternTDD_r11;

            public IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternFDD_r11 OptionalsubframePatternFDD_r11
            {
                get
                {
                    return this.m_OptionalsubframePatternFDD_r11;
                }
                internal set
                {
                    this.m_OptionalsubframePatternFDD_r11 = value;
                }
            }
            public IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11 OptionalsubframePatternTDD_r11
            {
                get
                {
                    return this.m_OptionalsubframePatternTDD_r11;
                }
                internal set
                {
                    this.m_OptionalsubframePatternTDD_r11 = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                switch (this._choice_2)
                {
                    case (byte)0:
                        {
                            IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternFDD_r11 optionalsubframePatternFDD_r11 = new IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternFDD_r11();
                            optionalsubframePatternFDD_r11.Decode(frame, cursor, context);
                            this.OptionalsubframePatternFDD_r11 = optionalsubframePatternFDD_r11;
                            return;
                        }
                    case (byte)1:
                        {
                            IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11 optionalsubframePatternTDD_r11 = new IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11();
                            optionalsubframePatternTDD_r11.Decode(frame, cursor, context);
                            this.OptionalsubframePatternTDD_r11 = optionalsubframePatternTDD_r11;
                            return;
                        }
                }
            }


            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagsubframePatternFDD_r11
            {
                private ReadOnlyCollection<byte> m__BitStringArray_subframePatternFDD_r11;

                public ReadOnlyCollection<byte> _BitStringArray_subframePatternFDD_r11
                {
                    get
                    {
                        if (this.m__BitStringArray_subframePatternFDD_r11 == null)
                        {
                            this.m__BitStringArray_subframePatternFDD_r11 = new ReadOnlyCollection<byte>(new List<byte>());
                        }
                        return this.m__BitStringArray_subframePatternFDD_r11;
                    }
                    internal set
                    {
                        this.m__BitStringArray_subframePatternFDD_r11 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    List<byte> bitStringArraysubframePatternFDD_r11 = new List<byte>(4);
                    for (int i = 0; i < 4; i++)
                    {
                        bitStringArraysubframePatternFDD_r11.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                    }
                    this._BitStringArray_subframePatternFDD_r11 = new ReadOnlyCollection<byte> (bitStringArraysubframePatternFDD_r11);
                }
            }

            [Serializable]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class TagsubframePatternTDD_r11
            {
                private byte m__choice_4;

                public byte _choice_4
                {
                    get
                    {
                        return this.m__choice_4;
                    }
                    internal set
                    {
                        this.m__choice_4 = value;
                    }
                }

                private IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig0_r11 m_OptionalsubframeConfig0_r11;
                private IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig1_5_r11 m_OptionalsubframeConfig1_5_r11;
                private IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig6_r11 m_OptionalsubframeConfig6_r11;

                public IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig0_r11 OptionalsubframeConfig0_r11
                {
                    get
                    {
                        return this.m_OptionalsubframeConfig0_r11;
                    }
                    internal set
                    {
                        this.m_OptionalsubframeConfig0_r11 = value;
                    }
                }
                public IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig1_5_r11 OptionalsubframeConfig1_5_r11
                {
                    get
                    {
                        return this.m_OptionalsubframeConfig1_5_r11;
                    }
                    internal set
                    {
                        this.m_OptionalsubframeConfig1_5_r11 = value;
                    }
                }
                public IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig6_r11 OptionalsubframeConfig6_r11
                {
                    get
                    {
                        return this.m_OptionalsubframeConfig6_r11;
                    }
                    internal set
                    {
                        this.m_OptionalsubframeConfig6_r11 = value;
                    }
                }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    this._choice_4 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
                    switch (this._choice_4)
                    {
                        case (byte)0:
                            {
                                IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig0_r11 optionalsubframeConfig0_r11 = new IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig0_r11();
                                optionalsubframeConfig0_r11.Decode(frame, cursor, context);
                                this.OptionalsubframeConfig0_r11 = optionalsubframeConfig0_r11;
                                return;
                            }
                        case (byte)1:
                            {
                                IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig1_5_r11 optionalsubframeConfig1_5_r11 = new IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig1_5_r11();
                                optionalsubframeConfig1_5_r11.Decode(frame, cursor, context);
                                this.OptionalsubframeConfig1_5_r11 = optionalsubframeConfig1_5_r11;
                                return;
                            }
                        case (byte)2:
                            {
                                IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig6_r11 optionalsubframeConfig6_r11 = new IeIDC_SubframePattern_r11.TagNormalScope.TagsubframePatternTDD_r11.TagsubframeConfig6_r11();
                                optionalsubframeConfig6_r11.Decode(frame, cursor, context);
                                this.OptionalsubframeConfig6_r11 = optionalsubframeConfig6_r11;
                                return;
                            }
                    }
                }


                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagsubframeConfig0_r11
                {
                    private ReadOnlyCollection<byte> m__BitStringArray_subframeConfig0_r11;

                    public ReadOnlyCollection<byte> _BitStringArray_subframeConfig0_r11
                    {
                        get
                        {
                            if (this.m__BitStringArray_subframeConfig0_r11 == null)
                            {
                                this.m__BitStringArray_subframeConfig0_r11 = new ReadOnlyCollection<byte>(new List<byte>());
                            }
                            return this.m__BitStringArray_subframeConfig0_r11;
                        }
                        internal set
                        {
                            this.m__BitStringArray_subframeConfig0_r11 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        List<byte> bitStringArraysubframeConfig0_r11 = new List<byte>(70);
                        for (int i = 0; i < 70; i++)
                        {
                            bitStringArraysubframeConfig0_r11.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                        this._BitStringArray_subframeConfig0_r11 = new ReadOnlyCollection<byte> (bitStringArraysubframeConfig0_r11);
                    }
                }

                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagsubframeConfig1_5_r11
                {
                    private ReadOnlyCollection<byte> m__BitStringArray_subframeConfig1_5_r11;

                    public ReadOnlyCollection<byte> _BitStringArray_subframeConfig1_5_r11
                    {
                        get
                        {
                            if (this.m__BitStringArray_subframeConfig1_5_r11 == null)
                            {
                                this.m__BitStringArray_subframeConfig1_5_r11 = new ReadOnlyCollection<byte>(new List<byte>());
                            }
                            return this.m__BitStringArray_subframeConfig1_5_r11;
                        }
                        internal set
                        {
                            this.m__BitStringArray_subframeConfig1_5_r11 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        List<byte> bitStringArraysubframeConfig1_5_r11 = new List<byte>(10);
                        for (int i = 0; i < 10; i++)
                        {
                            bitStringArraysubframeConfig1_5_r11.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                        this._BitStringArray_subframeConfig1_5_r11 = new ReadOnlyCollection<byte> (bitStringArraysubframeConfig1_5_r11);
                    }
                }

                [Serializable]
                [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
                public class TagsubframeConfig6_r11
                {
                    private ReadOnlyCollection<byte> m__BitStringArray_subframeConfig6_r11;

                    public ReadOnlyCollection<byte> _BitStringArray_subframeConfig6_r11
                    {
                        get
                        {
                            if (this.m__BitStringArray_subframeConfig6_r11 == null)
                            {
                                this.m__BitStringArray_subframeConfig6_r11 = new ReadOnlyCollection<byte>(new List<byte>());
                            }
                            return this.m__BitStringArray_subframeConfig6_r11;
                        }
                        internal set
                        {
                            this.m__BitStringArray_subframeConfig6_r11 = value;
                        }
                    }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        List<byte> bitStringArraysubframeConfig6_r11 = new List<byte>(60);
                        for (int i = 0; i < 60; i++)
                        {
                            bitStringArraysubframeConfig6_r11.Add((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
                        }
                        this._BitStringArray_subframeConfig6_r11 = new ReadOnlyCollection<byte> (bitStringArraysubframeConfig6_r11);
                    }
                }
            }
        }

        [Serializable]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagExtendedScope
        {
            private byte m__choice_5;

            public byte _choice_5
            {
                get
                {
                    return this.m__choice_5;
                }
                internal set
                {
                    this.m__choice_5 = value;
                }
            }

            private IeAsn1PerSemiConstrainedWholeNumber m_NumberOfExtendedBytes;

            public IeAsn1PerSemiConstrainedWholeNumber NumberOfExtendedBytes
            {
                get
                {
                    return this.m_NumberOfExtendedBytes;
                }
                internal set
                {
                    this.m_NumberOfExtendedBytes = value;
                }
            }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                this._choice_5 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7));
                IeAsn1PerSemiConstrainedWholeNumber numberOfExtendedBytes = new IeAsn1PerSemiConstrainedWholeNumber();
                numberOfExtendedBytes.Decode(frame, cursor, context);
                this.NumberOfExtendedBytes = numberOfExtendedBytes;
                cursor.PushBitLimit(8 * ((int)this.NumberOfExtendedBytes.value));
                try
                {
                }
                finally
                {
                    cursor.PopBitLimit();
                }
            }
        }
    }
}
