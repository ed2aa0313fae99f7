using System;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType18
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePLMNIdentitiesOfNeighbourCells OptionalidleModePLMNIdentities { get; internal set; }
        public IePLMNIdentitiesOfNeighbourCells OptionalconnectedModePLMNIdentities { get; internal set; }
        public Tagv6b0NonCriticalExtensions Optionalv6b0NonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapObj = new IeAsn1OptionalBitmap();
            bitmapObj.Decode(frame, cursor, context, 3);
            BitmapOfOptionalFlags = bitmapObj;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var o1 = new IePLMNIdentitiesOfNeighbourCells();
                o1.Decode(frame, cursor, context);
                OptionalidleModePLMNIdentities = o1;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var o2 = new IePLMNIdentitiesOfNeighbourCells();
                o2.Decode(frame, cursor, context);
                OptionalconnectedModePLMNIdentities = o2;
            }

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                var o3 = new Tagv6b0NonCriticalExtensions();
                o3.Decode(frame, cursor, context);
                Optionalv6b0NonCriticalExtensions = o3;
            }
        }

        [Serializable]
        [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagv6b0NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv6b0NonCriticalExtensions { get; internal set; }
            public IeSysInfoType18_v6b0ext sysInfoType18_v6b0ext { get; internal set; }
            public Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                var bitmapObj = new IeAsn1OptionalBitmap();
                bitmapObj.Decode(frame, cursor, context, 1);
                BitmapOfOptionalFlagsv6b0NonCriticalExtensions = bitmapObj;

                var v6b0Obj = new IeSysInfoType18_v6b0ext();
                v6b0Obj.Decode(frame, cursor, context);
                sysInfoType18_v6b0ext = v6b0Obj;

                if (BitmapOfOptionalFlagsv6b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    var v860Obj = new Tagv860NonCriticalExtensions();
                    v860Obj.Decode(frame, cursor, context);
                    Optionalv860NonCriticalExtensions = v860Obj;
                }
            }

            [Serializable]
            [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            public class Tagv860NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                public IeSysInfoType18_v860ext sysInfoType18_v860ext { get; internal set; }
                public TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    var bitmapObj = new IeAsn1OptionalBitmap();
                    bitmapObj.Decode(frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv860NonCriticalExtensions = bitmapObj;

                    var v860Obj = new IeSysInfoType18_v860ext();
                    v860Obj.Decode(frame, cursor, context);
                    sysInfoType18_v860ext = v860Obj;

                    if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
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
