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
	#region IeGprsCellOptions_ExtensionInformation_ValuePart Class
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGprsCellOptions_ExtensionInformation_ValuePart {
		private IeGprsCellOptions_ExtensionInformation_ValuePartContents _contents;
		public IeGprsCellOptions_ExtensionInformation_ValuePartContents contents {
			get {
				return this._contents;
			}
			internal set {
				this._contents = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			int attemptedByteCount = cursor.BitsLeft;
			int specBitCount = 4;
			// This IE is embedded in a Field element, pad out to size of that field element
			FrameCursorPair attemptedFrameCursor = Utility.CopyAndZeroPadDataFrame(frame, cursor, attemptedByteCount, (specBitCount * 8));
			IeGprsCellOptions_ExtensionInformation_ValuePartContents ie_contents = new IeGprsCellOptions_ExtensionInformation_ValuePartContents();
			ie_contents.Decode(attemptedFrameCursor.Frame, attemptedFrameCursor.Cursor, context);
			this.contents = ie_contents;
		}
	}
	#endregion
}
