using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.DataModel;

namespace NORRIRA.Decoder.Messages.HiSilicon
{


[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHiSiliconAgentChannelContent
{

	public ConnectionStatus ConnectionStatus { get; internal set; }

	public byte Id { get; internal set; }

	public ushort DataChannelPort { get; internal set; }

	public IeAsciiString_8bit Name { get; internal set; }

	public IeAsciiString_8bit Imei { get; internal set; }

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		// PreserveValue
		int connectionStatus = (int)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);
		this.ConnectionStatus = (ConnectionStatus)connectionStatus;

		// PreserveValue
		Id = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);

		// RangeCheck
		if (Id > 15)
		{
			context.AddRangeFaultWarning("Id", Id, string.Empty, cursor.BitPosition - 8, cursor.BitPosition - 1);
		}

		// PreserveValue
		DataChannelPort = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);

		bool range = false;
		if (DataChannelPort > 0)
		{
			if (DataChannelPort >= 20261)
			{
				range = true;
			}
		}
		else
		{
			range = true;
		}

		// RangeCheck
		if (!range)
		{
			context.AddRangeFaultWarning("DataChannelPort", DataChannelPort, null, cursor.BitPosition - 16, cursor.BitPosition - 1);
		}

		IeAsciiString_8bit nameDecoder = new IeAsciiString_8bit();
		nameDecoder.Decode(frame, cursor, context, 32);
		this.Name = nameDecoder;

		IeAsciiString_8bit imeiDecoder = new IeAsciiString_8bit();
		imeiDecoder.Decode(frame, cursor, context, 16);
		this.Imei = imeiDecoder;

		cursor.Move(320);
	}

}


}
