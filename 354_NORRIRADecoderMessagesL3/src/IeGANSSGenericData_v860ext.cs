using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
    {
    
    [Serializable]
    [GeneratedCode("EMPSL","2.0 (C#.NET)")]
    public class IeGANSSGenericData_v860ext
        {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set;}
        public UE_Positioning_GANSS_SBAS_ID? OptionaluePositiningGANSSsbasID { get; internal set;}
        public IeUE_Positioning_GANSS_AddNavigationModels OptionaluePositioningGANSSAddNavigationModels { get; internal set;}
        public IeUE_Positioning_GANSS_Almanac_v860ext OptionaluePositioningGANSSAlmanac { get; internal set;}
        public IeUE_Positioning_GANSS_AddUTCModels OptionaluePositioningGANSSAddUTCModels { get; internal set;}
        public IeUE_Positioning_GANSS_AuxiliaryInfo OptionaluePositioningGANSSAuxiliaryInfo { get; internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
            {
            var result = new IeAsn1OptionalBitmap();
            result.Decode(frame, cursor, context, 5);
            BitmapOfOptionalFlags = result;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 )) {
                var _value = (uint)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 );
                OptionaluePositiningGANSSsbasID = (UE_Positioning_GANSS_SBAS_ID)_value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 )) {
                var _value = new IeUE_Positioning_GANSS_AddNavigationModels();
                _value.Decode( frame, cursor, context );
                OptionaluePositioningGANSSAddNavigationModels = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 )) {
                var _value = new IeUE_Positioning_GANSS_Almanac_v860ext();
                _value.Decode( frame, cursor, context );
                OptionaluePositioningGANSSAlmanac = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 )) {
                var _value = new IeUE_Positioning_GANSS_AddUTCModels();
                _value.Decode( frame, cursor, context );
                OptionaluePositioningGANSSAddUTCModels = _value;
            }
            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 )) {
                var _value = new IeUE_Positioning_GANSS_AuxiliaryInfo();
                _value.Decode( frame, cursor, context );
                OptionaluePositioningGANSSAuxiliaryInfo = _value;
            }
            }
        }
    }
