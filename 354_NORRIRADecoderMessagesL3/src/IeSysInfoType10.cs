using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSysInfoType10
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeDRAC_SysInfoList dummy { get; internal set; }
        public IeSysInfoType10.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap optionalBitmap = new IeAsn1OptionalBitmap();
            optionalBitmap.Decode(frame, cursor, context, 1);
            this.BitmapOfOptionalFlags = optionalBitmap;
            IeDRAC_SysInfoList drSysInfoList = new IeDRAC_SysInfoList();
            drSysInfoList.Decode(frame, cursor, context);
            this.dummy = drSysInfoList;
            if (!this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
                return;
            IeSysInfoType10.TagnonCriticalExtensions criticalExtensions = new IeSysInfoType10.TagnonCriticalExtensions();
            criticalExtensions.Decode(frame, cursor, context);
            this.OptionalnonCriticalExtensions = criticalExtensions;
        }

        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class TagnonCriticalExtensions
        {
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            }
        }
    }
}
