using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
namespace NORRIRA.Decoder.Messages.Norvelio
{
	[Serializable()]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class IeTrrcEagchSetConf
	{
		private byte _TimeslotNumber;
		private byte _FirstChannelisationCode;
		private byte _SecondChannelisationCode;
		private MidambleAllocationMode _MidambleAllocationMode;
		private byte _MidambleConfiguration;
		private byte? _OptionalMidambleShift;

		public byte TimeslotNumber
		{
			get
			{
				return _TimeslotNumber;
			}

			internal set
			{
				_TimeslotNumber = value;
			}
		}

		public byte FirstChannelisationCode
		{
			get
			{
				return _FirstChannelisationCode;
			}

			internal set
			{
				_FirstChannelisationCode = value;
			}
		}

		public byte SecondChannelisationCode
		{
			get
			{
				return _SecondChannelisationCode;
			}

			internal set
			{
				_SecondChannelisationCode = value;
			}
		}

		public MidambleAllocationMode MidambleAllocationMode
		{
			get
			{
				return _MidambleAllocationMode;
			}

			internal set
			{
				_MidambleAllocationMode = value;
			}
		}

		public byte MidambleConfiguration
		{
			get
			{
				return _MidambleConfiguration;
			}

			internal set
			{
				_MidambleConfiguration = value;
			}
		}

		public byte? OptionalMidambleShift
		{
			get
			{
				return _OptionalMidambleShift;
			}

			internal set
			{
				_OptionalMidambleShift = value;
			}
		}

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			//TimeslotNumber
			TimeslotNumber = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (TimeslotNumber > 6)
			{
				context.AddRangeFaultWarning("E070033", (object)TimeslotNumber, "<timeslot range>", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//FirstChannelisationCode
			FirstChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (FirstChannelisationCode > 15)
			{
				context.AddRangeFaultWarning("E070034", (object)FirstChannelisationCode, "<value range>", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//SecondChannelisationCode
			SecondChannelisationCode = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (SecondChannelisationCode > 15)
			{
				context.AddRangeFaultWarning("E070035", (object)SecondChannelisationCode, "<value range>", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//MidambleAllocationMode
			MidambleAllocationMode = (MidambleAllocationMode)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 8);

			//MidambleConfiguration
			MidambleConfiguration = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
			if (MidambleConfiguration < 2 || MidambleConfiguration > 16)
			{
				context.AddRangeFaultWarning("E070038", (object)MidambleConfiguration, "<configuration range>", cursor.BitPosition - 8, cursor.BitPosition - 1);
			}

			//OptionalMidambleShift
			if (MidambleAllocationMode == MidambleAllocationMode.UeSpecificMidamble)
			{
				OptionalMidambleShift = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
				if (OptionalMidambleShift > 15)
				{
					context.AddRangeFaultWarning("E070057", (object)OptionalMidambleShift, "<value range>", cursor.BitPosition - 8, cursor.BitPosition - 1);
				}
			}
			else
			{
				cursor.Move(8);
			}

			//Spare
			cursor.Move(16);
		}
	}
}
