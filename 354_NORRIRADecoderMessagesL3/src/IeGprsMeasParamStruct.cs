using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Reflection;using System.Text;using NORRIRA.DataModel;using NORRIRA.Decoder.Framework;using NORRIRA.Decoder.Messages.L3;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{ /// <summary>GPRS Measurement parameters</summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGprsMeasParamStruct
{
	public byte REPORT_TYPE { get; internal set; }
	public byte REPORTING_RATE { get; internal set; }
	public byte INVALID_BSIC_REPORTING { get; internal set; }
	public byte? OptionalMULTIBAND_REPORTING { get; internal set; }
	public byte? OptionalSERVING_BAND_REPORTING { get; internal set; }
	public byte SCALE_ORD { get; internal set; }
	public TagGprsMeasPar900 OptionalGprsMeasPar900 { get; internal set; }
	public TagGprsMeasPar1800 OptionalGprsMeasPar1800 { get; internal set; }
	public TagGprsMeasPar400 OptionalGprsMeasPar400 { get; internal set; }
	public TagGprsMeasPar1900 OptionalGprsMeasPar1900 { get; internal set; }
	public TagGprsMeasPar850 OptionalGprsMeasPar850 { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
			REPORT_TYPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			REPORTING_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			INVALID_BSIC_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{ OptionalMULTIBAND_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); }
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{ OptionalSERVING_BAND_REPORTING = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2); }
			SCALE_ORD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagGprsMeasPar900(); o.Decode(frame, cursor, context); OptionalGprsMeasPar900 = o;
		}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagGprsMeasPar1800(); o.Decode(frame, cursor, context); OptionalGprsMeasPar1800 = o;
		}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagGprsMeasPar400(); o.Decode(frame, cursor, context); OptionalGprsMeasPar400 = o;
		}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagGprsMeasPar1900(); o.Decode(frame, cursor, context); OptionalGprsMeasPar1900 = o;
		}
			if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
			{
				var o = new TagGprsMeasPar850(); o.Decode(frame, cursor, context); OptionalGprsMeasPar850 = o;
		}
	}
	/// <summary>GSM 900 parameters</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagGprsMeasPar900
	{
		public byte REPORTING_OFFSET_900 { get; internal set; }
		public byte REPORTING_THRESHOLD_900 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			REPORTING_OFFSET_900 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			REPORTING_THRESHOLD_900 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>GSM 1800 parameters</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagGprsMeasPar1800
	{
		public byte REPORTING_OFFSET_1800 { get; internal set; }
		public byte REPORTING_THRESHOLD_1800 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			REPORTING_OFFSET_1800 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			REPORTING_THRESHOLD_1800 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>GSM 400 parameters</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagGprsMeasPar400
	{
		public byte REPORTING_OFFSET_400 { get; internal set; }
		public byte REPORTING_THRESHOLD_400 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			REPORTING_OFFSET_400 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			REPORTING_THRESHOLD_400 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>GSM 1900 parameters</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagGprsMeasPar1900
	{
		public byte REPORTING_OFFSET_1900 { get; internal set; }
		public byte REPORTING_THRESHOLD_1900 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			REPORTING_OFFSET_1900 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			REPORTING_THRESHOLD_1900 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>GSM 850 parameters</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagGprsMeasPar850
	{
		public byte REPORTING_OFFSET_850 { get; internal set; }
		public byte REPORTING_THRESHOLD_850 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			REPORTING_OFFSET_850 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
			REPORTING_THRESHOLD_850 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
}
