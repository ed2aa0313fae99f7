using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using SharedUtility = NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	// description: IeBAListPref
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeBAListPref
	{
		private ReadOnlyCollection<ListRangesElement> m_listRanges;
		private ReadOnlyCollection<ushort> m_listFreq;
		
		public byte Length { get; internal set; }
		public ReadOnlyCollection<ListRangesElement> ListRanges
		{
			get
			{
				if (this.m_listRanges == null)
					this.m_listRanges = new ReadOnlyCollection<ListRangesElement>(new List<ListRangesElement>());
				
				return this.m_listRanges;
			}
			
			internal set
			{
				this.m_listRanges = value;
			}
		}
		public ReadOnlyCollection<ushort> ListFreq
		{
			get
			{
				if (this.m_listFreq == null)
					this.m_listFreq = new ReadOnlyCollection<ushort>(new List<ushort>());
				
				return this.m_listFreq;
			}
			
			internal set
			{
				this.m_listFreq = value;
			}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.Length = (System.Byte) DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			cursor.PushBitLimit((int)this.Length * 8);
			try {
			var listRangesList = new List<ListRangesElement>(64);
			
			for (var i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
			{
				var listRangesElement = new ListRangesElement();
				
				listRangesElement.Decode(frame, cursor, context);
				listRangesList.Add(listRangesElement);
			}
			this.ListRanges = new ReadOnlyCollection<ListRangesElement>(listRangesList);
			var listFreqList = new List<ushort>(64);
			
			for (var i = 0; i < 64 && DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1; ++i)
			{
				listFreqList.Add((System.UInt16) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10));
			}
			this.ListFreq = new ReadOnlyCollection<ushort>(listFreqList);
			} finally { cursor.PopBitLimit(); }
		}
		
		#region Constructors

		[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
		public IeBAListPref()
		{
		}

		#endregion

		// layer: BAListPref
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class ListRangesElement
		{
			public ushort rangeLower { get; internal set; }
			public ushort rangeHigher { get; internal set; }
			
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this.rangeLower = (System.UInt16) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
				this.rangeHigher = (System.UInt16) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
			}
			
			#region Constructors

			[SuppressMessage("Microsoft.Maintainability", "CA1502:AvoidExcessiveComplexity")]
			public ListRangesElement()
			{
			}

			#endregion

		}

	}
}
