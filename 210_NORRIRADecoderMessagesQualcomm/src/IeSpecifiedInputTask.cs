using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.Qualcomm;

[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[Serializable]
public class IeSpecifiedInputTask
{
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	[Serializable]
	public class TagLeq2
	{
		private byte carrierInfo;

		private byte antennaRxdInfo;

		public byte Carrier_info
		{
			get
			{
				return carrierInfo;
			}
			internal set
			{
				carrierInfo = value;
			}
		}

		public byte ANTENNA_RXD_INFO
		{
			get
			{
				return antennaRxdInfo;
			}
			internal set
			{
				antennaRxdInfo = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			checked
			{
				cursor.Move(2);
				Carrier_info = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
				cursor.Move(3);
				ANTENNA_RXD_INFO = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
			}
		}
	}

	private byte nc;

	private byte nn;

	private TagLeq2 optionalLeq2;

	private byte? optionalCarrierInfo;

	private byte? optionalAntennaRxdInfo;

	private byte ovsf;

	private ushort pnPos;

	private ushort scrCode;

	private ushort reserved;

	private byte antennaSelect;

	private TaskCellMbmsSet mbmsSet;

	private TaskCellSetType setType;

	private byte? optionalPnPosLsb;

	public byte NC
	{
		get
		{
			return nc;
		}
		internal set
		{
			nc = value;
		}
	}

	public byte NN
	{
		get
		{
			return nn;
		}
		internal set
		{
			nn = value;
		}
	}

	public TagLeq2 OptionalLeq2
	{
		get
		{
			return optionalLeq2;
		}
		internal set
		{
			optionalLeq2 = value;
		}
	}

	public byte? OptionalCarrier_info
	{
		get
		{
			return optionalCarrierInfo;
		}
		internal set
		{
			optionalCarrierInfo = value;
		}
	}

	public byte? OptionalANTENNA_RXD_INFO
	{
		get
		{
			return optionalAntennaRxdInfo;
		}
		internal set
		{
			optionalAntennaRxdInfo = value;
		}
	}

	public byte OVSF
	{
		get
		{
			return ovsf;
		}
		internal set
		{
			ovsf = value;
		}
	}

	public ushort PN_POS
	{
		get
		{
			return pnPos;
		}
		internal set
		{
			pnPos = value;
		}
	}

	public ushort SCR_CODE
	{
		get
		{
			return scrCode;
		}
		internal set
		{
			scrCode = value;
		}
	}

	public ushort Reserved
	{
		get
		{
			return reserved;
		}
		internal set
		{
			reserved = value;
		}
	}

	public byte AntennaSelect
	{
		get
		{
			return antennaSelect;
		}
		internal set
		{
			antennaSelect = value;
		}
	}

	public TaskCellMbmsSet MbmsSet
	{
		get
		{
			return mbmsSet;
		}
		internal set
		{
			mbmsSet = value;
		}
	}

	public TaskCellSetType SetType
	{
		get
		{
			return setType;
		}
		internal set
		{
			setType = value;
		}
	}

	public byte? OptionalPN_POS_LSB
	{
		get
		{
			return optionalPnPosLsb;
		}
		internal set
		{
			optionalPnPosLsb = value;
		}
	}

	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte Version)
	{
		checked
		{
			cursor.PushBitLimit(88);
			try
			{
				NC = frame.Data.ToByteBigEndian(cursor);
				NN = frame.Data.ToByteBigEndian(cursor);
				if (Version < 2)
				{
					TagLeq2 tagLeq = new TagLeq2();
					tagLeq.Decode(frame, cursor, context);
					OptionalLeq2 = tagLeq;
				}
				else
				{
					cursor.Move(2);
					OptionalCarrier_info = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
					cursor.Move(2);
					OptionalANTENNA_RXD_INFO = (byte)frame.Data.ToUInt32BigEndian(cursor, 2);
				}
				OVSF = frame.Data.ToByteBigEndian(cursor);
				PN_POS = frame.Data.ToUInt16LittleEndian(cursor);
				uint n = frame.Data.ToUInt32LittleEndian(cursor, 16);
				byte[] array = new byte[2];
				Cursor<byte> cursor2 = new Cursor<byte>(16, true);
				array[0] = (byte)((n >> 8) & 0xFF);
				array[1] = (byte)(n & 0xFF);
				cursor2.Move(3);
				SCR_CODE = (ushort)array.ToUInt32BigEndian(cursor2, 13);
				Reserved = frame.Data.ToUInt16LittleEndian(cursor);
				cursor.Move(2);
				AntennaSelect = (byte)frame.Data.ToUInt32BigEndian(cursor, 1);
				MbmsSet = (TaskCellMbmsSet)frame.Data.ToUInt32BigEndian(cursor, 2);
				SetType = (TaskCellSetType)frame.Data.ToUInt32BigEndian(cursor, 3);
			}
			finally
			{
				cursor.PopBitLimit();
			}
			if (Version == 2 || Version >= 4)
			{
				cursor.Move(5);
				OptionalPN_POS_LSB = (byte)frame.Data.ToUInt32BigEndian(cursor, 3);
			}
		}
	}
}
