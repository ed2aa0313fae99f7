using System;
using System.Collections.Generic;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
using System.Collections.ObjectModel;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeLoggedMeasIntrafreqNeighbourList_FDD
	{
		private ReadOnlyCollection<IeLoggedMeasNeighbourInfo_FDD> m__sequence_1;
		public byte _sequence_1_size { get; internal set; }
		public ReadOnlyCollection<IeLoggedMeasNeighbourInfo_FDD> _sequence_1
		{
			get
			{
				if ( m__sequence_1 == null ) {
					m__sequence_1 = new ReadOnlyCollection<IeLoggedMeasNeighbourInfo_FDD>( new List<IeLoggedMeasNeighbourInfo_FDD>() );
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_sequence_1_size = (byte)(((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3))) + (byte)1);
			int maxLengh_1 = (_sequence_1_size > 8 ? 8:(int) _sequence_1_size) ;
			var localList_1 = new List<IeLoggedMeasNeighbourInfo_FDD>(maxLengh_1);
			for (int i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				IeLoggedMeasNeighbourInfo_FDD loggedMeasNeighbourInfo_FDDLocal = new IeLoggedMeasNeighbourInfo_FDD();
				loggedMeasNeighbourInfo_FDDLocal.Decode(frame, cursor, context);
				localList_1.Add(loggedMeasNeighbourInfo_FDDLocal);
			}
			_sequence_1 = new ReadOnlyCollection<IeLoggedMeasNeighbourInfo_FDD>(localList_1);
		}
	} // End of IeLoggedMeasIntrafreqNeighbourList_FDD class
} // end of NORRIRA.Decoder.Messages.L3 namespace
