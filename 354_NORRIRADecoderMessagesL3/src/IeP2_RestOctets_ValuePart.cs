using System;using System.Collections.Generic;using System.ComponentModel;using System.Linq;using System.Reflection;using System.Text;using NORRIRA.DataModel;using NORRIRA.Decoder.Framework;using NORRIRA.Decoder.Messages.L3;using NORRIRA.Decoder.Messages.SharedUtility;using System.CodeDom.Compiler;
namespace NORRIRA.Decoder.Messages.L3
{ /// <summary>P2 Rest Octets Value Part</summary>
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeP2_RestOctets_ValuePart
{
	public TagCN3 OptionalCN3 { get; internal set; }
	public TagNLN OptionalNLN { get; internal set; }
	public TagPRIO1 OptionalPRIO1 { get; internal set; }
	public TagPRIO2 OptionalPRIO2 { get; internal set; }
	public TagPRIO3 OptionalPRIO3 { get; internal set; }
	public IeDummyIE Optionalppind3_High { get; internal set; }
	public IeDummyIE Optionalppind3_Low { get; internal set; }
	public TagEXT OptionalEXT { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new TagCN3(); o.Decode(frame, cursor, context); OptionalCN3 = o;
			}
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new TagNLN(); o.Decode(frame, cursor, context); OptionalNLN = o;
			}
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new TagPRIO1(); o.Decode(frame, cursor, context); OptionalPRIO1 = o;
			}
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new TagPRIO2(); o.Decode(frame, cursor, context); OptionalPRIO2 = o;
			}
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new TagPRIO3(); o.Decode(frame, cursor, context); OptionalPRIO3 = o;
			}
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				var o = new IeDummyIE(); o.Decode(frame, cursor, context); Optionalppind3_High = o;
			}
			else
			{ var o = new IeDummyIE(); o.Decode(frame, cursor, context); Optionalppind3_Low = o; }
			if (cursor.BitsLeft > 0)
			{
				var o = new TagEXT(); o.Decode(frame, cursor, context); OptionalEXT = o;
		}
	}
	/// <summary>Cell Notification Parameter</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagCN3
	{
		public byte CN3 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			CN3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
		}
	}
	/// <summary>PCH and NCH Loading Information</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagNLN
	{
		public byte NLN_PCH { get; internal set; }
		public byte NLN_Status { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			NLN_PCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			NLN_Status = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
	/// <summary>Extended RACH Control Parameter 1</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagPRIO1
	{
		public byte Prio1 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Prio1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>Extended RACH Control Parameter 2</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagPRIO2
	{
		public byte Prio2 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Prio2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>Extended RACH Control Parameter 3</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagPRIO3
	{
		public byte Prio3 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			Prio3 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
	/// <summary>Extension of P2 structure for Release 6</summary>
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagEXT
	{
		public TagREL6 OptionalREL6 { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
				if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
				{
					var o = new TagREL6(); o.Decode(frame, cursor, context); OptionalREL6 = o;
			}
		}
		/// <summary>MBMS Parameter</summary>
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagREL6
		{
			public TagMBMS_PARAM OptionalMBMS_PARAM { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
					{
					var o = new TagMBMS_PARAM(); o.Decode(frame, cursor, context); OptionalMBMS_PARAM = o;
				}
			}
			/// <summary>MBMS Parameter</summary>
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagMBMS_PARAM
			{
				public IeMbmsChannelParameters OptionalmbmsNotification3 { get; internal set; }
				public IeP2_MbmsInformation OptionalmbmsInformation { get; internal set; }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
						{
						var o = new IeMbmsChannelParameters(); o.Decode(frame, cursor, context); OptionalmbmsNotification3 = o;
					}
						if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 1)
						{
						var o = new IeP2_MbmsInformation(); o.Decode(frame, cursor, context); OptionalmbmsInformation = o;
					}
				}
			}
		}
	}
}
}
