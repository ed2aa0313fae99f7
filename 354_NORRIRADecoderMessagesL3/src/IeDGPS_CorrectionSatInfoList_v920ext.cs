using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	// InformationElement
	[Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeDGPS_CorrectionSatInfoList_v920ext
	{
		private ReadOnlyCollection<IeDGPS_CorrectionSatInfo_v920ext> m__sequence_1; // OF
		// OccurrenceDescriptorBits: 4
		public byte _sequence_1_size {  get; internal set; }
		public ReadOnlyCollection<IeDGPS_CorrectionSatInfo_v920ext> _sequence_1 { get {if (m__sequence_1 == null){m__sequence_1 = new ReadOnlyCollection<IeDGPS_CorrectionSatInfo_v920ext>(new List<IeDGPS_CorrectionSatInfo_v920ext>());} return m__sequence_1;} internal set { m__sequence_1 = value; } }// Repeated IeDGPS_CorrectionSatInfo_v920ext
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size  = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			var _sequence_1ElementList = new List<IeDGPS_CorrectionSatInfo_v920ext>((_sequence_1_size > 16)?16:_sequence_1_size);
			for(int i = 0; i < 16 && i < _sequence_1_size; i++)
			{
				IeDGPS_CorrectionSatInfo_v920ext ie = new IeDGPS_CorrectionSatInfo_v920ext();
				ie.Decode(frame, cursor, context);
				_sequence_1ElementList.Add(ie);
			}
			_sequence_1 = new ReadOnlyCollection<IeDGPS_CorrectionSatInfo_v920ext>(_sequence_1ElementList);
		}
	}
}
