using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
namespace NORRIRA.Decoder.Messages.L3{
[Serializable]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIA_RestOctets
{
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagL
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagLH
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagEGPRS
			{
				public IeIA_RestOctets_EGPRSPacketUplinkAssignment OptionalE_GPRS_PacketUplinkAssignment { get; internal set; }
				public IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment OptionalmultipleBlocksPacketDownlinkAssignment { get; internal set; }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
					{
						IeIA_RestOctets_EGPRSPacketUplinkAssignment value = new IeIA_RestOctets_EGPRSPacketUplinkAssignment();
						value.Decode(frame, cursor, context);
						OptionalE_GPRS_PacketUplinkAssignment = value;
					}
					else
					{
						IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment value = new IeIA_RestOctets_MultipleBlocksPacketDownlinkAssignment();
						value.Decode(frame, cursor, context);
						OptionalmultipleBlocksPacketDownlinkAssignment = value;
					}
				}
			}
			public TagEGPRS OptionalEGPRS { get; internal set; }
			public IeDummyIE Optionalempty { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
				{
					TagEGPRS value = new TagEGPRS();
					value.Decode(frame, cursor, context);
					OptionalEGPRS = value;
				}
				else
				{
					IeDummyIE value = new IeDummyIE();
					value.Decode(frame, cursor, context);
					Optionalempty = value;
				}
			}
		}
		public TagLH OptionalLH { get; internal set; }
		public IeIA_RestOctets_CompressedInterRatHandoverInfoInd OptionaliratHoInfoInd { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				TagLH value = new TagLH();
				value.Decode(frame, cursor, context);
				OptionalLH = value;
			}
			else
			{
				IeIA_RestOctets_CompressedInterRatHandoverInfoInd value = new IeIA_RestOctets_CompressedInterRatHandoverInfoInd();
				value.Decode(frame, cursor, context);
				OptionaliratHoInfoInd = value;
			}
		}
	}
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagH
	{
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHH
		{
			[Serializable]
			[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
			public class TagULDL
			{
				public IeIA_RestOctets_PacketUplinkAssignment OptionalUL_Assignment { get; internal set; }
				public IeIA_RestOctets_PacketDownlinkAssignment OptionalDL_Assignment { get; internal set; }
				public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
				{
					if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
					{
						IeIA_RestOctets_PacketUplinkAssignment value = new IeIA_RestOctets_PacketUplinkAssignment();
						value.Decode(frame, cursor, context);
						OptionalUL_Assignment = value;
					}
					else
					{
						IeIA_RestOctets_PacketDownlinkAssignment value = new IeIA_RestOctets_PacketDownlinkAssignment();
						value.Decode(frame, cursor, context);
						OptionalDL_Assignment = value;
					}
				}
			}
			public TagULDL OptionalULDL { get; internal set; }
			public IeIA_RestOctets_SecondPartPacketAssignment OptionalSecondPart { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				if (DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) == 0)
				{
					TagULDL value = new TagULDL();
					value.Decode(frame, cursor, context);
					OptionalULDL = value;
				}
				else
				{
					IeIA_RestOctets_SecondPartPacketAssignment value = new IeIA_RestOctets_SecondPartPacketAssignment();
					value.Decode(frame, cursor, context);
					OptionalSecondPart = value;
				}
			}
		}
		[Serializable]
		[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
		public class TagHL
		{
			public byte LengthOfFreqParam { get; internal set; }
			public IeIA_RestOctets_FrequencyParameters FreqParam { get; internal set; }
			public IeIA_RestOctets_CompressedInterRatHandoverInfoInd iratHoInfoInd { get; internal set; }
			public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
			{
				LengthOfFreqParam = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
				cursor.PushBitLimit(LengthOfFreqParam * 8);
				try
				{
					IeIA_RestOctets_FrequencyParameters value = new IeIA_RestOctets_FrequencyParameters();
					value.Decode(frame, cursor, context, LengthOfFreqParam);
					FreqParam = value;
				}
				finally
				{
					cursor.PopBitLimit();
				}
				IeIA_RestOctets_CompressedInterRatHandoverInfoInd value2 = new IeIA_RestOctets_CompressedInterRatHandoverInfoInd();
				value2.Decode(frame, cursor, context);
				iratHoInfoInd = value2;
			}
		}
		public TagHH OptionalHH { get; internal set; }
		public TagHL OptionalHL { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
			{
				TagHH value = new TagHH();
				value.Decode(frame, cursor, context);
				OptionalHH = value;
			}
			else
			{
				TagHL value2 = new TagHL();
				value2.Decode(frame, cursor, context);
				OptionalHL = value2;
			}
		}
	}
	[Serializable]
	[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
	public class TagRelease10
	{
		public byte ImplicitRejectCS { get; internal set; }
		public byte ImplicitRejectPS { get; internal set; }
		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
			ImplicitRejectCS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
			ImplicitRejectPS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
		}
	}
	public TagH OptionalH { get; internal set; }
	public TagL OptionalL { get; internal set; }
	public TagRelease10 OptionalRelease10 { get; internal set; }
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		if (DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
		{
			TagH value = new TagH();
			value.Decode(frame, cursor, context);
			OptionalH = value;
		}
		else
		{
			TagL value2 = new TagL();
			value2.Decode(frame, cursor, context);
			OptionalL = value2;
		}
		if (cursor.BitsLeft >= 3 && DataBitConverter.IsNextBitMatchToPattern(frame.Data, cursor, 43))
		{
			TagRelease10 value3 = new TagRelease10();
			value3.Decode(frame, cursor, context);
			OptionalRelease10 = value3;
		}
	}
}
}
