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
	public class IeGeran_MsGeranIuModeRlcCapability_ValuePart
	{
		public byte maxNumberOfRlcAmEntities
		{
			get; internal set;
		}

		public byte maxNumberOfRlcUmEntities
		{
			get; internal set;
		}

		public byte maxNumberOfRlcTEntities
		{
			get; internal set;
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
maxNumberOfRlcAmEntities = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
maxNumberOfRlcUmEntities = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
maxNumberOfRlcTEntities = (byte) DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
		}
	}
}
