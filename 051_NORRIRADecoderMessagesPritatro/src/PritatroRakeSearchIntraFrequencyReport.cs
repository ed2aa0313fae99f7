using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Messages.Pritatro
{
// Messages, Pritatro!PritatroRakeSearchIntraFrequencyReport
[System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable(), DisplayName("Rake Search Intra-Freq Report"), MessageAttribute(MessageIdentity.PritatroRakeSearchIntraFrequencyReport), ParentMessage((ushort)0x0003, (ushort)0x0014|0, typeof(PritatroGeneralFormatMessage))]
public class PritatroRakeSearchIntraFrequencyReport : PritatroGeneralFormatMessage
{
// Package, Message!Identification+Creation
protected static new Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
{
    return DecodedMessage.InternalCreateMessage(manager, data, typeof(PritatroRakeSearchIntraFrequencyReport));
}

protected static new Message CreateMessage(MessageIdentity identity, Frame data)
{
    return new PritatroRakeSearchIntraFrequencyReport(identity, data);
}

protected PritatroRakeSearchIntraFrequencyReport(MessageIdentity identity, Frame data)
    : base(identity, data)
{
}


// Message, !!!decl_elements


// Message!Design_Variables!byte, FrameNrIndicator
private byte m_frameNrIndicator; public byte FrameNrIndicator { get { return m_frameNrIndicator;} internal set { m_frameNrIndicator = value; } }

// Message!Design_Variables!ushort, FrameNr
private ushort m_frameNr; public ushort FrameNr { get { return m_frameNr;} internal set { m_frameNr = value; } }

// Message!Design_Variables!ushort, UARFCN
private ushort m_uarfcn; public ushort UARFCN { get { return m_uarfcn;} internal set { m_uarfcn = value; } }

// Message!Design_Variables!short, UtraCarrierRssi
private short m_utraCarrierRssi; public short UtraCarrierRssi { get { return m_utraCarrierRssi;} internal set { m_utraCarrierRssi = value; } }

// Message!Design_Variables!ushort, NofIntraFreqCells
private ushort m_nofIntraFreqCells; public ushort NofIntraFreqCells { get { return m_nofIntraFreqCells;} internal set { m_nofIntraFreqCells = value; } }

// Message!Design_Variables!indirection!nested!message_elements!repeated, IntraFreqMeasurements

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)"), Serializable()]
	public class IntraFreqMeasurementsElement
	{
		// Message!Design_Variables!ushort, ScramblingCode
		private ushort m_scramblingCode; public ushort ScramblingCode { get { return m_scramblingCode;} internal set { m_scramblingCode = value; } }

		// Message!Design_Variables!byte, CellType
		private byte m_cellType; public byte CellType { get { return m_cellType;} internal set { m_cellType = value; } }

		// Message!Design_Variables!sbyte, CpichEc_N0_x4
		private sbyte m_cpichEcN0x4; public sbyte CpichEc_N0_x4 { get { return m_cpichEcN0x4;} internal set { m_cpichEcN0x4 = value; } }

		// Message!Design_Variables!short, CpichRscp
		private short m_cpichRscp; public short CpichRscp { get { return m_cpichRscp;} internal set { m_cpichRscp = value; } }

		// Message!Design_Variables!byte, Pathloss
		private byte m_pathloss; public byte Pathloss { get { return m_pathloss;} internal set { m_pathloss = value; } }

		// Message!Design_Variables!byte, SlotNr
		private byte m_slotNr; public byte SlotNr { get { return m_slotNr;} internal set { m_slotNr = value; } }

		// Message!Design_Variables!ushort, SlotIndex
		private ushort m_slotIndex; public ushort SlotIndex { get { return m_slotIndex;} internal set { m_slotIndex = value; } }

		// Message!Design_Variables!byte, SfnCfnIndicator
		private byte m_sfnCfnIndicator; public byte SfnCfnIndicator { get { return m_sfnCfnIndicator;} internal set { m_sfnCfnIndicator = value; } }

		// Message!Design_Variables!byte, SfnSfnIndicator
		private byte m_sfnSfnIndicator; public byte SfnSfnIndicator { get { return m_sfnSfnIndicator;} internal set { m_sfnSfnIndicator = value; } }

		// Message!Design_Variables!byte, Type
		private byte m_type; public byte Type { get { return m_type;} internal set { m_type = value; } }

		// Message!Design_Variables!byte, OFF
		private byte m_off; public byte OFF { get { return m_off;} internal set { m_off = value; } }

		// Message!Design_Variables!ushort, Tm
		private ushort m_tm; public ushort Tm { get { return m_tm;} internal set { m_tm = value; } }

		// Message!Design_Variables!ushort, Value
		private ushort m_value; public ushort Value { get { return m_value;} internal set { m_value = value; } }

		public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
		{
ScramblingCode = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if (!(ScramblingCode <= 8191))
{
	context.AddRangeFaultWarning("Invalid value", ScramblingCode, " for ScramblingCode", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}

CellType = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (!(CellType >= 1 && CellType <= 5))
{
	context.AddRangeFaultWarning("Invalid CellType ", CellType, ". The allowable range is 1..5", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
}
CpichEc_N0_x4 = DataBitConverter.ToSByteBigEndian(frame.Data, cursor);
CpichRscp = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
if (CpichRscp < -127 || CpichRscp > 128)
{
	context.AddRangeFaultWarning("Invalid value", CpichRscp, " for CpichRscp", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}

Pathloss = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (!(Pathloss <= 158))
{
	context.AddRangeFaultWarning("Invalid value", Pathloss, " for Pathloss", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
}


SlotNr = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
if (!(SlotNr <= 14))
{
	context.AddRangeFaultWarning("Invalid value", SlotNr, " for SlotNr", (cursor.BitPosition - 8), (cursor.BitPosition - 1));
}



SlotIndex = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if (!(SlotIndex <= 10239))
{
	context.AddRangeFaultWarning("Invalid value", SlotIndex, " for SlotIndex", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}


SfnCfnIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (!(SfnCfnIndicator <= 1))
{
	context.AddRangeFaultWarning("Invalid value", SfnCfnIndicator, " for SfnCfnIndicator", (cursor.BitPosition - 1), (cursor.BitPosition - 1));
}

SfnSfnIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
if (!(SfnSfnIndicator <= 1))
{
	context.AddRangeFaultWarning("Invalid value", SfnSfnIndicator, " for SfnSfnIndicator", (cursor.BitPosition - 1), (cursor.BitPosition - 1));
}


Type = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
if (!(Type >= 1 && Type <= 2))
{
	context.AddRangeFaultWarning("Invalid Type ", Type, ". The allowable range is 1..2", (cursor.BitPosition - 6), (cursor.BitPosition - 1));
}
OFF = DataBitConverter.ToByteBigEndian(frame.Data, cursor);


Tm = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if (!(Tm <= 38399))
{
	context.AddRangeFaultWarning("Invalid value", Tm, " for Tm", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}

Value = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);

		}
	}

	private System.Collections.ObjectModel.ReadOnlyCollection<IntraFreqMeasurementsElement> m_intraFreqMeasurements;
	public System.Collections.ObjectModel.ReadOnlyCollection<IntraFreqMeasurementsElement> IntraFreqMeasurements
	{
		get
		{
			if (m_intraFreqMeasurements == null)
				m_intraFreqMeasurements = new System.Collections.ObjectModel.ReadOnlyCollection<IntraFreqMeasurementsElement>(new List<IntraFreqMeasurementsElement>());
			return m_intraFreqMeasurements;
		}
		internal set
		{
			m_intraFreqMeasurements = value;
		}
	}

// Message!Design_Variables!indirection!containment, stopSyncPattern
private IeStopSyncPattern m_stopSyncPattern; public IeStopSyncPattern stopSyncPattern { get { return m_stopSyncPattern;} internal set { m_stopSyncPattern = value; } }
// Message!!!cpp_constru
protected internal override void DecodeMessage(DataFrame frame, Cursor cursor, DecoderContext context)
{
base.DecodeMessage(frame, cursor, context);


FrameNrIndicator = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
if (!(FrameNrIndicator <= 1))
{
	context.AddRangeFaultWarning("Invalid value", FrameNrIndicator, " for FrameNrIndicator", (cursor.BitPosition - 4), (cursor.BitPosition - 1));
}

FrameNr = (ushort)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12);
if (!(FrameNr <= 4095))
{
	context.AddRangeFaultWarning("Invalid value", FrameNr, " for FrameNr", (cursor.BitPosition - 12), (cursor.BitPosition - 1));
}


UARFCN = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if (!(UARFCN <= 16383))
{
	context.AddRangeFaultWarning("Invalid value", UARFCN, " for UARFCN", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}


UtraCarrierRssi = DataBitConverter.ToInt16BigEndian(frame.Data, cursor);
if (UtraCarrierRssi < -127 || UtraCarrierRssi > 128)
{
	context.AddRangeFaultWarning("Invalid value", UtraCarrierRssi, " for UtraCarrierRssi", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}


NofIntraFreqCells = DataBitConverter.ToUInt16BigEndian(frame.Data, cursor);
if (!(NofIntraFreqCells >= 1 && NofIntraFreqCells <= 32))
{
	context.AddRangeFaultWarning("Invalid value", NofIntraFreqCells, " for NofIntraFreqCells", (cursor.BitPosition - 16), (cursor.BitPosition - 1));
}


cursor.PushBitLimit(NofIntraFreqCells * 128);
try
{
	List<IntraFreqMeasurementsElement> tmp_IntraFreqMeasurements = new List<IntraFreqMeasurementsElement>(unchecked((int)Math.Min((long)32, (long)NofIntraFreqCells)));
	for (int itmp_IntraFreqMeasurements = 0; itmp_IntraFreqMeasurements < 32 && itmp_IntraFreqMeasurements < NofIntraFreqCells; itmp_IntraFreqMeasurements++)
	{
		IntraFreqMeasurementsElement tmp = new IntraFreqMeasurementsElement();
		tmp.Decode(frame, cursor, context);
		tmp_IntraFreqMeasurements.Add(tmp);
	}
	IntraFreqMeasurements = new System.Collections.ObjectModel.ReadOnlyCollection<IntraFreqMeasurementsElement>(tmp_IntraFreqMeasurements);
}
finally
{
	cursor.PopBitLimit();
}
IeStopSyncPattern tmp_stopSyncPattern = new IeStopSyncPattern();
tmp_stopSyncPattern.Decode(frame, cursor, context);
stopSyncPattern = tmp_stopSyncPattern;
}
}
}
