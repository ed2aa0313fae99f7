using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;


namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeIMSI_GSM_MAP
	{
		private ReadOnlyCollection<IeDigit> m__sequence_1;		

		public byte _sequence_1_size
		{
			get; 
			internal set;
		}
		public ReadOnlyCollection<IeDigit> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeDigit>( new List<IeDigit>( ) );
				}
				return this.m__sequence_1;
			}
			internal set
			{
				this.m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{

					this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4 ) + 6);
					int count2;
					if ( this._sequence_1_size > 21)
					{
						count2 = 21;
					}
					else
					{
						count2 = this._sequence_1_size;
					}
					List<IeDigit> x1 = new List<IeDigit>( count2 );
					for (int i0 = 0; i0 < 21 && i0 < this._sequence_1_size; i0++)
					{
						IeDigit x0 = new IeDigit( );
						x0.Decode( frame, cursor, context );
						x1.Add( x0 );
					}
					this._sequence_1 = new ReadOnlyCollection<IeDigit>( x1 );
		}
	}
}
