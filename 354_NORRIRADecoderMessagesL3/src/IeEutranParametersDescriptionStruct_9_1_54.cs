/*
 * Decodes E-UTRAN parameters in a fixed bit order. It reads two 1-bit start and stop values, an
 * optional measurement parameters structure, a flag-terminated list of neighbor cell structures, a
 * flag-terminated list of not-allowed cell structures, and an optional measurement control
 * parameters structure. The optional parts are decoded only when their presence bit is 1. Both
 * lists reuse the index i, cap at 64 entries, and pass the same cursor to each nested Decode.
 * Reordering any step would therefore shift every later field.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
    [Serializable]
    [global::System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEutranParametersDescriptionStruct_9_1_54
    {
        /// <summary>
        /// A single bit stored in a byte, so it holds only 0 or 1. The same applies to EutranStop.
        /// </summary>
        public Byte EutranStart { get; internal set; }
        public Byte EutranStop { get; internal set; }
        /// <summary>
        /// Stays null unless the presence bit read after EutranStop was 1.
        /// </summary>
        public IeEutranMeasurementParametersDescriptionStruct_9_1_54 OptionalEutranMeasurementParametersDescription { get; internal set; }
        private ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct_9_1_54> m_repeatedEutranNeighborCells = null;
        /// <summary>
        /// Never returns null: before Decode assigns it, the getter creates and caches an empty
        /// collection. The not-allowed cells property below behaves the same way.
        /// </summary>
        public ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct_9_1_54> RepeatedEutranNeighborCells
        {
            get
            {
                if (this.m_repeatedEutranNeighborCells == null) {
                    this.m_repeatedEutranNeighborCells = new ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct_9_1_54>(new List<IeRepeatedEutranNeighborCellsStruct_9_1_54>());
                }
                return this.m_repeatedEutranNeighborCells;
            }
            internal set
            {
                this.m_repeatedEutranNeighborCells = value;
            }
        }
        private ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct_9_1_54> m_repeatedEutranNotAllowedCells = null;
        public ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct_9_1_54> RepeatedEutranNotAllowedCells
        {
            get
            {
                if (this.m_repeatedEutranNotAllowedCells == null) {
                    this.m_repeatedEutranNotAllowedCells = new ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct_9_1_54>(new List<IeRepeatedEutranNotAllowedCellsStruct_9_1_54>());
                }
                return this.m_repeatedEutranNotAllowedCells;
            }
            internal set
            {
                this.m_repeatedEutranNotAllowedCells = value;
            }
        }
        /// <summary>
        /// Stays null unless the presence bit read after both lists was 1.
        /// </summary>
        public IeEutranMeasurementControlParametersDescriptionStruct_9_1_54 OptionalEutranMeasurementControlParametersDescription { get; internal set; }
        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
						this.EutranStart = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
						this.EutranStop = (Byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
						//Optional EutranMeasurementParametersDescription
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
						IeEutranMeasurementParametersDescriptionStruct_9_1_54 tOptionalEutranMeasurementParametersDescription = new IeEutranMeasurementParametersDescriptionStruct_9_1_54();
		tOptionalEutranMeasurementParametersDescription.Decode(frame, cursor, context);
		this.OptionalEutranMeasurementParametersDescription = tOptionalEutranMeasurementParametersDescription;
						}
						List<IeRepeatedEutranNeighborCellsStruct_9_1_54> tempRepeatedEutranNeighborCells = new List<IeRepeatedEutranNeighborCellsStruct_9_1_54>(64);
		Int32 i = 0;
		// A 1 continuation bit precedes each neighbor entry, and a 0 bit ends the list and is
		// consumed. Once 64 entries are read, the short-circuiting && skips reading any further
		// bit.
		for (i = 0; ((i < 64) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
			IeRepeatedEutranNeighborCellsStruct_9_1_54 RepeatedEutranNeighborCellstempVar = new IeRepeatedEutranNeighborCellsStruct_9_1_54();
			RepeatedEutranNeighborCellstempVar.Decode(frame, cursor, context);
			tempRepeatedEutranNeighborCells.Add(RepeatedEutranNeighborCellstempVar);
		}
		// Assigned even when no entries were read. Calling Decode again on this instance therefore
		// replaces the previous list with a fresh one.
		this.RepeatedEutranNeighborCells = new ReadOnlyCollection<IeRepeatedEutranNeighborCellsStruct_9_1_54>(tempRepeatedEutranNeighborCells);
		List<IeRepeatedEutranNotAllowedCellsStruct_9_1_54> tempRepeatedEutranNotAllowedCells = new List<IeRepeatedEutranNotAllowedCellsStruct_9_1_54>(64);
		// The same loop pattern applies here. This list starts right after the 0 bit that closed
		// the neighbor list, and i is reset to 0 by the loop header.
		for (i = 0; ((i < 64) 
					&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i = (i + 1)) {
			IeRepeatedEutranNotAllowedCellsStruct_9_1_54 RepeatedEutranNotAllowedCellstempVar = new IeRepeatedEutranNotAllowedCellsStruct_9_1_54();
			RepeatedEutranNotAllowedCellstempVar.Decode(frame, cursor, context);
			tempRepeatedEutranNotAllowedCells.Add(RepeatedEutranNotAllowedCellstempVar);
		}
		this.RepeatedEutranNotAllowedCells = new ReadOnlyCollection<IeRepeatedEutranNotAllowedCellsStruct_9_1_54>(tempRepeatedEutranNotAllowedCells);
		//Optional EutranMeasurementControlParametersDescription
		if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
		IeEutranMeasurementControlParametersDescriptionStruct_9_1_54 tOptionalEutranMeasurementControlParametersDescription = new IeEutranMeasurementControlParametersDescriptionStruct_9_1_54();
		tOptionalEutranMeasurementControlParametersDescription.Decode(frame, cursor, context);
		this.OptionalEutranMeasurementControlParametersDescription = tOptionalEutranMeasurementControlParametersDescription;
		}
}
}
}
