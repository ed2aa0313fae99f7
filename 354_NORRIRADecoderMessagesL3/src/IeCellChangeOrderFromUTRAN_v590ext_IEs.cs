using System;
using System.CodeDom.Compiler;

using NORRIRA.DataModel;

using NORRIRA.Core;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Messages.L3
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeCellChangeOrderFromUTRAN_v590ext_IEs
	{
		public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
		public Taggeran_SystemInfoType Optionalgeran_SystemInfoType { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			this.BitmapOfOptionalFlags = new IeAsn1OptionalBitmap();
			this.BitmapOfOptionalFlags.Decode(frame, cursor, context, 1);
			if (this.BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
			{
				this.Optionalgeran_SystemInfoType = new Taggeran_SystemInfoType();
				this.Optionalgeran_SystemInfoType.Decode(frame, cursor, context);
			}
		}
		[Serializable()]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class Taggeran_SystemInfoType
		{
			public byte _choice_2 { get; internal set; }
			public IeGERAN_SystemInformation OptionalsI { get; internal set; }
			public IeGERAN_SystemInformation OptionalpSI { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				this._choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
				switch (this._choice_2)
				{
					case (int)(0):
						this.OptionalsI = new IeGERAN_SystemInformation();
						this.OptionalsI.Decode(frame, cursor, context);
						break;
					case (int)(1):
						this.OptionalpSI = new IeGERAN_SystemInformation();
						this.OptionalpSI.Decode(frame, cursor, context);
						break;
					default:
						break;
				}
			}
		}
	}
}
