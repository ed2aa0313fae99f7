using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3
{
[Serializable]
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCommonDynamicTF_Info
{
	private ReadOnlyCollection<IeNumberOfTransportBlocks> m__sequence_1;

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
        // ------ Choice

		_choice_2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        switch(_choice_2)
		{
		case 0:
			{
				IeOctetModeRLC_SizeInfoType2 OptionalfddoctetModeRLC_SizeInfoType2Temp = new IeOctetModeRLC_SizeInfoType2();
				OptionalfddoctetModeRLC_SizeInfoType2Temp.Decode(frame, cursor, context);
				OptionalfddoctetModeRLC_SizeInfoType2 = OptionalfddoctetModeRLC_SizeInfoType2Temp;
			}
			break;
		case 1:
			{
				IeCommonDynamicTF_Info.Tagtdd OptionaltddTemp = new IeCommonDynamicTF_Info.Tagtdd();
				OptionaltddTemp.Decode(frame, cursor, context);
				Optionaltdd = OptionaltddTemp;
			}
			break;
		}
        // ------ sequence-1 length

        _sequence_1_size = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5) + 1);
        // ------ sequence-1 content

        int _sequence_1_capacityTemp;

        // Create for n times:
        if ((UInt64)_sequence_1_size > 32)
        {
            _sequence_1_capacityTemp = 32;
        }
        else
        {
            _sequence_1_capacityTemp = _sequence_1_size;
        }
        List<IeNumberOfTransportBlocks> _sequence_1Temp = new List<IeNumberOfTransportBlocks>(_sequence_1_capacityTemp);
        for (int iTemp = 0; iTemp < 32 && iTemp < _sequence_1_size; iTemp++)
        {
            IeNumberOfTransportBlocks _sequence_1ItemTemp = new IeNumberOfTransportBlocks();
            _sequence_1ItemTemp.Decode(frame, cursor, context);
            _sequence_1Temp.Add(_sequence_1ItemTemp);
        }
        _sequence_1 = new ReadOnlyCollection<IeNumberOfTransportBlocks>(_sequence_1Temp);

        // <logicalChannelList>
		IeLogicalChannelList LogicalChannelListTemp = new IeLogicalChannelList();
		LogicalChannelListTemp.Decode(frame, cursor, context);
		logicalChannelList = LogicalChannelListTemp;

    }

	[Serializable]
	[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class Tagtdd
	{
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
            // ------ Choice

			_choice_4 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            switch(_choice_4)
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
		}

		public byte _choice_4 { get; internal set; }
		public IeBitModeRLC_SizeInfo OptionalbitModeRLC_SizeInfo { get; internal set; }
		public IeOctetModeRLC_SizeInfoType1 OptionaloctetModeRLC_SizeInfoType1 { get; internal set; }
	}

	public byte _choice_2 { get; internal set; }
	public IeOctetModeRLC_SizeInfoType2 OptionalfddoctetModeRLC_SizeInfoType2 { get; internal set; }
	public IeCommonDynamicTF_Info.Tagtdd Optionaltdd { get; internal set; }
	public byte _sequence_1_size { get; internal set; }
	public ReadOnlyCollection<IeNumberOfTransportBlocks> _sequence_1
	{
		get
		{
			if (m__sequence_1 == null)
			{
				m__sequence_1 = new ReadOnlyCollection<IeNumberOfTransportBlocks>(new List<IeNumberOfTransportBlocks>());
			}
			return m__sequence_1;
		}
		internal set
		{
			m__sequence_1 = value;
		}
	}
	public IeLogicalChannelList logicalChannelList { get; internal set; }
}
}
