using System;
using System.Collections.ObjectModel;
using System.Collections.Generic;
using System.Text;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{

[Serializable]
[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
public class IeSysInfoType11_v590ext_IEs
{
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public TagnewIntraFrequencyCellInfoList_v590ext OptionalnewIntraFrequencyCellInfoList_v590ext { get; internal set; }
	public TagnewInterFrequencyCellInfoList_v590ext OptionalnewInterFrequencyCellInfoList_v590ext { get; internal set; }
	public TagnewInterRATCellInfoList_v590ext OptionalnewInterRATCellInfoList_v590ext { get; internal set; }
	public IeIntra_FreqEventCriteriaList_v590ext OptionalintraFreqEventCriteriaList_v590ext { get; internal set; }
	public IeIntraFreqReportingCriteria_1b_r5 OptionalintraFreqReportingCriteria_1b_r5 { get; internal set; }
	public IeIntraFreqEvent_1d_r5 OptionalintraFreqEvent_1d_r5 { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		//Optional Elements
			{
				var t = new IeAsn1OptionalBitmap ();
				t.Decode( frame, cursor, context, 6 );
				BitmapOfOptionalFlags = t;
			}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 0 ) )
		{
			var t = new TagnewIntraFrequencyCellInfoList_v590ext ();
			t.Decode( frame, cursor, context );
			OptionalnewIntraFrequencyCellInfoList_v590ext = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 1 ) )
		{
			var t = new TagnewInterFrequencyCellInfoList_v590ext ();
			t.Decode( frame, cursor, context );
			OptionalnewInterFrequencyCellInfoList_v590ext = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 2 ) )
		{
			var t = new TagnewInterRATCellInfoList_v590ext ();
			t.Decode( frame, cursor, context );
			OptionalnewInterRATCellInfoList_v590ext = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 3 ) )
		{
			var t = new IeIntra_FreqEventCriteriaList_v590ext ();
			t.Decode( frame, cursor, context );
			OptionalintraFreqEventCriteriaList_v590ext = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 4 ) )
		{
			var t = new IeIntraFreqReportingCriteria_1b_r5 ();
			t.Decode( frame, cursor, context );
			OptionalintraFreqReportingCriteria_1b_r5 = t;
		}
		//extracting optional element
		if ( BitmapOfOptionalFlags.BitFlagIsValidAndEnabled( 5 ) )
		{
			var t = new IeIntraFreqEvent_1d_r5 ();
			t.Decode( frame, cursor, context );
			OptionalintraFreqEvent_1d_r5 = t;
		}
	}
#region Type
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
	public class TagnewIntraFrequencyCellInfoList_v590ext
	{
		public byte _sequence_1_size { get; internal set; }
		private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_1;
		public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>( new List<IeCellSelectReselectInfo_v590ext>( ) );
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//extracting sequence-of item count
			_sequence_1_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
			int list_count = _sequence_1_size > 32 ? 32 : _sequence_1_size;
			var c = new List<IeCellSelectReselectInfo_v590ext>( list_count );
			for (int loop = 0; loop < 32 && loop < _sequence_1_size; loop ++)
			{
				var t = new IeCellSelectReselectInfo_v590ext ();
				t.Decode( frame, cursor, context );
				c.Add( t );
			}
			_sequence_1 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>( c );
		}
	}
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
	public class TagnewInterFrequencyCellInfoList_v590ext
	{
		public byte _sequence_2_size { get; internal set; }
		private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_2;
		public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_2
		{
			get
			{
				if (m__sequence_2 == null)
				{
					m__sequence_2 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>( new List<IeCellSelectReselectInfo_v590ext>( ) );
				}
				return m__sequence_2;
			}
			internal set
			{
				m__sequence_2 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//extracting sequence-of item count
			_sequence_2_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
			int list_count = _sequence_2_size > 32 ? 32 : _sequence_2_size;
			var c = new List<IeCellSelectReselectInfo_v590ext>( list_count );
			for (int loop = 0; loop < 32 && loop < _sequence_2_size; loop ++)
			{
				var t = new IeCellSelectReselectInfo_v590ext ();
				t.Decode( frame, cursor, context );
				c.Add( t );
			}
			_sequence_2 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>( c );
		}
	}
	[Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute ("EMPSL", "2.0 (C#.NET)") ]
	public class TagnewInterRATCellInfoList_v590ext
	{
		public byte _sequence_3_size { get; internal set; }
		private ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> m__sequence_3;
		public ReadOnlyCollection<IeCellSelectReselectInfo_v590ext> _sequence_3
		{
			get
			{
				if (m__sequence_3 == null)
				{
					m__sequence_3 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>( new List<IeCellSelectReselectInfo_v590ext>( ) );
				}
				return m__sequence_3;
			}
			internal set
			{
				m__sequence_3 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//extracting sequence-of item count
			_sequence_3_size = (byte)((byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5 ) + 1);
			int list_count = _sequence_3_size > 32 ? 32 : _sequence_3_size;
			var c = new List<IeCellSelectReselectInfo_v590ext>( list_count );
			for (int loop = 0; loop < 32 && loop < _sequence_3_size; loop ++)
			{
				var t = new IeCellSelectReselectInfo_v590ext ();
				t.Decode( frame, cursor, context );
				c.Add( t );
			}
			_sequence_3 = new ReadOnlyCollection<IeCellSelectReselectInfo_v590ext>( c );
		}
	}
#endregion
}
}
