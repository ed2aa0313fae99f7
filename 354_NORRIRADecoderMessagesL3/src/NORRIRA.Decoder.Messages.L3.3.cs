using System;
using System.CodeDom.Compiler;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Text;

namespace NORRIRA.Decoder.Messages.L3
{
	#region IeDownlinkTimeslotsCodes_r7

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDownlinkTimeslotsCodes_r7
{
	#region Public Properties
	public IeIndividualTimeslotInfo_r7 firstIndividualTimeslotInfo { get; internal set; }
    public IeDL_TS_ChannelisationCodesShort dl_TS_ChannelisationCodesShort { get; internal set; }
	public byte _choice_2 { get; internal set; }
	public TagnoMore OptionalnoMore { get; internal set; }
	public TagadditionalTimeslots OptionaladditionalTimeslots { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    { IeIndividualTimeslotInfo_r7 temp = new IeIndividualTimeslotInfo_r7(); temp.Decode(frame, cursor, context); firstIndividualTimeslotInfo = temp; }
    { IeDL_TS_ChannelisationCodesShort temp = new IeDL_TS_ChannelisationCodesShort(); temp.Decode(frame, cursor, context); dl_TS_ChannelisationCodesShort = temp; }
	_choice_2 = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
	switch (_choice_2)
	{
		case 0:
			{ TagnoMore temp = new TagnoMore(); temp.Decode(frame, cursor, context); OptionalnoMore = temp; }
			break;
		case 1:
			{ TagadditionalTimeslots temp = new TagadditionalTimeslots(); temp.Decode(frame, cursor, context); OptionaladditionalTimeslots = temp; }
			break;
	}
}
	#endregion
	#region Constructors
    public IeDownlinkTimeslotsCodes_r7()
    {
    }
	#endregion
	#region Sub Classes
		#region TagnoMore
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagnoMore
{
	#region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
}
	#endregion
}
		#endregion
		#region TagadditionalTimeslots
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagadditionalTimeslots
{
	#region Public Properties
	public byte _choice_4 { get; internal set; }
	public Byte? Optionalconsecutive { get; internal set; }
	public TagtimeslotList OptionaltimeslotList { get; internal set; }
	#endregion

	#region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	_choice_4 = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
	switch (_choice_4)
	{
		case 0:
			Optionalconsecutive = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
			break;
		case 1:
			{ TagtimeslotList temp = new TagtimeslotList(); temp.Decode(frame, cursor, context); OptionaltimeslotList = temp; }
			break;
	}
}
	#endregion
	#region Constructors
    public TagadditionalTimeslots()
    {
    }
	#endregion
	#region Sub Classes
			#region TagtimeslotList
[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class TagtimeslotList
{
	#region Public Properties
	public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeDownlinkAdditionalTimeslots_r7> m__sequence_1;

     public ReadOnlyCollection<IeDownlinkAdditionalTimeslots_r7> _sequence_1
     {
        get
        {
            if( m__sequence_1 == null )
            {
                m__sequence_1 = new ReadOnlyCollection<IeDownlinkAdditionalTimeslots_r7>(new List<IeDownlinkAdditionalTimeslots_r7>());
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
     }
	#endregion

	#region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	_sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4)) + 1);
	List<IeDownlinkAdditionalTimeslots_r7> tempList_1 = new  List<IeDownlinkAdditionalTimeslots_r7>(_sequence_1_size > 13 ? 13 : _sequence_1_size);
	for(int index_1 =0; index_1 < 13 && index_1 < _sequence_1_size; index_1++)
		{
		IeDownlinkAdditionalTimeslots_r7 temp = new IeDownlinkAdditionalTimeslots_r7();
		temp.Decode(frame, cursor, context);
		tempList_1.Add(temp);
		}
	_sequence_1 = new ReadOnlyCollection<IeDownlinkAdditionalTimeslots_r7>(tempList_1);
}
	#endregion
	#region Constructors
    public TagtimeslotList()
    {
    }
	#endregion
}
			#endregion
		#endregion
}
		#endregion
	#endregion
}
#endregion
#region IeGANSS_SAT_Info_Almanac_KpList

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGANSS_SAT_Info_Almanac_KpList
{
	#region Public Properties
	public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_Kp> m__sequence_1;

     public ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_Kp> _sequence_1
     {
        get
        {
            if( m__sequence_1 == null )
            {
                m__sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_Kp>(new List<IeGANSS_SAT_Info_Almanac_Kp>());
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
     }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	_sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
	List<IeGANSS_SAT_Info_Almanac_Kp> tempList_1 = new  List<IeGANSS_SAT_Info_Almanac_Kp>(_sequence_1_size > 64 ? 64 : _sequence_1_size);
	for(int index_1 =0; index_1 < 64 && index_1 < _sequence_1_size; index_1++)
		{
		IeGANSS_SAT_Info_Almanac_Kp temp = new IeGANSS_SAT_Info_Almanac_Kp();
		temp.Decode(frame, cursor, context);
		tempList_1.Add(temp);
		}
	_sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_Kp>(tempList_1);
}
	#endregion
};
#endregion
#region IeNidentifyAbort

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeNidentifyAbort
{
	#region Public Properties
	public byte NidentifyAbort { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	NidentifyAbort = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) + 1);
}
	#endregion
};
#endregion
#region IeDL_AM_RLC_Mode_r5

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeDL_AM_RLC_Mode_r5
{
	#region Public Properties
    public IeOctetModeRLC_SizeInfoType1 dl_RLC_PDU_size { get; internal set; }
	public byte inSequenceDelivery { get; internal set; }
	public ReceivingWindowSize receivingWindowSize { get; internal set; }
    public IeDL_RLC_StatusInfo dl_RLC_StatusInfo { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
    { IeOctetModeRLC_SizeInfoType1 temp = new IeOctetModeRLC_SizeInfoType1(); temp.Decode(frame, cursor, context); dl_RLC_PDU_size = temp; }
	inSequenceDelivery = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1)));
	receivingWindowSize = (ReceivingWindowSize)( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
    { IeDL_RLC_StatusInfo temp = new IeDL_RLC_StatusInfo(); temp.Decode(frame, cursor, context); dl_RLC_StatusInfo = temp; }
}
	#endregion
	#region Constructors
    public IeDL_AM_RLC_Mode_r5()
    {
    }
	#endregion
};
#endregion
#region IeHysteresisInterFreq

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHysteresisInterFreq
{
	#region Public Properties
	public byte HysteresisInterFreq { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	HysteresisInterFreq = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)));
}
	#endregion
};
#endregion
#region IeHCS_NeighbouringCellInformation_ECN0

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeHCS_NeighbouringCellInformation_ECN0
{
	#region Public Properties
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
    public IeHCS_PRIO Optionalhcs_PRIO { get; internal set; }
    public IeQ_HCS Optionalq_HCS { get; internal set; }
    public IeHCS_CellReselectInformation_ECN0 hcs_CellReselectInformation { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	{
    IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
	temp.Decode(frame, cursor, context, 2);
	BitmapOfOptionalFlags = temp;
    }if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))    {    //Optionalhcs_PRIO
        { IeHCS_PRIO temp = new IeHCS_PRIO(); temp.Decode(frame, cursor, context); Optionalhcs_PRIO = temp; }
    }

    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))    {    //Optionalq_HCS
        { IeQ_HCS temp = new IeQ_HCS(); temp.Decode(frame, cursor, context); Optionalq_HCS = temp; }
    }

    { IeHCS_CellReselectInformation_ECN0 temp = new IeHCS_CellReselectInformation_ECN0(); temp.Decode(frame, cursor, context); hcs_CellReselectInformation = temp; }
}
	#endregion
};
#endregion
#region IeEvent1b_OnSecUlFreq_r9

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent1b_OnSecUlFreq_r9
{
	#region Public Properties
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public TriggeringCondition1 triggeringCondition { get; internal set; }
    public IeReportingRange reportingRange { get; internal set; }
	public IeForbiddenAffectCellListOnSecULFreq OptionalforbiddenAffectCellListOnSecULFreq { get; internal set; }
    public IeW w { get; internal set; }
	public IePeriodicReportingInfo_1b OptionalperiodicReportingInfo_1b { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	{
    IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
	temp.Decode(frame, cursor, context, 2);
	BitmapOfOptionalFlags = temp;
    }triggeringCondition = (TriggeringCondition1)( DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
    { IeReportingRange temp = new IeReportingRange(); temp.Decode(frame, cursor, context); reportingRange = temp; }
	if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))    {    //OptionalforbiddenAffectCellListOnSecULFreq
        { IeForbiddenAffectCellListOnSecULFreq temp = new IeForbiddenAffectCellListOnSecULFreq(); temp.Decode(frame, cursor, context); OptionalforbiddenAffectCellListOnSecULFreq = temp; }
    }

    { IeW temp = new IeW(); temp.Decode(frame, cursor, context); w = temp; }
    if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))    {    //OptionalperiodicReportingInfo_1b
        { IePeriodicReportingInfo_1b temp = new IePeriodicReportingInfo_1b(); temp.Decode(frame, cursor, context); OptionalperiodicReportingInfo_1b = temp; }
    }

}
	#endregion
};
#endregion
#region IeIODE

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeIODE
{
	#region Public Properties
	public byte IODE { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	IODE = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
}
	#endregion
};
#endregion
#region IeCommonDynamicTF_InfoList

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCommonDynamicTF_InfoList
{
	#region Public Properties
	public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeCommonDynamicTF_Info> m__sequence_1;

     public ReadOnlyCollection<IeCommonDynamicTF_Info> _sequence_1
     {
        get
        {
            if( m__sequence_1 == null )
            {
                m__sequence_1 = new ReadOnlyCollection<IeCommonDynamicTF_Info>(new List<IeCommonDynamicTF_Info>());
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
     }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	_sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5)) + 1);
	List<IeCommonDynamicTF_Info> tempList_1 = new  List<IeCommonDynamicTF_Info>(_sequence_1_size > 32 ? 32 : _sequence_1_size);
	for(int index_1 =0; index_1 < 32 && index_1 < _sequence_1_size; index_1++)
		{
		IeCommonDynamicTF_Info temp = new IeCommonDynamicTF_Info();
		temp.Decode(frame, cursor, context);
		tempList_1.Add(temp);
		}
	_sequence_1 = new ReadOnlyCollection<IeCommonDynamicTF_Info>(tempList_1);
}
	#endregion
};
#endregion
#region IeRadioFrequencyBandEUTRA

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRadioFrequencyBandEUTRA
{
	#region Public Properties
	public byte RadioFrequencyBandEUTRA { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	RadioFrequencyBandEUTRA = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
}
	#endregion
};
#endregion
#region IeEvent1a_r4

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent1a_r4
{
	#region Public Properties
	public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public TriggeringCondition2 triggeringCondition { get; internal set; }
    public IeReportingRange reportingRange { get; internal set; }
	public IeForbiddenAffectCellList_r4 OptionalforbiddenAffectCellList { get; internal set; }
    public IeW w { get; internal set; }
	public ReportDeactivationThreshold reportDeactivationThreshold { get; internal set; }
	public ReportingAmount reportingAmount { get; internal set; }
	public ReportingInterval reportingInterval { get; internal set; }
	#endregion

	#region Public Methods
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		{
			IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
			temp.Decode(frame, cursor, context, 1);
			BitmapOfOptionalFlags = temp;
		}
		triggeringCondition = (TriggeringCondition2)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		{ IeReportingRange temp = new IeReportingRange(); temp.Decode(frame, cursor, context); reportingRange = temp; }
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{    //OptionalforbiddenAffectCellList
			{ IeForbiddenAffectCellList_r4 temp = new IeForbiddenAffectCellList_r4(); temp.Decode(frame, cursor, context); OptionalforbiddenAffectCellList = temp; }
		}

		{ IeW temp = new IeW(); temp.Decode(frame, cursor, context); w = temp; }
		reportDeactivationThreshold = (ReportDeactivationThreshold)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		reportingAmount = (ReportingAmount)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
		reportingInterval = (ReportingInterval)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3));
	}
	#endregion
};
#endregion
#region IeRadioFrequencyBandEUTRAExt

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeRadioFrequencyBandEUTRAExt
{
	#region Public Properties
	public ushort RadioFrequencyBandEUTRAExt { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	RadioFrequencyBandEUTRAExt = (ushort)(DataBitConverter.ToByteBigEndian(frame.Data, cursor) + 65);
}
	#endregion
};
#endregion
#region IeMaxAllowedUL_TX_Power

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeMaxAllowedUL_TX_Power
{
	#region Public Properties
	public sbyte MaxAllowedUL_TX_Power { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	MaxAllowedUL_TX_Power = (sbyte)(((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) - 50);
}
	#endregion
};
#endregion
#region IeGANSS_SAT_Info_Almanac_NAVkpList

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeGANSS_SAT_Info_Almanac_NAVkpList
{
	#region Public Properties
	public byte _sequence_1_size { get; internal set; }
   private ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_NAVkp> m__sequence_1;

     public ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_NAVkp> _sequence_1
     {
        get
        {
            if( m__sequence_1 == null )
            {
                m__sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_NAVkp>(new List<IeGANSS_SAT_Info_Almanac_NAVkp>());
            }
            return m__sequence_1;
        }
        internal set
        {
            m__sequence_1 = value;
        }
     }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	_sequence_1_size = (byte)((DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6)) + 1);
	List<IeGANSS_SAT_Info_Almanac_NAVkp> tempList_1 = new  List<IeGANSS_SAT_Info_Almanac_NAVkp>(_sequence_1_size > 64 ? 64 : _sequence_1_size);
	for(int index_1 =0; index_1 < 64 && index_1 < _sequence_1_size; index_1++)
		{
		IeGANSS_SAT_Info_Almanac_NAVkp temp = new IeGANSS_SAT_Info_Almanac_NAVkp();
		temp.Decode(frame, cursor, context);
		tempList_1.Add(temp);
		}
	_sequence_1 = new ReadOnlyCollection<IeGANSS_SAT_Info_Almanac_NAVkp>(tempList_1);
}
	#endregion
};
#endregion
#region IeQ_OffsetS_N

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeQ_OffsetS_N
{
	#region Public Properties
	public sbyte Q_OffsetS_N { get; internal set; }
	#endregion

    #region Public Methods
public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
{
	Q_OffsetS_N = (sbyte)(((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7)) - 50);
}
	#endregion
};
#endregion
#region IeCommonTimeslotInfo

[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeCommonTimeslotInfo
{
	#region Public Properties
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }
	public SecondInterleavingMode secondInterleavingMode { get; internal set; }
	public TFCI_Coding? Optionaltfci_Coding { get; internal set; }
	public PuncturingLimit puncturingLimit { get; internal set; }
	public IeRepetitionPeriodAndLength OptionalrepetitionPeriodAndLength { get; internal set; }
	#endregion

    #region Public Methods
	public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
	{
		{
			IeAsn1OptionalBitmap temp = new IeAsn1OptionalBitmap();
			temp.Decode(frame, cursor, context, 2);
			BitmapOfOptionalFlags = temp;
		}
		secondInterleavingMode = (SecondInterleavingMode)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
		{    //Optionaltfci_Coding
			Optionaltfci_Coding = (TFCI_Coding)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2));
		}

		puncturingLimit = (PuncturingLimit)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4));
		if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
		{    //OptionalrepetitionPeriodAndLength
			{ IeRepetitionPeriodAndLength temp = new IeRepetitionPeriodAndLength(); temp.Decode(frame, cursor, context); OptionalrepetitionPeriodAndLength = temp; }
		}

	}
	#endregion
};
#endregion
}
