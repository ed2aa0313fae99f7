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
	#region IePowerCommandStruct_11_2_5b Class
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePowerCommandStruct_11_2_5b {
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagFPC_EPC {
			private IeDummyIE _OptionalfpcInUse;
			
			private IeDummyIE _OptionalepcInUse;
			public IeDummyIE OptionalfpcInUse {
				get {
					return this._OptionalfpcInUse;
				}
				internal set {
					this._OptionalfpcInUse = value;
				}
			}
			
			public IeDummyIE OptionalepcInUse {
				get {
					return this._OptionalepcInUse;
				}
				internal set {
					this._OptionalepcInUse = value;
				}
			}
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
				if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)) {
					IeDummyIE ie_OptionalfpcInUse = new IeDummyIE();
					ie_OptionalfpcInUse.Decode(frame, cursor, context);
					this.OptionalfpcInUse = ie_OptionalfpcInUse;
				}
				else {
					IeDummyIE ie_OptionalepcInUse = new IeDummyIE();
					ie_OptionalepcInUse.Decode(frame, cursor, context);
					this.OptionalepcInUse = ie_OptionalepcInUse;
				}
			}
		}
		
		
		private IeDummyIE _OptionalnormalPowerControl;
		
		private TagFPC_EPC _OptionalFPC_EPC;
		
		private byte _powerLevel;
		public IeDummyIE OptionalnormalPowerControl {
			get {
				return this._OptionalnormalPowerControl;
			}
			internal set {
				this._OptionalnormalPowerControl = value;
			}
		}
		
		public TagFPC_EPC OptionalFPC_EPC {
			get {
				return this._OptionalFPC_EPC;
			}
			internal set {
				this._OptionalFPC_EPC = value;
			}
		}
		
		public byte powerLevel {
			get {
				return this._powerLevel;
			}
			internal set {
				this._powerLevel = value;
			}
		}
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0u)) {
				IeDummyIE ie_OptionalnormalPowerControl = new IeDummyIE();
				ie_OptionalnormalPowerControl.Decode(frame, cursor, context);
				this.OptionalnormalPowerControl = ie_OptionalnormalPowerControl;
			}
			else {
				TagFPC_EPC ie_OptionalFPC_EPC = new TagFPC_EPC();
				ie_OptionalFPC_EPC.Decode(frame, cursor, context);
				this.OptionalFPC_EPC = ie_OptionalFPC_EPC;
			}
			this.powerLevel = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
		}
	}
	#endregion
}
