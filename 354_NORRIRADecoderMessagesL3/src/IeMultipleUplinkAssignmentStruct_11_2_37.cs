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
	/// Description of IeMultipleUplinkAssignmentStruct_11_2_37.
	/// </summary>
	[System.SerializableAttribute()]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeMultipleUplinkAssignmentStruct_11_2_37 {
		/// <summary>
		/// Enable or disable extended dynamic allocation
		/// <remarks>
		/// EXTENDED_DYNAMIC_ALLOCATION
		/// </remarks>
		/// </summary>
		byte _EXTENDED_DYNAMIC_ALLOCATION;
		/// <summary>
		/// Enable or disable extended dynamic allocation
		/// <remarks>
		/// EXTENDED_DYNAMIC_ALLOCATION
		/// </remarks>
		/// </summary>
		public byte EXTENDED_DYNAMIC_ALLOCATION {
			get {
				return this._EXTENDED_DYNAMIC_ALLOCATION;
			}
			internal set {
				this._EXTENDED_DYNAMIC_ALLOCATION = value;
			}
		}
		TagP0 _OptionalP0;
		public TagP0 OptionalP0 {
			get {
				return this._OptionalP0;
			}
			internal set {
				this._OptionalP0 = value;
			}
		}
		TagGLOBAL_TS _OptionalGLOBAL_TS;
		public TagGLOBAL_TS OptionalGLOBAL_TS {
			get {
				return this._OptionalGLOBAL_TS;
			}
			internal set {
				this._OptionalGLOBAL_TS = value;
			}
		}
		public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
			EXTENDED_DYNAMIC_ALLOCATION = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagP0 __OptionalP0;
				__OptionalP0 = new TagP0();
				__OptionalP0.Decode(frame, cursor, context);
				OptionalP0 = __OptionalP0;
			}
			if ((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)) {
				TagGLOBAL_TS __OptionalGLOBAL_TS;
				__OptionalGLOBAL_TS = new TagGLOBAL_TS();
				__OptionalGLOBAL_TS.Decode(frame, cursor, context);
				OptionalGLOBAL_TS = __OptionalGLOBAL_TS;
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagP0 {
			IeP0 _p0;
			public IeP0 p0 {
				get {
					return this._p0;
				}
				internal set {
					this._p0 = value;
				}
			}
			byte _PR_MODE;
			public byte PR_MODE {
				get {
					return this._PR_MODE;
				}
				internal set {
					this._PR_MODE = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				IeP0 __p0;
				__p0 = new IeP0();
				__p0.Decode(frame, cursor, context);
				p0 = __p0;
				PR_MODE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			}
		}
		[System.SerializableAttribute()]
		[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
		public class TagGLOBAL_TS {
			IeTimeslotDescriptionStruct _globalTimeslotDescription;
			public IeTimeslotDescriptionStruct globalTimeslotDescription {
				get {
					return this._globalTimeslotDescription;
				}
				internal set {
					this._globalTimeslotDescription = value;
				}
			}
			// SEQUENCEOF 
			System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_37> m_uplinkTbfAssignmentList = null;
			public System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_37> UplinkTbfAssignmentList {
				get {
					if ((this.m_uplinkTbfAssignmentList == null)) {
						this.m_uplinkTbfAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_37>(new System.Collections.Generic.List<IeUplinkTbfAssignmentStruct_11_2_37>());
					}
					return this.m_uplinkTbfAssignmentList;
				}
				internal set {
					this.m_uplinkTbfAssignmentList = value;
				}
			}
			public void Decode(dm.DataFrame frame, dm.Cursor cursor, df.DecoderContext context) {
				IeTimeslotDescriptionStruct __globalTimeslotDescription;
				__globalTimeslotDescription = new IeTimeslotDescriptionStruct();
				__globalTimeslotDescription.Decode(frame, cursor, context);
				globalTimeslotDescription = __globalTimeslotDescription;
				// SEQUENCEOF
				System.Collections.Generic.List<IeUplinkTbfAssignmentStruct_11_2_37> __uplinkTbfAssignmentList = new System.Collections.Generic.List<IeUplinkTbfAssignmentStruct_11_2_37>(64);
				for (int i_uplinkTbfAssignmentList = 0; ((i_uplinkTbfAssignmentList < 64) 
							&& (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)); i_uplinkTbfAssignmentList++) {
					IeUplinkTbfAssignmentStruct_11_2_37 uplinkTbfAssignmentList_item;
					uplinkTbfAssignmentList_item = new IeUplinkTbfAssignmentStruct_11_2_37();
					uplinkTbfAssignmentList_item.Decode(frame, cursor, context, globalTimeslotDescription.nrTimeslots);
					__uplinkTbfAssignmentList.Add(uplinkTbfAssignmentList_item);
				}
				UplinkTbfAssignmentList = new System.Collections.ObjectModel.ReadOnlyCollection<IeUplinkTbfAssignmentStruct_11_2_37>(__uplinkTbfAssignmentList);
			}
		}
	}
}
