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
	/// Description of IeCCO_CcnSupportDescriptionStruct.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCCO_CcnSupportDescriptionStruct {
		byte _Number_Cells;
		public byte Number_Cells {
			get {
				return this._Number_Cells;
			}
			internal set {
				this._Number_Cells = value;
			}
		}
		// SEQUENCEOF 
		System.Collections.ObjectModel.ReadOnlyCollection<byte> m_cCN_SUPPORTED = null;
		public System.Collections.ObjectModel.ReadOnlyCollection<byte> CCN_SUPPORTED {
			get {
				if ((this.m_cCN_SUPPORTED == null)) {
					this.m_cCN_SUPPORTED = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(new System.Collections.Generic.List<byte>());
				}
				return this.m_cCN_SUPPORTED;
			}
			internal set {
				this.m_cCN_SUPPORTED = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			Number_Cells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
			// SEQUENCEOF
			int coded_loop_count = 0;
			if ((Number_Cells > 128)) {
				coded_loop_count = 128;
			}
			else {
				coded_loop_count = Number_Cells;
			}
			System.Collections.Generic.List<byte> __cCN_SUPPORTED = new System.Collections.Generic.List<byte>(coded_loop_count);
			for (int i_cCN_SUPPORTED = 0; ((i_cCN_SUPPORTED < 128) 
						&& (i_cCN_SUPPORTED < Number_Cells)); i_cCN_SUPPORTED++) {
				byte cCN_SUPPORTED_item;
				cCN_SUPPORTED_item = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				__cCN_SUPPORTED.Add(cCN_SUPPORTED_item);
			}
			CCN_SUPPORTED = new System.Collections.ObjectModel.ReadOnlyCollection<byte>(__cCN_SUPPORTED);
		}
	}
}
