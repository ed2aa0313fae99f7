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
	public class IeMAC_renbebex_AddReconfReordQ_List_TDD128_v9c0ext 
	{
		ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		} 

		public ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext>(new List<IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext>());
				}
				return m__sequence_1;
			}	
			
			internal set
			{
				m__sequence_1 = value;
			}
		} 
		
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) {
	
			byte tempVal0 = (byte)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
		this._sequence_1_size = tempVal0;

			int tempVal1;
			if (this._sequence_1_size > 8)
			{
				tempVal1 = 8;
			}               
			else
		    {
				tempVal1 = this._sequence_1_size;
			}

		List< IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext > tempVal3= new List< IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext >(tempVal1);

			for (int i = 0; (i < 8 && i < this._sequence_1_size); i++)
			{
			IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext tempVal2 = new IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext();
		tempVal2.Decode(frame, cursor, context);
		tempVal3.Add(tempVal2);

			}
	
			this._sequence_1  = new ReadOnlyCollection<IeMAC_renbebex_AddReconfReordQ_TDD128_v9c0ext>(tempVal3);
	}
	}
}
