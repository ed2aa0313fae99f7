/*
 * Decodes a fixed block of satellite measurement fields, reading each as an unsigned little-endian
 * integer from the shared cursor in declaration order. No value is scaled or range-checked, so
 * every property holds the raw integer as it was read.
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
    public class IeSVS_1
    {
        public ulong SV_PR
        {get;internal set;}

        public ushort DOPPLER_0
        {get;internal set;}

        public ulong DOPPLER_1
        {get;internal set;}

        public ushort DOPP_WINDOW
        {get;internal set;}

        public ushort CODE_PHASE
        {get;internal set;}

        public ulong CODE_PHASE_INT
        {get;internal set;}

        public ulong GPS_BIT_NUM
        {get;internal set;}

        public ulong AZIMUTH
        {get;internal set;}

        public ulong ELEVATION
        {get;internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            // The widths are fixed per field: eight bytes for each of the six ulong fields and two
            // bytes for each of the three ushort fields, 54 bytes in all.
            SV_PR = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            // DOPPLER_0 and DOPPLER_1 are separate reads of different widths and are not combined
            // here.
            DOPPLER_0 = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            DOPPLER_1 = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            DOPP_WINDOW = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CODE_PHASE = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            CODE_PHASE_INT = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            GPS_BIT_NUM = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            AZIMUTH = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
            ELEVATION = DataBitConverter.ToUInt64LittleEndian(frame.Data, cursor);
        }
    }
}
