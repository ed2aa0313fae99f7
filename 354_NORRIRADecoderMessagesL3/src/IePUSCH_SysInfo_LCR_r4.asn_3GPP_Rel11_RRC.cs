using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
    //  Generated Class corresponding to ASN.1 definition in IePUSCH_SysInfo_LCR_r4.asn
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    [Serializable]
    public class IePUSCH_SysInfo_LCR_r4
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
        public IePUSCH_Identity pusch_Identity { get; internal set; }
        public IePUSCH_Info_LCR_r4 pusch_Info { get; internal set; }
        public IeTransportFormatSet Optionalusch_TFS { get; internal set; }
        public IeTFCS Optionalusch_TFCS { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            /* Read Bit Map */
            BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlags.Decode(frame, cursor, context, numberOfBits:2);

            /* Read Sequences*/
            pusch_Identity = new IePUSCH_Identity();
            pusch_Identity.Decode(frame, cursor, context);
            pusch_Info = new IePUSCH_Info_LCR_r4();
            pusch_Info.Decode(frame, cursor, context);
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0)) // If valid
            {
                Optionalusch_TFS = new IeTransportFormatSet();
                Optionalusch_TFS.Decode(frame, cursor, context);
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1)) // If valid
            {
                Optionalusch_TFCS = new IeTFCS();
                Optionalusch_TFCS.Decode(frame, cursor, context);
            }
        }
    }
}
