using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType17
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePUSCH_SysInfoList Optionalpusch_SysInfoList { get; internal set; }
        public IePDSCH_SysInfoList Optionalpdsch_SysInfoList { get; internal set; }
        public Tagv4b0NonCriticalExtensions Optionalv4b0NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapObj = new IeAsn1OptionalBitmap();
            bitmapObj.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapObj;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var o1 = new IePUSCH_SysInfoList();
                o1.Decode(frame, cursor, context);
                Optionalpusch_SysInfoList = o1;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var o2 = new IePDSCH_SysInfoList();
                o2.Decode(frame, cursor, context);
                Optionalpdsch_SysInfoList = o2;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var o3 = new Tagv4b0NonCriticalExtensions();
                o3.Decode(frame, cursor, context);
                Optionalv4b0NonCriticalExtensions = o3;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv4b0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv4b0NonCriticalExtensions { get; internal set; }
            public IeSysInfoType17_v4b0ext_IEs sysInfoType17_v4b0ext { get; internal set; }
            public Tagv590NonCriticalExtensions Optionalv590NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapObj = new IeAsn1OptionalBitmap();
                bitmapObj.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv4b0NonCriticalExtensions = bitmapObj;

                var v4b0Obj = new IeSysInfoType17_v4b0ext_IEs();
                v4b0Obj.Decode(frame, cursor, context);
                sysInfoType17_v4b0ext = v4b0Obj;

                if (BitmapOfOptionalFlagsv4b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var v590Obj = new Tagv590NonCriticalExtensions();
                    v590Obj.Decode(frame, cursor, context);
                    Optionalv590NonCriticalExtensions = v590Obj;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv590NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv590NonCriticalExtensions { get; internal set; }
                public IeSysInfoType17_v590ext_IEs OptionalsysInfoType17_v590ext { get; internal set; }
                public Tagv770NonCriticalExtensions Optionalv770NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var bitmapObj = new IeAsn1OptionalBitmap();
                    bitmapObj.Decode(frame, cursor, context, 2);
                    BitmapOfOptionalFlagsv590NonCriticalExtensions = bitmapObj;

                    if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var v590Obj = new IeSysInfoType17_v590ext_IEs();
                        v590Obj.Decode(frame, cursor, context);
                        OptionalsysInfoType17_v590ext = v590Obj;
                    }

                    if (BitmapOfOptionalFlagsv590NonCriticalExtensions.BitFlagIsValidAndEnabled(1))
                    {
                        var v770Obj = new Tagv770NonCriticalExtensions();
                        v770Obj.Decode(frame, cursor, context);
                        Optionalv770NonCriticalExtensions = v770Obj;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagv770NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv770NonCriticalExtensions { get; internal set; }
                    public IeSysInfoType17_v770ext_IEs sysInfoType17_v770ext { get; internal set; }
                    public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var bitmapObj = new IeAsn1OptionalBitmap();
                        bitmapObj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv770NonCriticalExtensions = bitmapObj;

                        var v770Obj = new IeSysInfoType17_v770ext_IEs();
                        v770Obj.Decode(frame, cursor, context);
                        sysInfoType17_v770ext = v770Obj;

                        if (BitmapOfOptionalFlagsv770NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            var ncObj = new TagnonCriticalExtensions();
                            ncObj.Decode(frame, cursor, context);
                            OptionalnonCriticalExtensions = ncObj;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class TagnonCriticalExtensions
                    {
                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            // Empty extension container — nothing to decode
                        }
                    }
                }
            }
        }
    }
}
