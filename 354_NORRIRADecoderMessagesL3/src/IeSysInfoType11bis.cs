using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType11bis {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeMeasurementControlSysInfoExtension OptionalmeasurementControlSysInfo { get; internal set; }
            public IeMeasurementControlSysInfoExtension_LCR_r4 OptionalmeasurementControlSysInfo_LCR { get; internal set; }
            public IeMeasurementControlSysInfoExtensionAddon_r5 OptionalmeasurementControlSysInfoExtensionAddon_r5 { get; internal set; }
            public IeSysInfoType11bis.Tagv7b0NonCriticalExtensions Optionalv7b0NonCriticalExtensions { get; internal set; }
        
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        [Serializable()]
        public class Tagv7b0NonCriticalExtensions {
                public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv7b0NonCriticalExtensions { get; internal set; }
                public IeSysInfoType11bis_v7b0ext_IEs sysInfoType11bis_v7b0ext { get; internal set; }
                public IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions Optionalv860NonCriticalExtensions { get; internal set; }
            
            [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
            [Serializable()]
            public class Tagv860NonCriticalExtensions {
                    public IeAsn1OptionalBitmap BitmapOfOptionalFlagsv860NonCriticalExtensions { get; internal set; }
                    public IeSysInfoType11bis_v860ext_IEs sysInfoType11bis_v860ext { get; internal set; }
                    public IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions Optionalva80NonCriticalExtensions { get; internal set; }
                
                [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                [Serializable()]
                public class Tagva80NonCriticalExtensions {
                        public IeAsn1OptionalBitmap BitmapOfOptionalFlagsva80NonCriticalExtensions { get; internal set; }
                        public IeSysInfoType11bis_va80ext_IEs sysInfoType11bis_va80ext { get; internal set; }
                        public IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
                    
                    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
                    [Serializable()]
                    public class TagnonCriticalExtensions {
                        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
                        }
                    }
                    
                    public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
                        {
                            IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                            ietmp.Decode (frame, cursor, context, 1);
                            BitmapOfOptionalFlagsva80NonCriticalExtensions = ietmp;
                        }
                        {
                            IeSysInfoType11bis_va80ext_IEs ietmp = new IeSysInfoType11bis_va80ext_IEs();
                            ietmp.Decode (frame, cursor, context);
                            sysInfoType11bis_va80ext = ietmp;
                        }
                        if (BitmapOfOptionalFlagsva80NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                            IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions ietmp = new IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions.TagnonCriticalExtensions();
                            ietmp.Decode (frame, cursor, context);
                            OptionalnonCriticalExtensions = ietmp;
                        }
                    }
                }
                
                public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
                    {
                        IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                        ietmp.Decode (frame, cursor, context, 1);
                        BitmapOfOptionalFlagsv860NonCriticalExtensions = ietmp;
                    }
                    {
                        IeSysInfoType11bis_v860ext_IEs ietmp = new IeSysInfoType11bis_v860ext_IEs();
                        ietmp.Decode (frame, cursor, context);
                        sysInfoType11bis_v860ext = ietmp;
                    }
                    if (BitmapOfOptionalFlagsv860NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                        IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions ietmp = new IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions.Tagva80NonCriticalExtensions();
                        ietmp.Decode (frame, cursor, context);
                        Optionalva80NonCriticalExtensions = ietmp;
                    }
                }
            }
            
            public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
                {
                    IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                    ietmp.Decode (frame, cursor, context, 1);
                    BitmapOfOptionalFlagsv7b0NonCriticalExtensions = ietmp;
                }
                {
                    IeSysInfoType11bis_v7b0ext_IEs ietmp = new IeSysInfoType11bis_v7b0ext_IEs();
                    ietmp.Decode (frame, cursor, context);
                    sysInfoType11bis_v7b0ext = ietmp;
                }
                if (BitmapOfOptionalFlagsv7b0NonCriticalExtensions.BitFlagIsValidAndEnabled(0)) {
                    IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions ietmp = new IeSysInfoType11bis.Tagv7b0NonCriticalExtensions.Tagv860NonCriticalExtensions();
                    ietmp.Decode (frame, cursor, context);
                    Optionalv860NonCriticalExtensions = ietmp;
                }
            }
        }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 4);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasurementControlSysInfoExtension ietmp = new IeMeasurementControlSysInfoExtension();
                ietmp.Decode (frame, cursor, context);
                OptionalmeasurementControlSysInfo = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) {
                IeMeasurementControlSysInfoExtension_LCR_r4 ietmp = new IeMeasurementControlSysInfoExtension_LCR_r4();
                ietmp.Decode (frame, cursor, context);
                OptionalmeasurementControlSysInfo_LCR = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2)) {
                IeMeasurementControlSysInfoExtensionAddon_r5 ietmp = new IeMeasurementControlSysInfoExtensionAddon_r5();
                ietmp.Decode (frame, cursor, context);
                OptionalmeasurementControlSysInfoExtensionAddon_r5 = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(3)) {
                IeSysInfoType11bis.Tagv7b0NonCriticalExtensions ietmp = new IeSysInfoType11bis.Tagv7b0NonCriticalExtensions();
                ietmp.Decode (frame, cursor, context);
                Optionalv7b0NonCriticalExtensions = ietmp;
            }
        }
    }
}
