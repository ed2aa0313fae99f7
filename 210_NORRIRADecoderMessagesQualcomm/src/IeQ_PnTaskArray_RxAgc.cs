// Written: the receive AGC of the PN searches and the newer AGC samples (IeAgcSample's NEW_RXAGC and SECONDARY_RXAGC,
// IeQualcommListSearchContents, QualcommPnPacket); it stood nowhere. Members as its callers (082's formatter, 210's
// GetRxPower, 352's composers) read them: the raw AGC (a 16-bit little-endian signed number), the power in dBm x 100
// by the newer formula (as IeRX_AGC_CARR converts its raw AGC: -106 dBm + (raw + 512) / 10), the power in dBm, and
// whether the reading is valid. Guess: a reading is valid when the raw AGC lies in -1024..1023, the range 352 accepts.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_PnTaskArray_RxAgc
    {
        public short raw_RxAgc { get; internal set; }

        public int RxAgc_dBmx100 { get; internal set; }

        public double RxAgcDbm
        {
            get { return this.RxAgc_dBmx100 / 100d; }
        }

        public bool Valid
        {
            get { return this.raw_RxAgc >= -1024 && this.raw_RxAgc <= 1023; }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.raw_RxAgc = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.RxAgc_dBmx100 = Convert.ToInt32((-106d + ((double)this.raw_RxAgc + 512d) / 10d) * 100d);
        }
    }
}
