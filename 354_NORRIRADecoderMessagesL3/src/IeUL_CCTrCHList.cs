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
	public class IeUL_CCTrCHList
	{
		private ReadOnlyCollection<IeUL_CCTrCH> m__sequence_1;		

		public byte _sequence_1_size
		{
			get; 
			internal set;
		}
		public ReadOnlyCollection<IeUL_CCTrCH> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeUL_CCTrCH>( new List<IeUL_CCTrCH>( ) );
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

					this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
					int count2;
					if ( this._sequence_1_size > 8)
					{
						count2 = 8;
					}
					else
					{
						count2 = this._sequence_1_size;
					}
					List<IeUL_CCTrCH> x1 = new List<IeUL_CCTrCH>( count2 );
					for (int i0 = 0; i0 < 8 && i0 < this._sequence_1_size; i0++)
					{
						IeUL_CCTrCH x0 = new IeUL_CCTrCH( );
						x0.Decode( frame, cursor, context );
						x1.Add( x0 );
					}
					this._sequence_1 = new ReadOnlyCollection<IeUL_CCTrCH>( x1 );
		}
	}
}
