namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeSPS_Information_TDD128_r8 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get;
          internal set;
        }
        
        public IeE_DCH_SPS_Information_TDD128 Optionale_dch_SPS_Info {
          get;
          internal set;
        }
        
        public IeHS_DSCH_SPS_Information_TDD128 Optionalhs_dsch_SPS_Info {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
          // Asn1 'bitmap' field encapsulation
          IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
          _BitmapOfOptionalFlags.Decode( frame, cursor, context, 2 );
          BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
          // End of encapsulation

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
          {
            IeE_DCH_SPS_Information_TDD128 _optionale_dch_SPS_Info = new IeE_DCH_SPS_Information_TDD128();
            _optionale_dch_SPS_Info.Decode( frame, cursor, context );
            Optionale_dch_SPS_Info = _optionale_dch_SPS_Info;
          }

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
          {
            IeHS_DSCH_SPS_Information_TDD128 _optionalhs_dsch_SPS_Info = new IeHS_DSCH_SPS_Information_TDD128();
            _optionalhs_dsch_SPS_Info.Decode( frame, cursor, context );
            Optionalhs_dsch_SPS_Info = _optionalhs_dsch_SPS_Info;
          }
        }
    }
}
