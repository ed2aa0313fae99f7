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
    public class IePhysicalChannelReconfiguration_v770ext_IEs
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public High_MobilityDetected? OptionalueMobilityStateIndicator { get; internal set; }
        

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);

            if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
            {        
                var ueMobilityStateIndicator = 0;
                this.OptionalueMobilityStateIndicator = (High_MobilityDetected)ueMobilityStateIndicator;
            }
        }

    }
}
