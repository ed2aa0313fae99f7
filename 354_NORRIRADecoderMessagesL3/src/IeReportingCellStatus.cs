#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeReportingCellStatus
	{
		public byte _choice_2 { get; internal set; }
		public MaxNumberOfReportingCellsType1? OptionalwithinActiveSet { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinMonitoredSetUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinActiveAndOrMonitoredUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinDetectedSetUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinMonitoredAndOrDetectedUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType3? OptionalallActiveplusMonitoredSet { get; internal set; } = null;
		public MaxNumberOfReportingCellsType3? OptionalallActivePlusDetectedSet { get; internal set; } = null;
		public MaxNumberOfReportingCellsType3? OptionalallActivePlusMonitoredAndOrDetectedSet { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinVirtualActSet { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinMonitoredSetNonUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType1? OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType3? OptionalallVirtualActSetplusMonitoredSetNonUsedFreq { get; internal set; } = null;
		public MaxNumberOfReportingCellsType2? OptionalwithinActSetOrVirtualActSet_InterRATcells { get; internal set; } = null;
		public MaxNumberOfReportingCellsType2? OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq { get; internal set; } = null;
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			switch(_choice_2) // Choice Evaluation
			{
				case 0:
					MaxNumberOfReportingCellsType1  OptionalwithinActiveSet_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinActiveSet = OptionalwithinActiveSet_;
				break;
				case 1:
					MaxNumberOfReportingCellsType1  OptionalwithinMonitoredSetUsedFreq_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinMonitoredSetUsedFreq = OptionalwithinMonitoredSetUsedFreq_;
				break;
				case 2:
					MaxNumberOfReportingCellsType1  OptionalwithinActiveAndOrMonitoredUsedFreq_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinActiveAndOrMonitoredUsedFreq = OptionalwithinActiveAndOrMonitoredUsedFreq_;
				break;
				case 3:
					MaxNumberOfReportingCellsType1  OptionalwithinDetectedSetUsedFreq_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinDetectedSetUsedFreq = OptionalwithinDetectedSetUsedFreq_;
				break;
				case 4:
					MaxNumberOfReportingCellsType1  OptionalwithinMonitoredAndOrDetectedUsedFreq_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinMonitoredAndOrDetectedUsedFreq = OptionalwithinMonitoredAndOrDetectedUsedFreq_;
				break;
				case 5:
					MaxNumberOfReportingCellsType3  OptionalallActiveplusMonitoredSet_ = (MaxNumberOfReportingCellsType3)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalallActiveplusMonitoredSet = OptionalallActiveplusMonitoredSet_;
				break;
				case 6:
					MaxNumberOfReportingCellsType3  OptionalallActivePlusDetectedSet_ = (MaxNumberOfReportingCellsType3)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalallActivePlusDetectedSet = OptionalallActivePlusDetectedSet_;
				break;
				case 7:
					MaxNumberOfReportingCellsType3  OptionalallActivePlusMonitoredAndOrDetectedSet_ = (MaxNumberOfReportingCellsType3)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalallActivePlusMonitoredAndOrDetectedSet = OptionalallActivePlusMonitoredAndOrDetectedSet_;
				break;
				case 8:
					MaxNumberOfReportingCellsType1  OptionalwithinVirtualActSet_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinVirtualActSet = OptionalwithinVirtualActSet_;
				break;
				case 9:
					MaxNumberOfReportingCellsType1  OptionalwithinMonitoredSetNonUsedFreq_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinMonitoredSetNonUsedFreq = OptionalwithinMonitoredSetNonUsedFreq_;
				break;
				case 10:
					MaxNumberOfReportingCellsType1  OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq_ = (MaxNumberOfReportingCellsType1)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq = OptionalwithinMonitoredAndOrVirtualActiveSetNonUsedFreq_;
				break;
				case 11:
					MaxNumberOfReportingCellsType3  OptionalallVirtualActSetplusMonitoredSetNonUsedFreq_ = (MaxNumberOfReportingCellsType3)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
					OptionalallVirtualActSetplusMonitoredSetNonUsedFreq = OptionalallVirtualActSetplusMonitoredSetNonUsedFreq_;
				break;
				case 12:
					MaxNumberOfReportingCellsType2  OptionalwithinActSetOrVirtualActSet_InterRATcells_ = (MaxNumberOfReportingCellsType2)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					OptionalwithinActSetOrVirtualActSet_InterRATcells = OptionalwithinActSetOrVirtualActSet_InterRATcells_;
				break;
				case 13:
					MaxNumberOfReportingCellsType2  OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq_ = (MaxNumberOfReportingCellsType2)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq = OptionalwithinActSetAndOrMonitoredUsedFreqOrVirtualActSetAndOrMonitoredNonUsedFreq_;
				break;
			}
		}
	}
}
