#pragma warning disable 1591

namespace NORRIRA.Decoder.Messages.Qualcomm
{
	using System;
	using System.CodeDom.Compiler;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Diagnostics.CodeAnalysis;
	using System.Text;
	using System.Xml.Serialization;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.Internal;

	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class IeAllTaskCompressedModeListSearch
	{
		public byte NumTask
		{
			get { return this.m_numTask; }
			
			internal set
			{
				this.m_numTask = value;
			}
		}
		
		byte m_numTask;

		public ReadOnlyCollection<IeCompressedModeListSearchTask> TaskArray
		{
			get
			{
				if(this.m_taskArray == null)
				{
					this.m_taskArray = new ReadOnlyCollection<IeCompressedModeListSearchTask>(new List<IeCompressedModeListSearchTask>());
				}
			return this.m_taskArray; }
			
			internal set
			{
				this.m_taskArray = value;
			}
		}
		
		ReadOnlyCollection<IeCompressedModeListSearchTask> m_taskArray;

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.NumTask = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (this.NumTask > 31 || this.NumTask < 0)
			{
				context.AddRangeFaultWarning(Resources.Text_20032, this.NumTask, "0 - 31", cursor.BitPosition-8, cursor.BitPosition-1);
			}
			List<IeCompressedModeListSearchTask> task_array = new List<IeCompressedModeListSearchTask>();
			int count = 0;
			while ((count < 31) && (count < this.NumTask) && (cursor.BitsLeft > 287))
			{
				IeCompressedModeListSearchTask item = new IeCompressedModeListSearchTask();
				item.Decode(frame, cursor, context);
				task_array.Add(item);
				count++;
			}
			this.TaskArray = new ReadOnlyCollection<IeCompressedModeListSearchTask>(task_array);
		}
	}
}
#pragma warning restore 1591
