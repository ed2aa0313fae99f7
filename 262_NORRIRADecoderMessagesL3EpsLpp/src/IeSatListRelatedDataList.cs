namespace NORRIRA.Decoder.Messages.L3EpsLpp
{
	using System;
	using System.Collections.Generic;
	using System.Collections.ObjectModel;
	using NORRIRA.DataModel;
	using NORRIRA.Decoder.Framework;
	using NORRIRA.Decoder.Messages.SharedUtility;
	//5.5.2.12 IE Sat List Related Data List
	[System.Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL","2.0 (C#.NET)")]
	public class IeSatListRelatedDataList
	{
		//sequenceOf
		private ReadOnlyCollection<IeSatListRelatedDataElement> m__sequence_1;
		//MAX(64) iterLocal
		private byte m__sequence_1_size;

		//MAX(64) iterLocal
		public byte _sequence_1_size { get {
	return m__sequence_1_size; } internal set {
	m__sequence_1_size = unchecked((byte) (value % 256)); } }

		//sequenceOf
		public ReadOnlyCollection<IeSatListRelatedDataElement> _sequence_1 { get {
				if (null == m__sequence_1) {
					//PrivateProperty
					m__sequence_1 = new ReadOnlyCollection<IeSatListRelatedDataElement>(new List<IeSatListRelatedDataElement>());
				}
				return m__sequence_1;
	} internal set {
	m__sequence_1 = value; } }

		//decoding
		//5.5.2.12 IE Sat List Related Data List
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//MAX(64) iterLocal
			_sequence_1_size = (byte)((byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
			//push iterated ie
			List<IeSatListRelatedDataElement> innIeSatListRelatedDataElements;
			if (64 >= _sequence_1_size) {
				innIeSatListRelatedDataElements = new List<IeSatListRelatedDataElement>(_sequence_1_size);
			} else {
				innIeSatListRelatedDataElements = new List<IeSatListRelatedDataElement>(64);
			}
			for (int jjj = 0; jjj < 64 && jjj < _sequence_1_size; jjj++) {
				//constructed decode
				//5.5.2.13 IE Sat List Related Data Element
				IeSatListRelatedDataElement innieSatListRelatedDataElement = new IeSatListRelatedDataElement();
				innieSatListRelatedDataElement.Decode(frame, cursor, context);
				innIeSatListRelatedDataElements.Add(innieSatListRelatedDataElement);
			}
			_sequence_1 = new ReadOnlyCollection<IeSatListRelatedDataElement>(innIeSatListRelatedDataElements);
		}
	}
}
