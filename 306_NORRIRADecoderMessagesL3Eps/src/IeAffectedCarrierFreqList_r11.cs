namespace NORRIRA.Decoder.Messages.L3Eps
{
	using System;
	using System.CodeDom.Compiler;
	using System.Text;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	using NORRIRA.Decoder.Messages.L3;
	
	
	[GeneratedCode("EMPSL","2.0 (C#.NET)"), Serializable()]
	public class IeAffectedCarrierFreqList_r11
	{
		#region private basic data elements
		private byte m__sequence_1_size;
		#endregion
		
		#region private composite or optional elements
		private ReadOnlyCollection<IeAffectedCarrierFreq_r11> m__sequence_1;
		#endregion
		
		#region public Properties
		public byte _sequence_1_size
		{
			get
			{
				return m__sequence_1_size;
			}
			internal set
			{
				m__sequence_1_size = value;
			}
		}
		
		public ReadOnlyCollection<IeAffectedCarrierFreq_r11> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeAffectedCarrierFreq_r11>(new List<IeAffectedCarrierFreq_r11>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}
		#endregion
		#region public methods
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = ((byte) (((byte) NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1));
			int limit_sequence_1_size = 32;
			if (_sequence_1_size <= 32L)
			{
				limit_sequence_1_size = _sequence_1_size;
			}
			List<IeAffectedCarrierFreq_r11> localSeqOf__sequence_1 = new List<IeAffectedCarrierFreq_r11>(limit_sequence_1_size);
			int m__sequence_1_count = 0;
			for (; ((m__sequence_1_count < 32) && (m__sequence_1_count < _sequence_1_size)); )
			{
				IeAffectedCarrierFreq_r11 local_sequence_1 = new IeAffectedCarrierFreq_r11();
				local_sequence_1.Decode(frame, cursor, context);
				localSeqOf__sequence_1.Add(local_sequence_1);
				m__sequence_1_count++;
			}
			_sequence_1 = new ReadOnlyCollection<IeAffectedCarrierFreq_r11>(localSeqOf__sequence_1);
		}
		#endregion
		public IeAffectedCarrierFreqList_r11()
		{
		}
	}
}
