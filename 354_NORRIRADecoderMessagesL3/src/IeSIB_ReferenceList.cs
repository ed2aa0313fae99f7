using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Description of IeSIB_ReferenceList.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeSIB_ReferenceList
	{
		private ReadOnlyCollection<IeSchedulingInformationSIB> m__sequence_1;
		public byte _sequence_1_size {get; internal set;}
		public ReadOnlyCollection<IeSchedulingInformationSIB> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeSchedulingInformationSIB>(new List<IeSchedulingInformationSIB>());
				}
				return m__sequence_1;
			}
			internal set{ m__sequence_1 = value;}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// _sequence_1_size
			_sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,5) + 1);
			
			// _sequence_1
			int capacity;
			
			if(_sequence_1_size > 32)
			{
				capacity = 32;
			}
			else
			{
				capacity = _sequence_1_size;
			}
			
			List<IeSchedulingInformationSIB> list = new List<IeSchedulingInformationSIB>(capacity);
			for(int i=0; i<32 && i<_sequence_1_size; i++)
			{
				IeSchedulingInformationSIB iE;
				iE = new IeSchedulingInformationSIB();
				iE.Decode(frame, cursor, context);
				list.Add(iE);
			}
			_sequence_1 = new ReadOnlyCollection<IeSchedulingInformationSIB>(list);
		}
	}
}
