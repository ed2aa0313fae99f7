using System;
using System.CodeDom.Compiler;
using System.ComponentModel;
using System.Text;
using NORRIRA.IdentityRepository;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.HiSilicon;
namespace NORRIRA.Decoder.Messages.HiSilicon;
[Serializable]
[Message(MessageIdentity.HiSiliconPrachInfo)]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
[ParentMessageAttribute(781, typeof(HiSiliconReportedDataMessage))]
[DisplayName("PRACH Info")]
[MessagePath("Mode Reports;HiSilicon;LTE/TDS Status;LTE SingleMode Messages")]
public class HiSiliconPrachInfo : HiSiliconReportedDataMessage
{
	private uint messageId;

	private ushort systemFrameNumber;

	private byte subframeNumber;

	private ushort preambleIndex;

	private ushort prachCfgIndex;

	private ushort preambleTranSfn;

	private ushort preambleTranSbfn;

	private short transPwr;

	private ushort pathLoss;

	public uint MessageId
	{
		get
		{
			return messageId;
		}
		internal set
		{
			messageId = value;
		}
	}

	public ushort SystemFrameNumber
	{
		get
		{
			return systemFrameNumber;
		}
		internal set
		{
			systemFrameNumber = value;
		}
	}

	public byte SubframeNumber
	{
		get
		{
			return subframeNumber;
		}
		internal set
		{
			subframeNumber = value;
		}
	}

	public ushort PreambleIndex
	{
		get
		{
			return preambleIndex;
		}
		internal set
		{
			preambleIndex = value;
		}
	}

	public ushort PrachCfgIndex
	{
		get
		{
			return prachCfgIndex;
		}
		internal set
		{
			prachCfgIndex = value;
		}
	}

	public ushort PreambleTranSfn
	{
		get
		{
			return preambleTranSfn;
		}
		internal set
		{
			preambleTranSfn = value;
		}
	}

	public ushort PreambleTranSbfn
	{
		get
		{
			return preambleTranSbfn;
		}
		internal set
		{
			preambleTranSbfn = value;
		}
	}

	public short TransPwr
	{
		get
		{
			return transPwr;
		}
		internal set
		{
			transPwr = value;
		}
	}

	public ushort PathLoss
	{
		get
		{
			return pathLoss;
		}
		internal set
		{
			pathLoss = value;
		}
	}

	protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
	{
		return DecodedMessage.InternalCreateMessage(manager, data, typeof(HiSiliconPrachInfo));
	}

	protected static Message CreateMessage(MessageIdentity identity, Frame data)
	{
		return new HiSiliconPrachInfo(identity, data);
	}

	protected HiSiliconPrachInfo(MessageIdentity identity, Frame data)
		: base(identity, data)
	{
	}

	protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		base.DecodeMessage(frame, cursor, context);
		MessageId = DataBitConverter.ToUInt32LittleEndian(frame.Data, cursor);
		SystemFrameNumber = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (SystemFrameNumber > 1023)
		{
			context.AddRangeFaultWarning("Value of System Frame Number is not valid", SystemFrameNumber, "Valid range is [0, 1023]", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		SubframeNumber = DataBitConverter.ToByteLittleEndian(frame.Data, cursor);
		if (SubframeNumber > 9)
		{
			context.AddRangeFaultWarning("Value of Subframe Number is not valid", SubframeNumber, "Valid range is [0, 9]", cursor.BitPosition - 8, cursor.BitPosition - 1);
		}
		cursor.Move(8);
		PreambleIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (PreambleIndex > 63)
		{
			context.AddRangeFaultWarning("Value of Preamble Index is not valid", PreambleIndex, "Valid range is [0, 63]", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		PrachCfgIndex = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (PrachCfgIndex > 63)
		{
			context.AddRangeFaultWarning("Value of Prach Cfg Index is not valid", PrachCfgIndex, "Valid range is [0, 63]", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		PreambleTranSfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (PreambleTranSfn > 1023)
		{
			context.AddRangeFaultWarning("Value of Preamble Tran SFN is not valid", PreambleTranSfn, "Valid range is [0, 1023]", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		PreambleTranSbfn = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
		if (PreambleTranSbfn > 9)
		{
			context.AddRangeFaultWarning("Value of Preamble Tran SbFN is not valid", PreambleTranSbfn, "Valid range is [0, 9]", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		TransPwr = DataBitConverter.ToInt16LittleEndian(frame.Data, cursor);
		if (TransPwr < -40 || TransPwr > 23)
		{
			context.AddRangeFaultWarning("Value of Trans Pwr is not valid", TransPwr, "Valid range is [-40, 23]", cursor.BitPosition - 16, cursor.BitPosition - 1);
		}
		PathLoss = DataBitConverter.ToUInt16LittleEndian(frame.Data, cursor);
	}
}
