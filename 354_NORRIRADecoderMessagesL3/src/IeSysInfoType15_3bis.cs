using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeSysInfoType15_3bis
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeUE_Positioning_GANSS_Almanac Optionalue_positioning_GANSS_Almanac { get; internal set; }
        public IeUE_Positioning_GANSS_TimeModels Optionalue_positioning_GANSS_TimeModels { get; internal set; }
        public IeUE_Positioning_GANSS_UTCModel Optionalue_positioning_GANSS_UTC_Model { get; internal set; }
        public IeSysInfoType15_3bis.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
        
        
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 4);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeUE_Positioning_GANSS_Almanac ue_positioning_GANSS_Almanac = new IeUE_Positioning_GANSS_Almanac();
                ue_positioning_GANSS_Almanac.Decode(frame, cursor, context);
                this.Optionalue_positioning_GANSS_Almanac = ue_positioning_GANSS_Almanac;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeUE_Positioning_GANSS_TimeModels ue_positioning_GANSS_TimeModels = new IeUE_Positioning_GANSS_TimeModels();
                ue_positioning_GANSS_TimeModels.Decode(frame, cursor, context);
                this.Optionalue_positioning_GANSS_TimeModels = ue_positioning_GANSS_TimeModels;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
            {
                IeUE_Positioning_GANSS_UTCModel ue_positioning_GANSS_UTC_Model = new IeUE_Positioning_GANSS_UTCModel();
                ue_positioning_GANSS_UTC_Model.Decode(frame, cursor, context);
                this.Optionalue_positioning_GANSS_UTC_Model = ue_positioning_GANSS_UTC_Model;
            }

            if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3))
            {
                IeSysInfoType15_3bis.Tagv860NonCriticalExtensions v860NonCriticalExtensions = new IeSysInfoType15_3bis.Tagv860NonCriticalExtensions();
                v860NonCriticalExtensions.Decode(frame, cursor, context);
                this.Optionalv860NonCriticalExtensions = v860NonCriticalExtensions;
            }
        }

        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable]
        public class Tagv860NonCriticalExtensions
        {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
            public IeSysInfoType15_3bis_v860ext_IEs sysInfoType15_3bis_v860ext { get; internal set; }
            public IeSysInfoType15_3bis.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions Optionalva40NonCriticalExtensions { get; internal set; }
            
            
            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                this.BitmapOfOptionalFlagsv860NonCriticalExtensions = bitmapOfOptionalFlags;

                IeSysInfoType15_3bis_v860ext_IEs sysInfoType15_3bis_v860ext = new IeSysInfoType15_3bis_v860ext_IEs();
                sysInfoType15_3bis_v860ext.Decode(frame, cursor, context);
                this.sysInfoType15_3bis_v860ext = sysInfoType15_3bis_v860ext;

                if (this.BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                {
                    IeSysInfoType15_3bis.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions va40NonCriticalExtensions = new IeSysInfoType15_3bis.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions();
                    va40NonCriticalExtensions.Decode(frame, cursor, context);
                    this.Optionalva40NonCriticalExtensions = va40NonCriticalExtensions;
                }
            }

            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable]
            public class Tagva40NonCriticalExtensions
            {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva40NonCriticalExtensions { get; internal set; }
                public IeSysInfoType15_3bis_va40ext_IEs sysInfoType15_3bis_va40ext { get; internal set; }
                public IeSysInfoType15_3bis.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                
                
                public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                {
                    IeAsn1OptionalBitmap bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
                    bitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
                    this.BitmapOfOptionalFlagsva40NonCriticalExtensions = bitmapOfOptionalFlags;

                    IeSysInfoType15_3bis_va40ext_IEs sysInfoType15_3bis_va40ext = new IeSysInfoType15_3bis_va40ext_IEs();
                    sysInfoType15_3bis_va40ext.Decode(frame, cursor, context);
                    this.sysInfoType15_3bis_va40ext = sysInfoType15_3bis_va40ext;

                    if (this.BitmapOfOptionalFlagsva40NonCriticalExtensions.BitFlagIsValidAndEnabled(0))
                    {
                        IeSysInfoType15_3bis.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions nonCriticalExtensions = new IeSysInfoType15_3bis.Tagv860NonCriticalExtensions.Tagva40NonCriticalExtensions.TagnonCriticalExtensions();
                        nonCriticalExtensions.Decode(frame, cursor, context);
                        this.OptionalnonCriticalExtensions = nonCriticalExtensions;
                    }
                }

                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable]
                public class TagnonCriticalExtensions
                {
                    
                    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
                    {
                    }
                }
            }
        }
    }
}
