using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.Core;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary>
	/// Class to contain message IE declarations
	/// </summary>
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeEUTRA_FrequencyAndPriorityInfoList_v920ext
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_v920ext> m__sequence_1;

		public byte _sequence_1_size { get; internal set; }
		public System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_v920ext> _sequence_1 
		{
			get 
			{
				if (m__sequence_1 == null) 
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_v920ext>(new List<IeEUTRA_FrequencyAndPriorityInfo_v920ext>());
				}
				return m__sequence_1;
			}
			internal set { m__sequence_1 = value; }
		}
		
		
		public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
		{
			_sequence_1_size = (byte)((byte)DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3 ) + 1);
			List<IeEUTRA_FrequencyAndPriorityInfo_v920ext> _loc_array_1 = new List<IeEUTRA_FrequencyAndPriorityInfo_v920ext>( (_sequence_1_size > 8) ? 8 : _sequence_1_size );
			for ( int _loc_i_1 = 0; (_loc_i_1 < 8 && _loc_i_1 < _sequence_1_size); _loc_i_1++) {
				IeEUTRA_FrequencyAndPriorityInfo_v920ext _loc_arrayEntry_1 = new IeEUTRA_FrequencyAndPriorityInfo_v920ext();
				_loc_arrayEntry_1.Decode( frame, cursor, context );
				_loc_array_1.Add( _loc_arrayEntry_1 );
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeEUTRA_FrequencyAndPriorityInfo_v920ext>(_loc_array_1);
		}
	}
}
