using System;
using System.Collections.Generic;
using System.Text;
using System.Collections.ObjectModel;

using NORRIRA.Decoder.Framework;
using NORRIRA.DataModel;
namespace NORRIRA.Decoder.Messages.L3
{
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IePacketUplinkAssignment_MultiBlockAllocation
{
public byte Timeslot { get; internal set; }

public byte PowCtrlFlag { get; internal set; }

public TagPWR OptionalPWR { get; internal set; }

public IeBtsPowerControlParamWrapper BtsPwrCtrl { get; internal set; }

public IeStartingFrameNumberDescription TbfStartingTime { get; internal set; }

public byte nrRadioBlockAllocated { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
Timeslot = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3);

PowCtrlFlag = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);

if ( ( PowCtrlFlag == 1 ) )
{
TagPWR aTagPWR = new TagPWR( );
aTagPWR.Decode( frame, cursor, context );
OptionalPWR = aTagPWR;
}
{
IeBtsPowerControlParamWrapper aIeBtsPowerControlParamWrapper = new IeBtsPowerControlParamWrapper( );
aIeBtsPowerControlParamWrapper.Decode( frame, cursor, context );
BtsPwrCtrl = aIeBtsPowerControlParamWrapper;
}
{
IeStartingFrameNumberDescription aIeStartingFrameNumberDescription = new IeStartingFrameNumberDescription( );
aIeStartingFrameNumberDescription.Decode( frame, cursor, context );
TbfStartingTime = aIeStartingFrameNumberDescription;
}
nrRadioBlockAllocated = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2);
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagPWR
{
public byte Alpha { get; internal set; }

public byte Gamma { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
Alpha = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4);

Gamma = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5);
}
}

}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeGprsMobileAllocationsListsStruct
{
private ReadOnlyCollection<IeGprsMobileAllocationsStruct> m_gprsMobileAllocationsList;
public System.Collections.ObjectModel.ReadOnlyCollection<IeGprsMobileAllocationsStruct> gprsMobileAllocationsList
{
get
{
if ( m_gprsMobileAllocationsList == null )      // list is always allocated
{
m_gprsMobileAllocationsList = new ReadOnlyCollection<IeGprsMobileAllocationsStruct>( new List<IeGprsMobileAllocationsStruct>( ) );      // default empty list
}
return m_gprsMobileAllocationsList;
}
internal set{m_gprsMobileAllocationsList = value;}
}


public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
List<IeGprsMobileAllocationsStruct> li62 = new List<IeGprsMobileAllocationsStruct>(14);
for ( int i = 0; i < 14 && DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 1; ++i)
{
IeGprsMobileAllocationsStruct aIeGprsMobileAllocationsStruct = new IeGprsMobileAllocationsStruct( );
aIeGprsMobileAllocationsStruct.Decode( frame, cursor, context );
li62.Add( aIeGprsMobileAllocationsStruct );
}
gprsMobileAllocationsList = new ReadOnlyCollection<IeGprsMobileAllocationsStruct>(li62);
}
}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeIuModeOnlyNeighbourCellParamsStruct
{
private ReadOnlyCollection<byte> m_frequencyDiffArray;
public ushort START_FREQUENCY { get; internal set; }

private ReadOnlyCollection<IeIuModeOnlyCellSelectionStruct> m_iuModeOnlyCellSelectionArray;
public IeIuModeOnlyCellSelectionStruct iuModeOnlyCellSelectionStruct { get; internal set; }

public byte NR_OF_REMAINING_CELLS { get; internal set; }

public byte FREQ_DIFF_LENGTH { get; internal set; }
public System.Collections.ObjectModel.ReadOnlyCollection<byte> FrequencyDiffArray
{
get
{
if ( m_frequencyDiffArray == null )      // list is always allocated
{
m_frequencyDiffArray = new ReadOnlyCollection<byte>( new List<byte>( ) );      // default empty list
}
return m_frequencyDiffArray;
}
internal set{m_frequencyDiffArray = value;}
}


public System.Collections.ObjectModel.ReadOnlyCollection<IeIuModeOnlyCellSelectionStruct> IuModeOnlyCellSelectionArray
{
get
{
if ( m_iuModeOnlyCellSelectionArray == null )      // list is always allocated
{
m_iuModeOnlyCellSelectionArray = new ReadOnlyCollection<IeIuModeOnlyCellSelectionStruct>( new List<IeIuModeOnlyCellSelectionStruct>( ) );      // default empty list
}
return m_iuModeOnlyCellSelectionArray;
}
internal set{m_iuModeOnlyCellSelectionArray = value;}
}


public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
START_FREQUENCY = (ushort) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 10);
{
IeIuModeOnlyCellSelectionStruct aIeIuModeOnlyCellSelectionStruct = new IeIuModeOnlyCellSelectionStruct( );
aIeIuModeOnlyCellSelectionStruct.Decode( frame, cursor, context );
iuModeOnlyCellSelectionStruct = aIeIuModeOnlyCellSelectionStruct;
}
NR_OF_REMAINING_CELLS = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4);

