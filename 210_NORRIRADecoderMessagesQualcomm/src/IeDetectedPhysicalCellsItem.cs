// Written: a detected (not yet measured) cell of the LTE connected mode intra-frequency measurement results; it stood
// nowhere. Fields as 082's formatter lists them: the physical cell id, and (optional) the SSS correlation result and
// the two parts of the reference time. Layout (guess): the cell id as a 16-bit little-endian number, then 16 reserved
// bits, as the measured neighbour cell item reads its id; versions above 1 add the SSS correlation and the reference
// time as 32-bit little-endian numbers, as the ML1 initial acquisition results read the SSS correlation.
using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDetectedPhysicalCellsItem
    {
        public ushort PhysicalCellId { get; internal set; }

        public uint? OptionalSssCorrelationResult { get; internal set; }

        public uint? OptionalReferenceTimePart1 { get; internal set; }

        public uint? OptionalReferenceTimePart2 { get; internal set; }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
        {
            PhysicalCellId = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
            if (PhysicalCellId > 503)
            {
                context.AddRangeFaultWarning("PhysicalCellId", PhysicalCellId, "0..503", cursor.BitPosition - 16, cursor.BitPosition - 1);
            }
            cursor.Move(16);
            if (Version > 1)
            {
                OptionalSssCorrelationResult = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                OptionalReferenceTimePart1 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
                OptionalReferenceTimePart2 = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
            }
        }
    }
}
