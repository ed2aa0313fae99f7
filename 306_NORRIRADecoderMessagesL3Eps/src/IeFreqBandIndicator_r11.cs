using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    //6.2.3.2 FreqBandIndicator
    //The IE FreqBandIndicator is used by eNB to control inter-frequency measurements in the UE and indicates the frequency band to measure.
    //--ASN1START
    //FreqBandIndicator-r11 ::= INTEGER (1..256)
    //-- ASN1STOP
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeFreqBandIndicator_r11
    {
        ushort freqBandIndicator_r11;

        public ushort FreqBandIndicator_r11
        {
            get
            {
                return freqBandIndicator_r11;
            }
            internal set
            {
                freqBandIndicator_r11 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.FreqBandIndicator_r11 = (ushort)((DataBitConverter.ToByteBigEndian(frame.Data, cursor)) + 1);
        }
    }
}