FREQ_DIFF_LENGTH = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3);
List<byte> li156 = new List<byte>(FREQ_DIFF_LENGTH + 1 <= 9 ? FREQ_DIFF_LENGTH + 1 : 9);
for ( int i = 0; i < 9 && i < FREQ_DIFF_LENGTH + 1; ++i)
{
li156.Add( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1));
}
FrequencyDiffArray = new ReadOnlyCollection<byte>(li156);
List<IeIuModeOnlyCellSelectionStruct> li157 = new List<IeIuModeOnlyCellSelectionStruct>(NR_OF_REMAINING_CELLS <= 16 ? NR_OF_REMAINING_CELLS : 16);
for ( int i = 0; i < 16 && i < NR_OF_REMAINING_CELLS; ++i)
{
IeIuModeOnlyCellSelectionStruct aIeIuModeOnlyCellSelectionStruct = new IeIuModeOnlyCellSelectionStruct( );
aIeIuModeOnlyCellSelectionStruct.Decode( frame, cursor, context );
li157.Add( aIeIuModeOnlyCellSelectionStruct );
}
IuModeOnlyCellSelectionArray = new ReadOnlyCollection<IeIuModeOnlyCellSelectionStruct>(li157);
}
}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeGprsRepPriorityDescriptionStruct
{
private ReadOnlyCollection<byte> m_cellList;
public byte NumberOfCells { get; internal set; }

public System.Collections.ObjectModel.ReadOnlyCollection<byte> CellList
{
get
{
if ( m_cellList == null )      // list is always allocated
{
m_cellList = new ReadOnlyCollection<byte>( new List<byte>( ) );      // default empty list
}
return m_cellList;
}
internal set{m_cellList = value;}
}


public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
NumberOfCells = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 7);
List<byte> li34 = new List<byte>(NumberOfCells <= 128 ? NumberOfCells : 128);
for ( int i = 0; i < 128 && i < NumberOfCells; ++i)
{
li34.Add( (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1));
}
CellList = new ReadOnlyCollection<byte>(li34);
}
}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeIuModeChannelRequestDescription_TbfElement
{
public byte RB_Id { get; internal set; }

public byte RadioPriority { get; internal set; }

public TagBLOCK_COUNT OptionalBLOCK_COUNT { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
RB_Id = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5);

RadioPriority = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2);

if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 1 ) )
{
TagBLOCK_COUNT aTagBLOCK_COUNT = new TagBLOCK_COUNT( );
aTagBLOCK_COUNT.Decode( frame, cursor, context );
OptionalBLOCK_COUNT = aTagBLOCK_COUNT;
}
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagBLOCK_COUNT
{
public byte rlcBlockCount { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
rlcBlockCount = DataBitConverter.ToByteBigEndian( frame.Data, cursor);
}
}

}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeNeighbourCellParams2Struct
{
public byte messageEscape { get; internal set; }

public IeNeighbourCellParams2Struct_Type00 Optionaltype00 { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
messageEscape = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2);

if ( messageEscape == 0x000 )
{
IeNeighbourCellParams2Struct_Type00 aIeNeighbourCellParams2Struct_Type00 = new IeNeighbourCellParams2Struct_Type00( );
aIeNeighbourCellParams2Struct_Type00.Decode( frame, cursor, context );
Optionaltype00 = aIeNeighbourCellParams2Struct_Type00;
}
}
}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeUplinkTbfAssignmentStruct_11_2_37
{
public IePfi Optionalpfi { get; internal set; }

public byte TfiAssignment { get; internal set; }

public TagCHA_CODING OptionalCHA_CODING { get; internal set; }

public IeEGPRSChannelCodingCommand OptionalegprsChannelCodingCommand { get; internal set; }

public IeEgprsWindowSize OptionaluplinkEgprsWindowSize { get; internal set; }

public byte USF_GRANULARITY { get; internal set; }

public IeAssignedTimeslots assignedTimeslots { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context, byte nrTimeslots)
{
if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 1 ) )
{
IePfi aIePfi = new IePfi( );
aIePfi.Decode( frame, cursor, context );
Optionalpfi = aIePfi;
}
TfiAssignment = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 5);

