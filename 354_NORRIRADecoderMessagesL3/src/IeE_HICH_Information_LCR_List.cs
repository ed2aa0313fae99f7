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
	public class IeE_HICH_Information_LCR_List 
	{
		ReadOnlyCollection<IeE_HICH_Information_LCR> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		} 

		public ReadOnlyCollection<IeE_HICH_Information_LCR> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeE_HICH_Information_LCR>(new List<IeE_HICH_Information_LCR>());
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

		List< IeE_HICH_Information_LCR > tempVal3= new List< IeE_HICH_Information_LCR >(tempVal1);

			for (int i = 0; (i < 4 && i < this._sequence_1_size); i++)
			{
			IeE_HICH_Information_LCR tempVal2 = new IeE_HICH_Information_LCR();
		tempVal2.Decode(frame, cursor, context);
		tempVal3.Add(tempVal2);

			}
	
			this._sequence_1  = new ReadOnlyCollection<IeE_HICH_Information_LCR>(tempVal3);
	}
	}
}
