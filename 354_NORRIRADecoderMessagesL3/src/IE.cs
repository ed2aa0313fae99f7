using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCompressedModeMeasCapabFDD3
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public RadioFrequencyBandFDD3? OptionalradioFrequencyBandFDD3 { get; internal set; }

		public byte dl_MeasurementsFDD { get; internal set; }

		public byte ul_MeasurementsFDD { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				OptionalradioFrequencyBandFDD3 = (RadioFrequencyBandFDD3)value;
			}
			dl_MeasurementsFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ul_MeasurementsFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeCompressedModeMeasCapabFDD2
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public RadioFrequencyBandFDD? OptionalradioFrequencyBandFDD { get; internal set; }

		public RadioFrequencyBandFDD2? OptionalradioFrequencyBandFDD2 { get; internal set; }

		public byte dl_MeasurementsFDD { get; internal set; }

		public byte ul_MeasurementsFDD { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
				OptionalradioFrequencyBandFDD = (RadioFrequencyBandFDD)value;
			}
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
			{
				int value2 = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
				OptionalradioFrequencyBandFDD2 = (RadioFrequencyBandFDD2)value2;
			}
			dl_MeasurementsFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ul_MeasurementsFDD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeEvent2f_r10
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

		public IeThreshold_r6 usedFreqThreshold { get; internal set; }

		public IeW usedFreqW { get; internal set; }

		public IeHysteresisInterFreq hysteresis { get; internal set; }

		public TimeToTrigger timeToTrigger { get; internal set; }

		public IeReportingCellStatus_r10 OptionalreportingCellStatus { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			IeAsn1OptionalBitmap ieAsn1OptionalBitmap = new IeAsn1OptionalBitmap();
			ieAsn1OptionalBitmap.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = ieAsn1OptionalBitmap;
			IeThreshold_r6 ieThreshold_r = new IeThreshold_r6();
			ieThreshold_r.Decode(frame, cursor, context);
			usedFreqThreshold = ieThreshold_r;
			IeW ieW = new IeW();
			ieW.Decode(frame, cursor, context);
			usedFreqW = ieW;
			IeHysteresisInterFreq ieHysteresisInterFreq = new IeHysteresisInterFreq();
			ieHysteresisInterFreq.Decode(frame, cursor, context);
			hysteresis = ieHysteresisInterFreq;
			int value = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
			timeToTrigger = (TimeToTrigger)value;
			if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				IeReportingCellStatus_r10 ieReportingCellStatus_r = new IeReportingCellStatus_r10();
				ieReportingCellStatus_r.Decode(frame, cursor, context);
				OptionalreportingCellStatus = ieReportingCellStatus_r;
			}
		}
	}

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTimeslotInfoList
	{
		private System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo> m__sequence_1;

		public byte _sequence_1_size { get; internal set; }

		public System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo> _sequence_1
		{
			get
			{
				if (m__sequence_1 == null)
				{
					m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo>(new System.Collections.Generic.List<IeTimeslotInfo>());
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
			_sequence_1_size = (byte)((uint)((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1u);
			int num = (((ulong)_sequence_1_size <= 14uL) ? _sequence_1_size : 14);
			System.Collections.Generic.List<IeTimeslotInfo> list = new System.Collections.Generic.List<IeTimeslotInfo>(num);
			for (int i = 0; i < 14 && i < _sequence_1_size; i++)
			{
				IeTimeslotInfo ieTimeslotInfo = new IeTimeslotInfo();
				ieTimeslotInfo.Decode(frame, cursor, context);
				list.Add(ieTimeslotInfo);
			}
			_sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeTimeslotInfo>(list);
		}
	}

	[Serializable]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeTFCI_Field2_Information
	{
		public byte _choice_2 { get; internal set; }

		public IeTFCI_RangeList Optionaltfci_Range { get; internal set; }

		public IeExplicitTFCS_Configuration Optionalexplicit_config { get; internal set; }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			switch (_choice_2)
			{
			default:
				return;
			case 0:
			{
				IeTFCI_RangeList ieTFCI_RangeList = new IeTFCI_RangeList();
				ieTFCI_RangeList.Decode(frame, cursor, context);
				Optionaltfci_Range = ieTFCI_RangeList;
				return;
			}
			case 1:
				break;
			}
			IeExplicitTFCS_Configuration ieExplicitTFCS_Configuration = new IeExplicitTFCS_Configuration();
			ieExplicitTFCS_Configuration.Decode(frame, cursor, context);
			Optionalexplicit_config = ieExplicitTFCS_Configuration;
		}
	}
}
