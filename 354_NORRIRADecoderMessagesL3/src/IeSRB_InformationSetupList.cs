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
	public class IeSRB_InformationSetupList
	{
		private ReadOnlyCollection<IeSRB_InformationSetup> m__sequence_1; // OF
		// OccurrenceDescriptorBits: 3
		public byte _sequence_1_size {  get; internal set; }
		public ReadOnlyCollection<IeSRB_InformationSetup> _sequence_1 { get {if (m__sequence_1 == null){m__sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup>(new List<IeSRB_InformationSetup>());} return m__sequence_1;} internal set { m__sequence_1 = value; } }// Repeated IeSRB_InformationSetup
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size  = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
			var _sequence_1ElementList = new List<IeSRB_InformationSetup>((_sequence_1_size > 8)?8:_sequence_1_size);
			for(int i = 0; i < 8 && i < _sequence_1_size; i++)
			{
				IeSRB_InformationSetup ie = new IeSRB_InformationSetup();
				ie.Decode(frame, cursor, context);
				_sequence_1ElementList.Add(ie);
			}
			_sequence_1 = new ReadOnlyCollection<IeSRB_InformationSetup>(_sequence_1ElementList);
		}
	}
}
