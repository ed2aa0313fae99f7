namespace NORRIRA.Decoder.Messages.L3 {
    using System;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.DataModel;
    using NORRIRA.Decoder.Messages.SharedUtility;
    using System.Text;


    [Serializable()]
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)") ]
    public class IeRadioBearerSetup_v7f0ext_IEs 
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags {
          get;
          internal set;
        }
        
        public IeMIMO_Parameters_v7f0ext OptionalmimoParameters {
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
            IeMIMO_Parameters_v7f0ext _optionalmimoParameters = new IeMIMO_Parameters_v7f0ext();
            _optionalmimoParameters.Decode( frame, cursor, context );
            OptionalmimoParameters = _optionalmimoParameters;
          }
        }
    }
}
