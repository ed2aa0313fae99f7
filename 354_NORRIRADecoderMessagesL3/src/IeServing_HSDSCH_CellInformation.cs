namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeServing_HSDSCH_CellInformation 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get;
          internal set;
        }
        
        public IeDeltaACK OptionaldeltaACK {
          get;
          internal set;
        }
        
        public IeDeltaNACK OptionaldeltaNACK {
          get;
          internal set;
        }
        
        public IeHARQ_Preamble_Mode harq_Preamble_Mode {
          get;
          internal set;
        }
        
        public IePrimaryCPICH_Info OptionalprimaryCPICH_Info {
          get;
          internal set;
        }
        
        public IeDL_HSPDSCH_Information Optionaldl_hspdsch_Information {
          get;
          internal set;
        }
        
        public IeHARQ_Info OptionalharqInfo {
          get;
          internal set;
        }
        
        public IeDummyIE Optionalmac_hsResetIndicator {
          get;
          internal set;
        }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context )
        {
          // Asn1 'bitmap' field encapsulation
          IeAsn1OptionalBitmap _BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
          _BitmapOfOptionalFlags.Decode( frame, cursor, context, 6 );
          BitmapOfOptionalFlags = _BitmapOfOptionalFlags;
          // End of encapsulation

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
          {
            IeDeltaACK _optionaldeltaACK = new IeDeltaACK();
            _optionaldeltaACK.Decode( frame, cursor, context );
            OptionaldeltaACK = _optionaldeltaACK;
          }

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
          {
            IeDeltaNACK _optionaldeltaNACK = new IeDeltaNACK();
            _optionaldeltaNACK.Decode( frame, cursor, context );
            OptionaldeltaNACK = _optionaldeltaNACK;
          }
          IeHARQ_Preamble_Mode _harq_Preamble_Mode = new IeHARQ_Preamble_Mode();
          _harq_Preamble_Mode.Decode( frame, cursor, context );
          harq_Preamble_Mode = _harq_Preamble_Mode;

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
          {
            IePrimaryCPICH_Info _optionalprimaryCPICH_Info = new IePrimaryCPICH_Info();
            _optionalprimaryCPICH_Info.Decode( frame, cursor, context );
            OptionalprimaryCPICH_Info = _optionalprimaryCPICH_Info;
          }

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
          {
            IeDL_HSPDSCH_Information _optionaldl_hspdsch_Information = new IeDL_HSPDSCH_Information();
            _optionaldl_hspdsch_Information.Decode( frame, cursor, context );
            Optionaldl_hspdsch_Information = _optionaldl_hspdsch_Information;
          }

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
          {
            IeHARQ_Info _optionalharqInfo = new IeHARQ_Info();
            _optionalharqInfo.Decode( frame, cursor, context );
            OptionalharqInfo = _optionalharqInfo;
          }

          // check if flag is present
          if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
          {
            IeDummyIE _optionalmac_hsResetIndicator = new IeDummyIE();
            _optionalmac_hsResetIndicator.Decode( frame, cursor, context );
            Optionalmac_hsResetIndicator = _optionalmac_hsResetIndicator;
          }
        }
    }
}
