namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeSysInfoType15_3_va40ext_IEs 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get;
          internal set;
        }
        
        public IeUE_Positioning_GPS_Almanac_va40ext Optionalue_positioning_GPS_Almanac {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
          // Asn1 'bitmap' field encapsulation
          IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
          _BitmapOfOptionalFlags.Decode( frame, cursor, context, 1 );
          BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
          // End of encapsulation

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
          {
            IeUE_Positioning_GPS_Almanac_va40ext _optionalue_positioning_GPS_Almanac = new IeUE_Positioning_GPS_Almanac_va40ext();
            _optionalue_positioning_GPS_Almanac.Decode( frame, cursor, context );
            Optionalue_positioning_GPS_Almanac = _optionalue_positioning_GPS_Almanac;
          }
        }
    }
}
