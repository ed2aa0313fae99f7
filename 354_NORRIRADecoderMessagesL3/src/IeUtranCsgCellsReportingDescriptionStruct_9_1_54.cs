/*
 * Decodes optional reporting thresholds, each group behind its own presence bit. When the first
 * bit is 1, a 3-bit FDD threshold and a 6-bit second value are read together. When the next bit is
 * 1, a 3-bit TDD threshold follows. Any property whose group was absent stays null.
 */
using System;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUtranCsgCellsReportingDescriptionStruct_9_1_54
    {
        public Byte? OptionalUtranCsgFddReportingThreshold { get; internal set; }
        public Byte? OptionalUtranCsgFddReportingThreshold2 { get; internal set; }
        public Byte? OptionalUtranCsgTddReportingThreshold { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						//Optional UtranCsgFddReportingThreshold
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
						this.OptionalUtranCsgFddReportingThreshold = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
																				// Read only inside the FDD block, so it is null
																				// exactly when the FDD threshold is null.
																				this.OptionalUtranCsgFddReportingThreshold2 = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6));
																		}
						//Optional UtranCsgTddReportingThreshold
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
						this.OptionalUtranCsgTddReportingThreshold = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
						}
}
}
}
