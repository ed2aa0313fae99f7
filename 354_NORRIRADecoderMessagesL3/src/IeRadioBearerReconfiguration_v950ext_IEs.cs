using System;
using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;

using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
   [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IeRadioBearerReconfiguration_v950ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IeSecondaryCellMIMOparametersFDD_v950ext OptionalsecondaryCellMimoParameters { get; internal set; }
        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {        
                var secondaryCellMimoParameters = new IeSecondaryCellMIMOparametersFDD_v950ext();
                secondaryCellMimoParameters.Decode(frame, cursor, context);
                this.OptionalsecondaryCellMimoParameters = secondaryCellMimoParameters;
            }
        }
    }
}
