using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable()]
    public class IeUplinkDirectTransfer_vb50ext_IEs {
            public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
            public IeMeasuredResultsOnRACH_EUTRAFreq OptionalmeasuredResultsOnRACHEUTRAFreq { get; internal set; }
        
        public void Decode (DataFrame frame, Cursor cursor, DecoderContext context){
            {
                IeAsn1OptionalBitmap ietmp = new IeAsn1OptionalBitmap();
                ietmp.Decode (frame, cursor, context, 1);
                BitmapOfOptionalFlags = ietmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) {
                IeMeasuredResultsOnRACH_EUTRAFreq ietmp = new IeMeasuredResultsOnRACH_EUTRAFreq();
                ietmp.Decode (frame, cursor, context);
                OptionalmeasuredResultsOnRACHEUTRAFreq = ietmp;
            }
        }
    }
}
