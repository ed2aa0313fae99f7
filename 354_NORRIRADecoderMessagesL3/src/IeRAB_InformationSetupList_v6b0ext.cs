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
	/// Description of IeRAB_InformationSetupList_v6b0ext.
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeRAB_InformationSetupList_v6b0ext
	{
		private ReadOnlyCollection<IeRAB_InformationSetup_v6b0ext> m__sequence_1;
		public byte _sequence_1_size {get; internal set;}
		public ReadOnlyCollection<IeRAB_InformationSetup_v6b0ext> _sequence_1
		{
			get
			{
				if(m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_v6b0ext>(new List<IeRAB_InformationSetup_v6b0ext>());
				}
				return m__sequence_1;
			}
			internal set{ m__sequence_1 = value;}
		}
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			// _sequence_1_size
			_sequence_1_size = (byte) (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor,4) + 1);
			
			// _sequence_1
			int capacity;
			
			if(_sequence_1_size > 16)
			{
				capacity = 16;
			}
			else
			{
				capacity = _sequence_1_size;
			}
			
			List<IeRAB_InformationSetup_v6b0ext> list = new List<IeRAB_InformationSetup_v6b0ext>(capacity);
			for(int i=0; i<16 && i<_sequence_1_size; i++)
			{
				IeRAB_InformationSetup_v6b0ext iE;
				iE = new IeRAB_InformationSetup_v6b0ext();
				iE.Decode(frame, cursor, context);
				list.Add(iE);
			}
			_sequence_1 = new ReadOnlyCollection<IeRAB_InformationSetup_v6b0ext>(list);
		}
	}
}