if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 1 ) )
{
TagCHA_CODING aTagCHA_CODING = new TagCHA_CODING( );
aTagCHA_CODING.Decode( frame, cursor, context );
OptionalCHA_CODING = aTagCHA_CODING;
}
if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 1 ) )
{
IeEGPRSChannelCodingCommand aIeEGPRSChannelCodingCommand = new IeEGPRSChannelCodingCommand( );
aIeEGPRSChannelCodingCommand.Decode( frame, cursor, context );
OptionalegprsChannelCodingCommand = aIeEGPRSChannelCodingCommand;
}
if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 1 ) )
{
IeEgprsWindowSize aIeEgprsWindowSize = new IeEgprsWindowSize( );
aIeEgprsWindowSize.Decode( frame, cursor, context );
OptionaluplinkEgprsWindowSize = aIeEgprsWindowSize;
}
USF_GRANULARITY = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
{
IeAssignedTimeslots aIeAssignedTimeslots = new IeAssignedTimeslots( );
aIeAssignedTimeslots.Decode( frame, cursor, context, nrTimeslots );
assignedTimeslots = aIeAssignedTimeslots;
}
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagCHA_CODING
{
public byte CHANNEL_CODING_COMMAND { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
CHANNEL_CODING_COMMAND = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2);
}
}

}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeInterferenceLevelArray_4bit
{
private ReadOnlyCollection<InterferenceMeasurementsElement> m_interferenceMeasurements;
public System.Collections.ObjectModel.ReadOnlyCollection<InterferenceMeasurementsElement> InterferenceMeasurements
{
get
{
if ( m_interferenceMeasurements == null )      // list is always allocated
{
m_interferenceMeasurements = new ReadOnlyCollection<InterferenceMeasurementsElement>( new List<InterferenceMeasurementsElement>( ) );      // default empty list
}
return m_interferenceMeasurements;
}
internal set{m_interferenceMeasurements = value;}
}


public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
List<InterferenceMeasurementsElement> li100 = new List<InterferenceMeasurementsElement>(8);
for ( int i = 0; i < 8; ++i)
{
InterferenceMeasurementsElement aInterferenceMeasurementsElement = new InterferenceMeasurementsElement( );
aInterferenceMeasurementsElement.Decode( frame, cursor, context );
li100.Add( aInterferenceMeasurementsElement );
}
InterferenceMeasurements = new ReadOnlyCollection<InterferenceMeasurementsElement>(li100);
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class InterferenceMeasurementsElement
{
public byte timeslotMeasured { get; internal set; }

public TagILEVEL OptionalILEVEL { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
timeslotMeasured = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);

if ( timeslotMeasured == 1 )
{
TagILEVEL aTagILEVEL = new TagILEVEL( );
aTagILEVEL.Decode( frame, cursor, context );
OptionalILEVEL = aTagILEVEL;
}
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagILEVEL
{
public byte I_LEVEL { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
I_LEVEL = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4);
}
}

}

}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeNetworkResponseTimesStruct_11_2_5b
{
public TagSDCCH OptionalSDCCH { get; internal set; }

public TagDBPSCH OptionalDBPSCH { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 0 ) )
{
TagSDCCH aTagSDCCH = new TagSDCCH( );
aTagSDCCH.Decode( frame, cursor, context );
OptionalSDCCH = aTagSDCCH;
}
else{
TagDBPSCH aTagDBPSCH = new TagDBPSCH( );
aTagDBPSCH.Decode( frame, cursor, context );
OptionalDBPSCH = aTagDBPSCH;
}
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagSDCCH
{
public byte TRMIN_SDCCH { get; internal set; }

public byte TRESP_SDCCH { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
TRMIN_SDCCH = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);

TRESP_SDCCH = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);
}
}
[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class TagDBPSCH
{
public byte TRMIN_SACCH { get; internal set; }

public byte TRESP_SACCH { get; internal set; }

public IeResponseTimeStruct_11_2_5b OptionalresponseTime_FACCH_F { get; internal set; }

public IeResponseTimeStruct_11_2_5b OptionalresponseTime_FACCH_H { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
TRMIN_SACCH = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);

TRESP_SACCH = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1);

if ( ( DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 1) == 0 ) )
{
IeResponseTimeStruct_11_2_5b aIeResponseTimeStruct_11_2_5b = new IeResponseTimeStruct_11_2_5b( );
aIeResponseTimeStruct_11_2_5b.Decode( frame, cursor, context );
OptionalresponseTime_FACCH_F = aIeResponseTimeStruct_11_2_5b;
}
else{
IeResponseTimeStruct_11_2_5b aIeResponseTimeStruct_11_2_5b = new IeResponseTimeStruct_11_2_5b( );
aIeResponseTimeStruct_11_2_5b.Decode( frame, cursor, context );
OptionalresponseTime_FACCH_H = aIeResponseTimeStruct_11_2_5b;
}
}
}

}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeCompactNeighborCellParams2Struct
{
public byte messageEscape { get; internal set; }

public IeCompactNeighborCellParams2Struct_Type00 Optionaltype00 { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
messageEscape = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 2);

if ( messageEscape == 0x000 )
{
IeCompactNeighborCellParams2Struct_Type00 aIeCompactNeighborCellParams2Struct_Type00 = new IeCompactNeighborCellParams2Struct_Type00( );
aIeCompactNeighborCellParams2Struct_Type00.Decode( frame, cursor, context );
Optionaltype00 = aIeCompactNeighborCellParams2Struct_Type00;
}
}
}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeTlli
{
public uint TLLI { get; internal set; }

public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
TLLI = DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 32);
}
}


