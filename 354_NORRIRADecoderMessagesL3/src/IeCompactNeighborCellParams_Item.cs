using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using System.Workflow.ComponentModel.Compiler;
using System.Workflow.ComponentModel.Serialization;
using System.Workflow.ComponentModel;
using System.Workflow.ComponentModel.Design;
using System.Workflow.Runtime;
using System.Workflow.Activities;
using System.Workflow.Activities.Rules;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3 {
	#region IeCompactNeighborCellParams_Item Class
	/// <summary>
	/// CompactNeighborCellParams
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCompactNeighborCellParams_Item {
		private IeVariableBitField _FREQUENCY_DIFF;
		
		private IeCompactCellSelectionStruct _cellSelectionParams;
		public IeVariableBitField FREQUENCY_DIFF {
			get {
				return this._FREQUENCY_DIFF;
			}
			internal set {
				this._FREQUENCY_DIFF = value;
			}
		}
		
		public IeCompactCellSelectionStruct cellSelectionParams {
			get {
				return this._cellSelectionParams;
			}
			internal set {
				this._cellSelectionParams = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte FREQ_DIFF_LENGTH) {
			IeVariableBitField ie_FREQUENCY_DIFF = new IeVariableBitField();
			ie_FREQUENCY_DIFF.Decode(frame, cursor, context, (FREQ_DIFF_LENGTH + 1u));
			this.FREQUENCY_DIFF = ie_FREQUENCY_DIFF;
			IeCompactCellSelectionStruct ie_cellSelectionParams = new IeCompactCellSelectionStruct();
			ie_cellSelectionParams.Decode(frame, cursor, context);
			this.cellSelectionParams = ie_cellSelectionParams;
		}
	}
	#endregion
}
