using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Text;
using dm = NORRIRA.DataModel;
using df = NORRIRA.Decoder.Framework;
using ms = NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeCompactInformationStruct.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCompactInformationStruct {
		IeCellIdentification _cellIdentification;
		public IeCellIdentification cellIdentification {
			get {
				return this._cellIdentification;
			}
			internal set {
				this._cellIdentification = value;
			}
		}
		// SEQUENCEOF 
		System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNeighborCellParams> m_compactNeighborCellParams = null;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNeighborCellParams> CompactNeighborCellParams {
			get {
				if ((this.m_compactNeighborCellParams == null)) {
					this.m_compactNeighborCellParams = new System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNeighborCellParams>(new System.Collections.Generic.List<IeCompactNeighborCellParams>());
				}
				return this.m_compactNeighborCellParams;
			}
			internal set {
				this.m_compactNeighborCellParams = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			IeCellIdentification __cellIdentification;
			__cellIdentification = new IeCellIdentification();
			__cellIdentification.Decode(frame, cursor, context);
			cellIdentification = __cellIdentification;
			// SEQUENCEOF
			System.Collections.Generic.List<IeCompactNeighborCellParams> __compactNeighborCellParams = new System.Collections.Generic.List<IeCompactNeighborCellParams>(8);
			for (int i_compactNeighborCellParams = 0; ((i_compactNeighborCellParams < 8) 
						&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i_compactNeighborCellParams++) {
				IeCompactNeighborCellParams compactNeighborCellParams_item;
				compactNeighborCellParams_item = new IeCompactNeighborCellParams();
				compactNeighborCellParams_item.Decode(frame, cursor, context);
				__compactNeighborCellParams.Add(compactNeighborCellParams_item);
			}
			CompactNeighborCellParams = new System.Collections.ObjectModel.ReadOnlyCollection<IeCompactNeighborCellParams>(__compactNeighborCellParams);
		}
	}
}
