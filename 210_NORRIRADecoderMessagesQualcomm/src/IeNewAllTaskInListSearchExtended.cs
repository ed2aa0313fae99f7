using System;
using System.Collections;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Xml.Serialization;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	/// <summary>
	/// Description of IeNewAllTaskInListSearchExtended.
	/// </summary>
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeNewAllTaskInListSearchExtended
	{
		
		#region Fields
		ReadOnlyCollection<IeListSearchExtendedTask> m_taskArray;
		ReadOnlyCollection<IeFinishedTaskEx> m_finishedTaskArray;
		byte m_numTaskSpec;
		byte m_numTasksFin;
		#endregion
		
		#region Properties
		public byte NumTaskSpec {
			get {
				return this.m_numTaskSpec;
			}
			internal set {
				this.m_numTaskSpec = value;
			}
		}
		
		public ReadOnlyCollection<IeListSearchExtendedTask> TaskArray {
			get {
				if ((this.m_taskArray != null) == false) {
					this.m_taskArray = new ReadOnlyCollection<IeListSearchExtendedTask>((IList<IeListSearchExtendedTask>) new List<IeListSearchExtendedTask>());
				}
				return (ReadOnlyCollection<IeListSearchExtendedTask>) this.m_taskArray;
			}
			internal set {
				this.m_taskArray = value;
			}
		}
		
		public byte NumTasksFin {
			get {
				return this.m_numTasksFin;
			}
			internal set {
				this.m_numTasksFin = value;
			}
		}
		
		public ReadOnlyCollection<IeFinishedTaskEx> FinishedTaskArray {
			get {
				if (this.m_finishedTaskArray == null) {
					this.m_finishedTaskArray = new ReadOnlyCollection<IeFinishedTaskEx>((IList<IeFinishedTaskEx>) new List<IeFinishedTaskEx>());
				}
				return (ReadOnlyCollection<IeFinishedTaskEx>) this.m_finishedTaskArray;
			}
			internal set {
				this.m_finishedTaskArray = value;
			}
		}
		#endregion
		
		#region Decode
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, UInt16 logCode)
		{
			this.NumTaskSpec = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if ((int) this.NumTaskSpec > 41) {
				context.AddRangeFaultWarning("NumTaskSpec", (object) this.NumTaskSpec, "Value range", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}
			List<IeListSearchExtendedTask> internalList = new List<IeListSearchExtendedTask>();
			for (int i = 0; (i < 41) && (i < (int) this.NumTaskSpec); i++) {
				if ((cursor.BitsLeft > 103) == false) {
					break;
				}
				IeListSearchExtendedTask element = new IeListSearchExtendedTask();
				element.Decode(frame, cursor, context, logCode);
				internalList.Add(element);
			}
			this.TaskArray = new ReadOnlyCollection<IeListSearchExtendedTask>((IList<IeListSearchExtendedTask>) internalList);
			List<IeFinishedTaskEx> finishedTaskList = new List<IeFinishedTaskEx>();
			for (int j = 0; (j < 41) && (j < (int) this.NumTaskSpec); j++) {
				if ((cursor.BitsLeft > 191) == false) {
					break;
				}
				IeFinishedTaskEx entry = new IeFinishedTaskEx();
				entry.Decode(frame, cursor, context, logCode, TaskArray[j]);
				finishedTaskList.Add(entry);
			}
			this.FinishedTaskArray = new ReadOnlyCollection<IeFinishedTaskEx>((IList<IeFinishedTaskEx>) finishedTaskList);
		}
		#endregion
	}
}
