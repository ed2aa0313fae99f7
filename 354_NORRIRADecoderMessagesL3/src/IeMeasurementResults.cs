using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMeasurementResults
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class NeighbourMeasElement
	{
		public byte rxlev { get; internal set; }
		public byte bcchIndex { get; internal set; }
		public byte bsic_ncc { get; internal set; }
		public byte bsic_bcc { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			rxlev = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
			bcchIndex = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
			bsic_ncc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			bsic_bcc = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	public byte BaUsed { get; internal set; }
	public byte DtxUsed { get; internal set; }
	public byte RxLevServFull { get; internal set; }
	public byte Ba3gUsed { get; internal set; }
	public byte MeasValid { get; internal set; }
	public byte RxLevServSub { get; internal set; }
	public byte spare { get; internal set; }
	public byte RxQualServFull { get; internal set; }
	public byte RxQualServSub { get; internal set; }
	public byte NoNCells { get; internal set; }
	public IeDummyIE OptionalZeroNeighbours { get; internal set; }
	public ReadOnlyCollection<NeighbourMeasElement> OptionalNeighbourMeas { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		BaUsed = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		DtxUsed = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		RxLevServFull = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		Ba3gUsed = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		MeasValid = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		RxLevServSub = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
		spare = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		RxQualServFull = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		RxQualServSub = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		NoNCells = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		if (NoNCells == 7)
		{
			IeDummyIE value = new IeDummyIE();
			value.Decode(frame, cursor, context);
			OptionalZeroNeighbours = value;
			return;
		}
		List<NeighbourMeasElement> list = new List<NeighbourMeasElement>(NoNCells > 8 ? 8 : NoNCells);
		for (int num = ((8 >= NoNCells) ? NoNCells : 8) - 1; num >= 0; num--)
		{
			NeighbourMeasElement neighbourMeasElement = new NeighbourMeasElement();
			neighbourMeasElement.Decode(frame, cursor, context);
			list.Add(neighbourMeasElement);
		}
		OptionalNeighbourMeas = new ReadOnlyCollection<NeighbourMeasElement>(list);
	}
}
}
