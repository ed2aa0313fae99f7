using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeAlgorithmSpecificInfo_r4
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ Choice

		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch(_choice_2)
		{
		case 0:
			{
				IeRFC2507_Info Optionalrfc2507_InfoTemp = new IeRFC2507_Info();
				Optionalrfc2507_InfoTemp.Decode(frame, cursor, context);
				Optionalrfc2507_Info = Optionalrfc2507_InfoTemp;
			}
			break;
		case 1:
			{
				IeRFC3095_Info_r4 Optionalrfc3095_InfoTemp = new IeRFC3095_Info_r4();
				Optionalrfc3095_InfoTemp.Decode(frame, cursor, context);
				Optionalrfc3095_Info = Optionalrfc3095_InfoTemp;
			}
			break;
		}
	}

	public byte _choice_2 { get; internal set; }
	public IeRFC2507_Info Optionalrfc2507_Info { get; internal set; }
	public IeRFC3095_Info_r4 Optionalrfc3095_Info { get; internal set; }
}
}
