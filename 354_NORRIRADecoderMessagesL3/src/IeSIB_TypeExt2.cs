using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
#pragma warning disable
    [global::System.Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSIB_TypeExt2
    {
        public byte _choice_2 { get; internal set; }
        public TagsystemInfoType19 OptionalsystemInfoType19 { get; internal set; }
        public TagsystemInfoType15_2ter OptionalsystemInfoType15_2ter { get; internal set; }
        public TagsystemInfoType20 OptionalsystemInfoType20 { get; internal set; }
        public TagsystemInfoType21 OptionalsystemInfoType21 { get; internal set; }
        public TagsystemInfoType22 OptionalsystemInfoType22 { get; internal set; }
        public Tagspare3 Optionalspare3 { get; internal set; }
        public Tagspare2 Optionalspare2 { get; internal set; }
        public Tagspare1 Optionalspare1 { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor,
            DecoderContext context)
        {
            {
                this._choice_2 = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
                if (this._choice_2 == 0)
                {
                    TagsystemInfoType19 tmpsystemInfoType19 = new TagsystemInfoType19();
                    tmpsystemInfoType19.Decode(frame, cursor, context);
                    this.OptionalsystemInfoType19 = tmpsystemInfoType19;
                }
                else if (this._choice_2 == 1)
                {
                    TagsystemInfoType15_2ter tmpsystemInfoType15_2ter = new TagsystemInfoType15_2ter();
                    tmpsystemInfoType15_2ter.Decode(frame, cursor, context);
                    this.OptionalsystemInfoType15_2ter = tmpsystemInfoType15_2ter;
                }
                else if (this._choice_2 == 2)
                {
                    TagsystemInfoType20 tmpsystemInfoType20 = new TagsystemInfoType20();
                    tmpsystemInfoType20.Decode(frame, cursor, context);
                    this.OptionalsystemInfoType20 = tmpsystemInfoType20;
                }
                else if (this._choice_2 == 3)
                {
                    TagsystemInfoType21 tmpsystemInfoType21 = new TagsystemInfoType21();
                    tmpsystemInfoType21.Decode(frame, cursor, context);
                    this.OptionalsystemInfoType21 = tmpsystemInfoType21;
                }
                else if (this._choice_2 == 4)
                {
                    TagsystemInfoType22 tmpsystemInfoType22 = new TagsystemInfoType22();
                    tmpsystemInfoType22.Decode(frame, cursor, context);
                    this.OptionalsystemInfoType22 = tmpsystemInfoType22;
                }
                else if (this._choice_2 == 5)
                {
                    Tagspare3 tmpspare3 = new Tagspare3();
                    tmpspare3.Decode(frame, cursor, context);
                    this.Optionalspare3 = tmpspare3;
                }
                else if (this._choice_2 == 6)
                {
                    Tagspare2 tmpspare2 = new Tagspare2();
                    tmpspare2.Decode(frame, cursor, context);
                    this.Optionalspare2 = tmpspare2;
                }
                else if (this._choice_2 == 7)
                {
                    Tagspare1 tmpspare1 = new Tagspare1();
                    tmpspare1.Decode(frame, cursor, context);
                    this.Optionalspare1 = tmpspare1;
                }
            }
        }
        public IeSIB_TypeExt2() { }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType19
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public TagsystemInfoType19() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType15_2ter
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public TagsystemInfoType15_2ter() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType20
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public TagsystemInfoType20() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType21
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public TagsystemInfoType21() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagsystemInfoType22
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public TagsystemInfoType22() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare3
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public Tagspare3() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare2
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public Tagspare2() { }
        }
        [global::System.Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagspare1
        {
            public void Decode(DataFrame frame, Cursor cursor,
                DecoderContext context)
            {
            }
            public Tagspare1() { }
        }
    }
#pragma warning restore
}
