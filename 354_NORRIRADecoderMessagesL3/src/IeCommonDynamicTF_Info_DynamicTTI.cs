using System;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCommonDynamicTF_Info_DynamicTTI
{
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ Choice

		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch(_choice_2)
		{
		case 0:
			{
				IeBitModeRLC_SizeInfo OptionalbitModeRLC_SizeInfoTemp = new IeBitModeRLC_SizeInfo();
				OptionalbitModeRLC_SizeInfoTemp.Decode(frame, cursor, context);
				OptionalbitModeRLC_SizeInfo = OptionalbitModeRLC_SizeInfoTemp;
			}
			break;
		case 1:
			{
				IeOctetModeRLC_SizeInfoType1 OptionaloctetModeRLC_SizeInfoType1Temp = new IeOctetModeRLC_SizeInfoType1();
				OptionaloctetModeRLC_SizeInfoType1Temp.Decode(frame, cursor, context);
				OptionaloctetModeRLC_SizeInfoType1 = OptionaloctetModeRLC_SizeInfoType1Temp;
			}
			break;
		}
		// <numberOfTbSizeAndTTIList>
		IeNumberOfTbSizeAndTTIList NumberOfTbSizeAndTTIListTemp = new IeNumberOfTbSizeAndTTIList();
		NumberOfTbSizeAndTTIListTemp.Decode(frame, cursor, context);
		numberOfTbSizeAndTTIList = NumberOfTbSizeAndTTIListTemp;

		// <logicalChannelList>
		IeLogicalChannelList LogicalChannelListTemp = new IeLogicalChannelList();
		LogicalChannelListTemp.Decode(frame, cursor, context);
		logicalChannelList = LogicalChannelListTemp;

	}

	public byte _choice_2 { get; internal set; }
	public IeBitModeRLC_SizeInfo OptionalbitModeRLC_SizeInfo { get; internal set; }
	public IeOctetModeRLC_SizeInfoType1 OptionaloctetModeRLC_SizeInfoType1 { get; internal set; }
	public IeNumberOfTbSizeAndTTIList numberOfTbSizeAndTTIList { get; internal set; }
	public IeLogicalChannelList logicalChannelList { get; internal set; }
}
}
