namespace NORRIRA.Decoder.Messages.L3
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using System.Text;

	using NORRIRA.DataModel;
	using System.CodeDom.Compiler;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;

	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IePRACH_ChanCodes_LCR_r4 
	{
		ReadOnlyCollection<TDD_PRACH_CCode_LCR_r4> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		} 

		public ReadOnlyCollection<TDD_PRACH_CCode_LCR_r4> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<TDD_PRACH_CCode_LCR_r4>(new List<TDD_PRACH_CCode_LCR_r4>());
				}
				return m__sequence_1;
			}	
			
			internal set
			{
				m__sequence_1 = value;
			}
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			byte tempVal0 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
		this._sequence_1_size = tempVal0;

			int tempVal1;
			if (this._sequence_1_size > 4)
			{
				tempVal1 = 4;
			}               
			else
		    {
				tempVal1 = this._sequence_1_size;
			}

		List< TDD_PRACH_CCode_LCR_r4 > tempVal5= new List< TDD_PRACH_CCode_LCR_r4 >(tempVal1);

			for (int i = 0; (i < 4 && i < this._sequence_1_size); i++)
			{
		
		        int tempVal2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
		        tempVal5.Add((TDD_PRACH_CCode_LCR_r4) tempVal2);
            }
	
			this._sequence_1  = new ReadOnlyCollection<TDD_PRACH_CCode_LCR_r4>(tempVal5);
	}
	}
}
