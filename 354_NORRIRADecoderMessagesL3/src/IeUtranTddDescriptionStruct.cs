using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeUtranTddDescriptionStruct {
		public IeUtranTddDescriptionStruct.TagBW OptionalBW { get; internal set; }
		
		private ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct> m_neighbors;
		public ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct> neighbors {
			get {
				if (m_neighbors == null) {
					m_neighbors = new ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct>(new List<IeRepeatedUtranTddNeighbourCellsStruct>());
				}
				return m_neighbors;
			}
			internal set { m_neighbors = value; }
		}
		
		#region Decode
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1) {
				IeUtranTddDescriptionStruct.TagBW Optional = new IeUtranTddDescriptionStruct.TagBW();
				Optional.Decode(frame, cursor, context);
				OptionalBW = Optional;
			}
			List<IeRepeatedUtranTddNeighbourCellsStruct> temp1 = new List<IeRepeatedUtranTddNeighbourCellsStruct>(Int32.MaxValue<64?Int32.MaxValue:64);
			for (int index = 0; index < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; index++) {
				IeRepeatedUtranTddNeighbourCellsStruct element1 = new IeRepeatedUtranTddNeighbourCellsStruct();
				element1.Decode(frame, cursor, context);
				temp1.Add(element1);
			}
			neighbors = new ReadOnlyCollection<IeRepeatedUtranTddNeighbourCellsStruct>(temp1);
		}
		
		#endregion
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class TagBW {
			public byte Bandwidth_TDD { get; internal set; }
			
			#region Decode
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				Bandwidth_TDD = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			}
			
			#endregion
		}
	}
}
