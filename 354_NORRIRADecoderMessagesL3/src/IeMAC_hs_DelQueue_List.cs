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
	public class IeMAC_hs_DelQueue_List 
	{
		ReadOnlyCollection<IeMAC_hs_DelQueue> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		} 

		public ReadOnlyCollection<IeMAC_hs_DelQueue> _sequence_1
		{
			get 
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeMAC_hs_DelQueue>(new List<IeMAC_hs_DelQueue>());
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

		List< IeMAC_hs_DelQueue > tempVal3= new List< IeMAC_hs_DelQueue >(tempVal1);

			for (int i = 0; (i < 8 && i < this._sequence_1_size); i++)
			{
			IeMAC_hs_DelQueue tempVal2 = new IeMAC_hs_DelQueue();
		tempVal2.Decode(frame, cursor, context);
		tempVal3.Add(tempVal2);

			}
	
			this._sequence_1  = new ReadOnlyCollection<IeMAC_hs_DelQueue>(tempVal3);
	}
	}
}
