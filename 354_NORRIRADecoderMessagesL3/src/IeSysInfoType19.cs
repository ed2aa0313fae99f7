using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType19
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUTRA_PriorityInfoList utra_PriorityInfoList { get; internal set; }
        public IeGSM_PriorityInfoList Optionalgsm_PriorityInfoList { get; internal set; }
        public IeEUTRA_FrequencyAndPriorityInfoList Optionaleutra_FrequencyAndPriorityInfoList { get; internal set; }
        public Tagv920NonCriticalExtensions Optionalv920NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapObj = new IeAsn1OptionalBitmap();
            bitmapObj.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapObj;

            var utraObj = new IeUTRA_PriorityInfoList();
            utraObj.Decode(frame, cursor, context);
            utra_PriorityInfoList = utraObj;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var o1 = new IeGSM_PriorityInfoList();
                o1.Decode(frame, cursor, context);
                Optionalgsm_PriorityInfoList = o1;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var o2 = new IeEUTRA_FrequencyAndPriorityInfoList();
                o2.Decode(frame, cursor, context);
                Optionaleutra_FrequencyAndPriorityInfoList = o2;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var o3 = new Tagv920NonCriticalExtensions();
                o3.Decode(frame, cursor, context);
                Optionalv920NonCriticalExtensions = o3;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv920NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv920NonCriticalExtensions { get; internal set; }
            public IeSysInfoType19_v920ext sysInfoType19_v920ext { get; internal set; }
            public Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapObj = new IeAsn1OptionalBitmap();
                bitmapObj.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv920NonCriticalExtensions = bitmapObj;

                var v920Obj = new IeSysInfoType19_v920ext();
                v920Obj.Decode(frame, cursor, context);
                sysInfoType19_v920ext = v920Obj;

                if (BitmapOfOptionalFlagsv920NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var va80Obj = new Tagva80NonCriticalExtensions();
                    va80Obj.Decode(frame, cursor, context);
                    Optionalva80NonCriticalExtensions = va80Obj;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagva80NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }
                public IeSysInfoType19_va80ext sysInfoType19_va80ext { get; internal set; }
                public Tagvb30NonCriticalExtensions Optionalvb30NonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var bitmapObj = new IeAsn1OptionalBitmap();
                    bitmapObj.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsva80NonCriticalExtensions = bitmapObj;

                    var va80Obj = new IeSysInfoType19_va80ext();
                    va80Obj.Decode(frame, cursor, context);
                    sysInfoType19_va80ext = va80Obj;

                    if (BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        var vb30Obj = new Tagvb30NonCriticalExtensions();
                        vb30Obj.Decode(frame, cursor, context);
                        Optionalvb30NonCriticalExtensions = vb30Obj;
                    }
                }

                [Serializable]
                [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                public class Tagvb30NonCriticalExtensions
                {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb30NonCriticalExtensions { get; internal set; }
                    public IeSysInfoType19_vb30ext sysInfoType19_vb30ext { get; internal set; }
                    public Tagvb50NonCriticalExtensions Optionalvb50NonCriticalExtensions { get; internal set; }

                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                        var bitmapObj = new IeAsn1OptionalBitmap();
                        bitmapObj.Decode(frame, cursor, context, 1);
                        BitmapOfOptionalFlagsvb30NonCriticalExtensions = bitmapObj;

                        var vb30Obj = new IeSysInfoType19_vb30ext();
                        vb30Obj.Decode(frame, cursor, context);
                        sysInfoType19_vb30ext = vb30Obj;

                        if (BitmapOfOptionalFlagsvb30NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                        {
                            var vb50Obj = new Tagvb50NonCriticalExtensions();
                            vb50Obj.Decode(frame, cursor, context);
                            Optionalvb50NonCriticalExtensions = vb50Obj;
                        }
                    }

                    [Serializable]
                    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    public class Tagvb50NonCriticalExtensions
                    {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb50NonCriticalExtensions { get; internal set; }
                        public IeSysInfoType19_vb50ext sysInfoType19_vb50ext { get; internal set; }
                        public Tagvb80NonCriticalExtensions Optionalvb80NonCriticalExtensions { get; internal set; }

                        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                        {
                            var bitmapObj = new IeAsn1OptionalBitmap();
                            bitmapObj.Decode(frame, cursor, context, 1);
                            BitmapOfOptionalFlagsvb50NonCriticalExtensions = bitmapObj;

                            var vb50Obj = new IeSysInfoType19_vb50ext();
                            vb50Obj.Decode(frame, cursor, context);
                            sysInfoType19_vb50ext = vb50Obj;

                            if (BitmapOfOptionalFlagsvb50NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                            {
                                var vb80Obj = new Tagvb80NonCriticalExtensions();
                                vb80Obj.Decode(frame, cursor, context);
                                Optionalvb80NonCriticalExtensions = vb80Obj;
                            }
                        }

                        [Serializable]
                        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                        public class Tagvb80NonCriticalExtensions
                        {
                            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsvb80NonCriticalExtensions { get; internal set; }
                            public IeSysInfoType19_vb80ext sysInfoType19_vb80ext { get; internal set; }
                            public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                            {
                                var bitmapObj = new IeAsn1OptionalBitmap();
                                bitmapObj.Decode(frame, cursor, context, 1);
                                BitmapOfOptionalFlagsvb80NonCriticalExtensions = bitmapObj;

                                var vb80Obj = new IeSysInfoType19_vb80ext();
                                vb80Obj.Decode(frame, cursor, context);
                                sysInfoType19_vb80ext = vb80Obj;

                                if (BitmapOfOptionalFlagsvb80NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
    }
}
