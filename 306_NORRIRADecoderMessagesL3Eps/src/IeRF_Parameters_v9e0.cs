using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.DataModel; 
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Messages.L3Eps
{
    /// <summary>
    /// ASN.1 ( From: 3GPP TS 36.331 v9.18.0 ) Type: RF_Parameters_v9e0
    /// </summary>
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeRF_Parameters_v9e0
    {
        public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeSupportedBandListEUTRA_v9e0 OptionalsupportedBandListEUTRA_v9e0 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            var optionalFlags = new IeAsn1OptionalBitmap();
            optionalFlags.Decode(frame, cursor, context, 1);
            BitmapOfOptionalFlags = optionalFlags;

            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                var supportedBandList = new IeSupportedBandListEUTRA_v9e0();
                supportedBandList.Decode(frame, cursor, context);
                OptionalsupportedBandListEUTRA_v9e0 = supportedBandList;
            }
        }
    }
}
