#pragma warning disable 109, 114, 219, 429, 168, 162
namespace NORRIRA.Decoder.Messages.L3{
using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
    
    [Serializable]
	[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
	public class IeReferenceTimeDifferenceToCell
	{
		public byte _choice_2 { get; internal set; }
		public ushort? Optionalaccuracy40 { get; internal set; } = null;
		public byte? Optionalaccuracy256 { get; internal set; } = null;
		public byte? Optionalaccuracy2560 { get; internal set; } = null;
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
			switch(_choice_2) // Choice Evaluation
			{
				case 0:
					ushort Optionalaccuracy40_ = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
					Optionalaccuracy40 = Optionalaccuracy40_;
				break;
				case 1:
					byte Optionalaccuracy256_ = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
					Optionalaccuracy256 = Optionalaccuracy256_;
				break;
				case 2:
					byte Optionalaccuracy2560_ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
					Optionalaccuracy2560 = Optionalaccuracy2560_;
				break;
			}
		}
	}
}
