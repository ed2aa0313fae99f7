using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.L3
{
	// Description: GANSS Time Models
	// Source: RRC.asn1  ()
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeGANSSTimeModelsList
	{

		private ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel> m__sequence_1;
		public byte _sequence_1_size
		{
			get;
			internal set;
		}

		public ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel>(new List<IeUE_Positioning_GANSS_TimeModel>());
				}
				return m__sequence_1;
			}
			internal set
			{
				m__sequence_1 = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{

			this._sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
			int varNumElementsTo_sequence_1 = (this._sequence_1_size > 7) ? 7 : this._sequence_1_size;
			List<IeUE_Positioning_GANSS_TimeModel> var_sequence_1 = new List<IeUE_Positioning_GANSS_TimeModel>((int)varNumElementsTo_sequence_1);
			for (int _sequence_1Index = 0; ((_sequence_1Index < 7) && (_sequence_1Index < this._sequence_1_size)); _sequence_1Index++)
			{
				IeUE_Positioning_GANSS_TimeModel _sequence_1Item = new IeUE_Positioning_GANSS_TimeModel();
				_sequence_1Item.Decode(frame, cursor, context);
				var_sequence_1.Add(_sequence_1Item);
			}
			this._sequence_1 = new ReadOnlyCollection<IeUE_Positioning_GANSS_TimeModel>(var_sequence_1);
		}
	}
}
