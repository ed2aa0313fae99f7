/*
 * Reads one unsigned byte of transmit power limit and converts it to whole dBm as raw / 3 -
 * 52.333.
 */
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    #pragma warning disable 1591
    #pragma warning disable 649

    [global::System.Serializable]
    [global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public class IeQualcommTxPowerLimit
    {
        public byte TxPowerLimit_raw
        {get;internal set;}

        public sbyte TxPowerLimit_dBm
        {get;internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            TxPowerLimit_raw = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
            // The cast truncates toward zero, so raw 0 gives -52, and raw 255 gives 32.667, which
            // becomes 32.
            TxPowerLimit_dBm = (sbyte)(((double)TxPowerLimit_raw / 3.0) - 52.333);
        }
    }
}
