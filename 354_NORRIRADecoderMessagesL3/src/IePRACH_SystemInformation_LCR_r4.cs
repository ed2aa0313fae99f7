using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [System.Serializable]
    public class IePRACH_SystemInformation_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IePRACH_RACH_Info_LCR_r4 prach_RACH_Info_LCR { get; internal set; }

        public IeTransportFormatSet_LCR Optionalrach_TransportFormatSet_LCR { get; internal set; }

        public IePRACH_Partitioning_LCR_r4 Optionalprach_Partitioning_LCR { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var bitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            bitmapOfOptionalFlags.Decode(frame, cursor, context, 2);
            this.BitmapOfOptionalFlags = bitmapOfOptionalFlags;

            var prach_RACH_Info_LCR = new IePRACH_RACH_Info_LCR_r4();
            prach_RACH_Info_LCR.Decode(frame, cursor, context);
            this.prach_RACH_Info_LCR = prach_RACH_Info_LCR;

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var rach_TransportFormatSet_LCR = new IeTransportFormatSet_LCR();
                rach_TransportFormatSet_LCR.Decode(frame, cursor, context);
                this.Optionalrach_TransportFormatSet_LCR = rach_TransportFormatSet_LCR;
            }

            if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                var prach_Partitioning_LCR = new IePRACH_Partitioning_LCR_r4();
                prach_Partitioning_LCR.Decode(frame, cursor, context);
                this.Optionalprach_Partitioning_LCR = prach_Partitioning_LCR;
            }

        }

    }
}
