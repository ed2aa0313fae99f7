using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeSysInfoType15_2ter {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeUE_Positioning_GANSS_AddNavigationModels ue_positioning_GANSS_AddNavigationModels { get; internal set; }
            public IeSysInfoType15_2ter.TagnonCriticalExtensions OptionalnonCriticalExtensions { get; internal set; }
        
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
                BitmapOfOptionalFlags = ietmp;
            }
            {
                IeUE_Positioning_GANSS_AddNavigationModels ietmp = new IeUE_Positioning_GANSS_AddNavigationModels();
                ietmp.Decode (frame, cursor, context);
                ue_positioning_GANSS_AddNavigationModels = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeSysInfoType15_2ter.TagnonCriticalExtensions ietmp = new IeSysInfoType15_2ter.TagnonCriticalExtensions();
                ietmp.Decode (frame, cursor, context);
                OptionalnonCriticalExtensions = ietmp;
            }
        }
    }
}
