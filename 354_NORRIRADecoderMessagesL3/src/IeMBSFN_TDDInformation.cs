using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.CodeDom.Compiler;
using System.Text;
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
	public class IeMBSFN_TDDInformation
	{
		private ReadOnlyCollection<IeMBSFN_TDDTimeSlotInfo> m__sequence_1; // OF
		// OccurrenceDescriptorBits: 4
		public byte _sequence_1_size {  get; internal set; }
		public ReadOnlyCollection<IeMBSFN_TDDTimeSlotInfo> _sequence_1 { get {if (m__sequence_1 == null){m__sequence_1 = new ReadOnlyCollection<IeMBSFN_TDDTimeSlotInfo>(new List<IeMBSFN_TDDTimeSlotInfo>());} return m__sequence_1;} internal set { m__sequence_1 = value; } }// Repeated IeMBSFN_TDDTimeSlotInfo
		public void Decode(DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
		{
			_sequence_1_size  = (byte)(1 + (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
			var _sequence_1ElementList = new List<IeMBSFN_TDDTimeSlotInfo>((_sequence_1_size > 14)?14:_sequence_1_size);
			for(int i = 0; i < 14 && i < _sequence_1_size; i++)
			{
				IeMBSFN_TDDTimeSlotInfo ie = new IeMBSFN_TDDTimeSlotInfo();
				ie.Decode(frame, cursor, context);
				_sequence_1ElementList.Add(ie);
			}
			_sequence_1 = new ReadOnlyCollection<IeMBSFN_TDDTimeSlotInfo>(_sequence_1ElementList);
		}
	}
}