[Serializable()]
[System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public class IeNeighbourCellParamsStruct
{
private ReadOnlyCollection<IeNeighbourCellParamsStruct_Item> m_freqArray;
public ushort START_FREQUENCY { get; internal set; }

public IeCellSelectionStruct_11_2_20 cellSelectionParams { get; internal set; }

public byte NR_OF_REMAINING_CELLS { get; internal set; }

public byte FREQ_DIFF_LENGTH { get; internal set; }
public System.Collections.ObjectModel.ReadOnlyCollection<IeNeighbourCellParamsStruct_Item> freqArray
{
get
{
if ( m_freqArray == null )      // list is always allocated
{
m_freqArray = new ReadOnlyCollection<IeNeighbourCellParamsStruct_Item>( new List<IeNeighbourCellParamsStruct_Item>( ) );      // default empty list
}
return m_freqArray;
}
internal set{m_freqArray = value;}
}


public void Decode( DataFrame frame, Cursor cursor, DecoderContext context )
{
START_FREQUENCY = (ushort) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 10);
{
IeCellSelectionStruct_11_2_20 aIeCellSelectionStruct_11_2_20 = new IeCellSelectionStruct_11_2_20( );
aIeCellSelectionStruct_11_2_20.Decode( frame, cursor, context );
cellSelectionParams = aIeCellSelectionStruct_11_2_20;
}
NR_OF_REMAINING_CELLS = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 4);

FREQ_DIFF_LENGTH = (byte) DataBitConverter.ToUInt32BigEndian( frame.Data, cursor, 3);
List<IeNeighbourCellParamsStruct_Item> li24 = new List<IeNeighbourCellParamsStruct_Item>(NR_OF_REMAINING_CELLS <= 16 ? NR_OF_REMAINING_CELLS : 16);
for ( int i = 0; i < 16 && i < NR_OF_REMAINING_CELLS; ++i)
{
IeNeighbourCellParamsStruct_Item aIeNeighbourCellParamsStruct_Item = new IeNeighbourCellParamsStruct_Item( );
aIeNeighbourCellParamsStruct_Item.Decode( frame, cursor, context, FREQ_DIFF_LENGTH );
li24.Add( aIeNeighbourCellParamsStruct_Item );
}
freqArray = new ReadOnlyCollection<IeNeighbourCellParamsStruct_Item>(li24);
}
}
}
