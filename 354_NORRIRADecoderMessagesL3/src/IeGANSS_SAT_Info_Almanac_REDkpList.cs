using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
	/// <summary> 
	/// ASN1 Name: GANSS-SAT-Info-Almanac-REDkpList
	/// 
	/// </summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSS_SAT_Info_Almanac_REDkpList
	{

		public byte _sequence_1_size    { get; internal set; }
		/// <summary> 
		/// ASN1 SEQUENCE (SIZE (1..maxGANSSSat))
		/// 	
		/// </summary>
		private System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_REDkp> m__sequence_1;
		public System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_REDkp> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_REDkp>(new System.Collections.Generic.List<IeGANSS_SAT_Info_Almanac_REDkp>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode( DataFrame frame,  Cursor cursor,  DecoderContext context)
		{
			_sequence_1_size 	= (byte)( DataBitConverter.ToUInt32BigEndian(frame.Data ,cursor, 6)+1);

			System.Collections.Generic.List<IeGANSS_SAT_Info_Almanac_REDkp> sequence_1 = new System.Collections.Generic.List<IeGANSS_SAT_Info_Almanac_REDkp>((_sequence_1_size > 64) ? 64 : _sequence_1_size);
			for(int i = 0; i < 64 && i < _sequence_1_size; i++)
			{
				IeGANSS_SAT_Info_Almanac_REDkp item = new IeGANSS_SAT_Info_Almanac_REDkp();
				item.Decode( frame,  cursor,  context);
				sequence_1.Add(item);
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_REDkp>(sequence_1);
		}

	}
}
