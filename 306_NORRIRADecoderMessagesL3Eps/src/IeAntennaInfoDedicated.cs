using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3Eps
{
    [System.SerializableAttribute()]
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeAntennaInfoDedicated
    {
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class TagcodebookSubsetRestriction
        {
            public byte _choice_2 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn2TxAntenna_tm3
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n2TxAntenna_tm3 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n2TxAntenna_tm3
                {
                    get
                    {
                        if (this.m__BitStringArray_n2TxAntenna_tm3 == null) 
                        {
                            this.m__BitStringArray_n2TxAntenna_tm3 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n2TxAntenna_tm3;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n2TxAntenna_tm3 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(2);
                    for (int i=0; i<2;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n2TxAntenna_tm3 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn2TxAntenna_tm3 Optionaln2TxAntenna_tm3 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn4TxAntenna_tm3
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n4TxAntenna_tm3 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n4TxAntenna_tm3
                {
                    get
                    {
                        if (this.m__BitStringArray_n4TxAntenna_tm3 == null) 
                        {
                            this.m__BitStringArray_n4TxAntenna_tm3 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n4TxAntenna_tm3;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n4TxAntenna_tm3 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(4);
                    for (int i=0; i<4;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n4TxAntenna_tm3 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn4TxAntenna_tm3 Optionaln4TxAntenna_tm3 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn2TxAntenna_tm4
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n2TxAntenna_tm4 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n2TxAntenna_tm4
                {
                    get
                    {
                        if (this.m__BitStringArray_n2TxAntenna_tm4 == null) 
                        {
                            this.m__BitStringArray_n2TxAntenna_tm4 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n2TxAntenna_tm4;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n2TxAntenna_tm4 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(6);
                    for (int i=0; i<6;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n2TxAntenna_tm4 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn2TxAntenna_tm4 Optionaln2TxAntenna_tm4 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn4TxAntenna_tm4
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n4TxAntenna_tm4 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n4TxAntenna_tm4
                {
                    get
                    {
                        if (this.m__BitStringArray_n4TxAntenna_tm4 == null) 
                        {
                            this.m__BitStringArray_n4TxAntenna_tm4 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n4TxAntenna_tm4;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n4TxAntenna_tm4 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(64);
                    for (int i=0; i<64;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n4TxAntenna_tm4 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn4TxAntenna_tm4 Optionaln4TxAntenna_tm4 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn2TxAntenna_tm5
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n2TxAntenna_tm5 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n2TxAntenna_tm5
                {
                    get
                    {
                        if (this.m__BitStringArray_n2TxAntenna_tm5 == null) 
                        {
                            this.m__BitStringArray_n2TxAntenna_tm5 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n2TxAntenna_tm5;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n2TxAntenna_tm5 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(4);
                    for (int i=0; i<4;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n2TxAntenna_tm5 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn2TxAntenna_tm5 Optionaln2TxAntenna_tm5 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn4TxAntenna_tm5
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n4TxAntenna_tm5 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n4TxAntenna_tm5
                {
                    get
                    {
                        if (this.m__BitStringArray_n4TxAntenna_tm5 == null) 
                        {
                            this.m__BitStringArray_n4TxAntenna_tm5 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n4TxAntenna_tm5;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n4TxAntenna_tm5 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(16);
                    for (int i=0; i<16;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n4TxAntenna_tm5 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn4TxAntenna_tm5 Optionaln4TxAntenna_tm5 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn2TxAntenna_tm6
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n2TxAntenna_tm6 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n2TxAntenna_tm6
                {
                    get
                    {
                        if (this.m__BitStringArray_n2TxAntenna_tm6 == null) 
                        {
                            this.m__BitStringArray_n2TxAntenna_tm6 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n2TxAntenna_tm6;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n2TxAntenna_tm6 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(4);
                    for (int i=0; i<4;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n2TxAntenna_tm6 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn2TxAntenna_tm6 Optionaln2TxAntenna_tm6 { get; internal set; }
            [System.SerializableAttribute()]
            [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
            public class Tagn4TxAntenna_tm6
            {
                private System.Collections.ObjectModel.ReadOnlyCollection<byte> m__BitStringArray_n4TxAntenna_tm6 = null;
                public System.Collections.ObjectModel.ReadOnlyCollection<byte> _BitStringArray_n4TxAntenna_tm6
                {
                    get
                    {
                        if (this.m__BitStringArray_n4TxAntenna_tm6 == null) 
                        {
                            this.m__BitStringArray_n4TxAntenna_tm6 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
                        }
                        return this.m__BitStringArray_n4TxAntenna_tm6;
                    }
                    internal set
                    {
                        this.m__BitStringArray_n4TxAntenna_tm6 = value;
                    }
                }
                public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
                {
                    System.Collections.Generic.List<byte> bits = new System.Collections.Generic.List<byte>(16);
                    for (int i=0; i<16;i++)
                    {
                        bits.Add((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
                    }
                    this._BitStringArray_n4TxAntenna_tm6 = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(bits);
                }
            }
            public Tagn4TxAntenna_tm6 Optionaln4TxAntenna_tm6 { get; internal set; }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this._choice_2 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
                switch (this._choice_2)
                {
                    case 0: Tagn2TxAntenna_tm3 n2TxAntennaTm3;
                        n2TxAntennaTm3 = new Tagn2TxAntenna_tm3();
                        n2TxAntennaTm3.Decode(frame, cursor, context);
                        this.Optionaln2TxAntenna_tm3 = n2TxAntennaTm3;
                        break;
                    case 1: Tagn4TxAntenna_tm3 n4TxAntennaTm3;
                        n4TxAntennaTm3 = new Tagn4TxAntenna_tm3();
                        n4TxAntennaTm3.Decode(frame, cursor, context);
                        this.Optionaln4TxAntenna_tm3 = n4TxAntennaTm3;
                        break;
                    case 2: Tagn2TxAntenna_tm4 n2TxAntennaTm4;
                        n2TxAntennaTm4 = new Tagn2TxAntenna_tm4();
                        n2TxAntennaTm4.Decode(frame, cursor, context);
                        this.Optionaln2TxAntenna_tm4 = n2TxAntennaTm4;
                        break;
                    case 3: Tagn4TxAntenna_tm4 n4TxAntennaTm4;
                        n4TxAntennaTm4 = new Tagn4TxAntenna_tm4();
                        n4TxAntennaTm4.Decode(frame, cursor, context);
                        this.Optionaln4TxAntenna_tm4 = n4TxAntennaTm4;
                        break;
                    case 4: Tagn2TxAntenna_tm5 n2TxAntennaTm5;
                        n2TxAntennaTm5 = new Tagn2TxAntenna_tm5();
                        n2TxAntennaTm5.Decode(frame, cursor, context);
                        this.Optionaln2TxAntenna_tm5 = n2TxAntennaTm5;
                        break;
                    case 5: Tagn4TxAntenna_tm5 n4TxAntennaTm5;
                        n4TxAntennaTm5 = new Tagn4TxAntenna_tm5();
                        n4TxAntennaTm5.Decode(frame, cursor, context);
                        this.Optionaln4TxAntenna_tm5 = n4TxAntennaTm5;
                        break;
                    case 6: Tagn2TxAntenna_tm6 n2TxAntennaTm6;
                        n2TxAntennaTm6 = new Tagn2TxAntenna_tm6();
                        n2TxAntennaTm6.Decode(frame, cursor, context);
                        this.Optionaln2TxAntenna_tm6 = n2TxAntennaTm6;
                        break;
                    case 7: Tagn4TxAntenna_tm6 n4TxAntennaTm6;
                        n4TxAntennaTm6 = new Tagn4TxAntenna_tm6();
                        n4TxAntennaTm6.Decode(frame, cursor, context);
                        this.Optionaln4TxAntenna_tm6 = n4TxAntennaTm6;
                        break;
                }
            }
        }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public byte transmissionMode { get; internal set; }
        public TagcodebookSubsetRestriction OptionalcodebookSubsetRestriction { get; internal set; }
        public byte _choice_4 { get; internal set; }
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagrelease
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
            }
        }
        public Tagrelease Optionalrelease { get; internal set; }
        [System.SerializableAttribute()]
        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        public class Tagsetup
        {
            private byte m_setup;
            public byte setup
            {
                get
                {
                    return this.m_setup;
                }
                internal set
                {
                    this.m_setup = value;
                }
            }
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
            {
                this.setup = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            }
        }
        public Tagsetup Optionalsetup { get; internal set; }
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, DecoderContext context)
        {
            NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap bitmap;
            bitmap = new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
            bitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = bitmap;
            this.transmissionMode = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                TagcodebookSubsetRestriction codebookSubsetRestriction;
                codebookSubsetRestriction = new TagcodebookSubsetRestriction();
                codebookSubsetRestriction.Decode(frame, cursor, context);
                this.OptionalcodebookSubsetRestriction = codebookSubsetRestriction;
            }
            this._choice_4 = (byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch (this._choice_4)
            {
                case 0: Tagrelease release;
                    release = new Tagrelease();
                    release.Decode(frame, cursor, context);
                    this.Optionalrelease = release;
                    break;
                case 1: Tagsetup setup;
                    setup = new Tagsetup();
                    setup.Decode(frame, cursor, context);
                    this.Optionalsetup = setup;
                    break;
            }
        }
    }
}
