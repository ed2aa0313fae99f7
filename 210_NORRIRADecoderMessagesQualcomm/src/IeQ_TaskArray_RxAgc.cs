// Written: the receive AGC of the older AGC samples and list searches (IeAgcSample's OLD_RXAGC,
// IeQualcommListSearchContents); it stood nowhere. Members as its callers (082's formatter, 210's GetRxPower, 352's
// composers) read them: the raw AGC (a 16-bit little-endian signed number, which 352 expects in -1024..1023) and the
// power in dBm x 100, converted by the older formula of QualcommUtility.ConvertRxAgcTodBm (guess: the newer formula
// belongs to the PN task array form, which GetRxPower reads as the "new AGC formula").
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeQ_TaskArray_RxAgc
    {
        public short raw_RxAgc { get; internal set; }

        public int RxAgc_dBmx100 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.raw_RxAgc = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
            this.RxAgc_dBmx100 = Convert.ToInt32(QualcommUtility.ConvertRxAgcTodBm(this.raw_RxAgc) * 100d);
        }
    }
}
