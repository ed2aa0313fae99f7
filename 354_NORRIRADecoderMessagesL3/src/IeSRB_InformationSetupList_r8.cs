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
	public class IeSRB_InformationSetupList_r8
	{
		private ReadOnlyCollection<IeSRB_InformationSetup_r8> m__sequence_1;		

		public byte _sequence_1_size
		{
			get; 
			internal set;
		}
		public ReadOnlyCollection<IeSRB_InformationSetup_r8> _sequence_1
		{
			get
			{
				if (this.m__sequence_1 == null)
				{
					this.m__sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup_r8>( new List<IeSRB_InformationSetup_r8>( ) );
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
					List<IeSRB_InformationSetup_r8> x1 = new List<IeSRB_InformationSetup_r8>( count2 );
					for (int i0 = 0; i0 < 8 && i0 < this._sequence_1_size; i0++)
					{
						IeSRB_InformationSetup_r8 x0 = new IeSRB_InformationSetup_r8( );
						x0.Decode( frame, cursor, context );
						x1.Add( x0 );
					}
					this._sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup_r8>( x1 );
		}
	}
}
