using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using System.Text;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
	[global::System.Serializable()]
	[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeGeran_MsPositioningCapability_ValuePart
	{
		public byte otdASupport
		{
			get; internal set;
		}

		public byte otdBSupport
		{
			get; internal set;
		}

		public byte gpsASupport
		{
			get; internal set;
		}

		public byte gpsBSupport
		{
			get; internal set;
		}

		public byte gpsCSupport
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
otdASupport = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
otdBSupport = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
gpsASupport = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
gpsBSupport = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
gpsCSupport = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
}
