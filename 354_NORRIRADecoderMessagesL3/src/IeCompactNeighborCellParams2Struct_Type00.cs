using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3 {
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeCompactNeighborCellParams2Struct_Type00 {
		private ReadOnlyCollection<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement> m_cellParams;
		public ReadOnlyCollection<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement> CellParams {
			get {
				if (m_cellParams == null) {
					m_cellParams = new ReadOnlyCollection<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement>(new List<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement>());
				}
				return m_cellParams;
			}
			internal set { m_cellParams = value; }
		}
		
		private ReadOnlyCollection<IeCompactNeighborParameterSetStruct> m_compactNeighborParameterSet;
		public ReadOnlyCollection<IeCompactNeighborParameterSetStruct> CompactNeighborParameterSet {
			get {
				if (m_compactNeighborParameterSet == null) {
					m_compactNeighborParameterSet = new ReadOnlyCollection<IeCompactNeighborParameterSetStruct>(new List<IeCompactNeighborParameterSetStruct>());
				}
				return m_compactNeighborParameterSet;
			}
			internal set { m_compactNeighborParameterSet = value; }
		}
		
		#region Decode
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			int maxCellParamsPointer = 0;
			List<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement> CellParamsTemp = new List<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement>();
			for (int CellParamsIndex = 0; CellParamsIndex < 4 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; CellParamsIndex++) {
				IeCompactNeighborCellParams2Struct_Type00.CellParamsElement ElementCellParams = new IeCompactNeighborCellParams2Struct_Type00.CellParamsElement();
				ElementCellParams.Decode(frame, cursor, context);
				CellParamsTemp.Add(ElementCellParams);
				maxCellParamsPointer = Math.Max(maxCellParamsPointer, ElementCellParams.CELL_PARAMS_POINTER);
			}
			CellParams = new ReadOnlyCollection<IeCompactNeighborCellParams2Struct_Type00.CellParamsElement>(CellParamsTemp);
			List<IeCompactNeighborParameterSetStruct> CompactNeighborParameterSetTemp = new List<IeCompactNeighborParameterSetStruct>();
			for (int CompactNeighborParameterSetIndex = 0; CompactNeighborParameterSetIndex < maxCellParamsPointer+1; CompactNeighborParameterSetIndex++) {
				IeCompactNeighborParameterSetStruct ElementCompactNeighborParameterSet = new IeCompactNeighborParameterSetStruct();
				ElementCompactNeighborParameterSet.Decode(frame, cursor, context);
				CompactNeighborParameterSetTemp.Add(ElementCompactNeighborParameterSet);
			}
			CompactNeighborParameterSet = new ReadOnlyCollection<IeCompactNeighborParameterSetStruct>(CompactNeighborParameterSetTemp);
		}
		
		#endregion
		
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		[Serializable]
		public class CellParamsElement {
			private ReadOnlyCollection<IeCompactNcp2RepeatStruct> m_compactNcp2RepeatStructs;
			public ReadOnlyCollection<IeCompactNcp2RepeatStruct> CompactNcp2RepeatStructs {
				get {
					if (m_compactNcp2RepeatStructs == null) {
						m_compactNcp2RepeatStructs = new ReadOnlyCollection<IeCompactNcp2RepeatStruct>(new List<IeCompactNcp2RepeatStruct>());
					}
					return m_compactNcp2RepeatStructs;
				}
				internal set { m_compactNcp2RepeatStructs = value; }
			}
			
			public byte CELL_PARAMS_POINTER { get; internal set; }
			
			#region Decode
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				List<IeCompactNcp2RepeatStruct> temp1 = new List<IeCompactNcp2RepeatStruct>(Int32.MaxValue<64?Int32.MaxValue:64);
				for (int index = 0; index < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; index++) {
					IeCompactNcp2RepeatStruct element1 = new IeCompactNcp2RepeatStruct();
					element1.Decode(frame, cursor, context);
					temp1.Add(element1);
				}
				CompactNcp2RepeatStructs = new ReadOnlyCollection<IeCompactNcp2RepeatStruct>(temp1);
				CELL_PARAMS_POINTER = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			}
			
			#endregion
		}
	}
}
