namespace NORRIRA.Decoder.Messages.L3
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.CodeDom.Compiler;
    using ASN1 = NORRIRA.Decoder.Messages.SharedUtility;

    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeEvent1a_OnSecUlFreq_r9
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public TriggeringCondition2 triggeringCondition { get; internal set; }

        public IeReportingRange reportingRange { get; internal set; }

        public IeForbiddenAffectCellListOnSecULFreq OptionalforbiddenAffectCellListOnSecULFreq { get; internal set; }

        public IeW w { get; internal set; }

        public ReportDeactivationThreshold reportDeactivationThreshold { get; internal set; }

        public ReportingAmount reportingAmount { get; internal set; }

        public ReportingInterval reportingInterval { get; internal set; }

        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlags__temp=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlags__temp.Decode(frame,cursor,context,1);
BitmapOfOptionalFlags=__BitmapOfOptionalFlags__temp;
                        
                        int __triggeringCondition__temp=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
triggeringCondition=(TriggeringCondition2)__triggeringCondition__temp;
                       
                        
                        
                        IeReportingRange __reportingRange__temp=new IeReportingRange();
__reportingRange__temp.Decode(frame,cursor,context);
reportingRange=__reportingRange__temp;
                        
                        
                        
                        IeForbiddenAffectCellListOnSecULFreq __OptionalforbiddenAffectCellListOnSecULFreq__temp;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
__OptionalforbiddenAffectCellListOnSecULFreq__temp=new IeForbiddenAffectCellListOnSecULFreq();
__OptionalforbiddenAffectCellListOnSecULFreq__temp.Decode(frame,cursor,context);
OptionalforbiddenAffectCellListOnSecULFreq=__OptionalforbiddenAffectCellListOnSecULFreq__temp;
}
                        
                        IeW __w__temp=new IeW();
__w__temp.Decode(frame,cursor,context);
w=__w__temp;
                        
                        
                        
                        int __reportDeactivationThreshold__temp=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
reportDeactivationThreshold=(ReportDeactivationThreshold)__reportDeactivationThreshold__temp;
                       
                        
                        
                        int __reportingAmount__temp=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
reportingAmount=(ReportingAmount)__reportingAmount__temp;
                       
                        
                        
                        int __reportingInterval__temp=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
reportingInterval=(ReportingInterval)__reportingInterval__temp;
                       
                        
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeIntraFreqEvent_LCR_r4
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class PresentNumber { public const byte E1a = 0, E1b = 1, E1c = 2, E1d = 3, E1e = 4, E1f = 5, E1g = 6, E1h = 7, E1i = 8; }
        public byte _choice_2 { get; internal set; }
        public IeEvent1a_LCR_r4 Optionale1a { get; internal set; }
        
        public IeEvent1b_LCR_r4 Optionale1b { get; internal set; }
        
        public IeEvent1c Optionale1c { get; internal set; }
        
        public IeIntraFreqEvent_LCR_r4.Tage1d Optionale1d { get; internal set; }

        
        
        public IeEvent1e Optionale1e { get; internal set; }
        
        public IeEvent1f Optionale1f { get; internal set; }
        
        public IeIntraFreqEvent_LCR_r4.Tage1g Optionale1g { get; internal set; }

        
        
        public IeThresholdUsedFrequency Optionale1h { get; internal set; }
        
        public IeThresholdUsedFrequency Optionale1i { get; internal set; }
        

        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        byte __choice_2__temp=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
_choice_2=__choice_2__temp;
                        
                        
                        switch (_choice_2)
                        {
                            case 0:
                                
                                IeEvent1a_LCR_r4 __Optionale1a__temp=new IeEvent1a_LCR_r4();
__Optionale1a__temp.Decode(frame,cursor,context);
Optionale1a=__Optionale1a__temp;
                        
                                
                                
                                break;
                                
                            case 1:
                                
                                IeEvent1b_LCR_r4 __Optionale1b__temp=new IeEvent1b_LCR_r4();
__Optionale1b__temp.Decode(frame,cursor,context);
Optionale1b=__Optionale1b__temp;
                        
                                
                                
                                break;
                                
                            case 2:
                                
                                IeEvent1c __Optionale1c__temp=new IeEvent1c();
__Optionale1c__temp.Decode(frame,cursor,context);
Optionale1c=__Optionale1c__temp;
                        
                                
                                
                                break;
                                
                            case 3:
                                
                                IeIntraFreqEvent_LCR_r4.Tage1d __Optionale1d__temp=new IeIntraFreqEvent_LCR_r4.Tage1d();
__Optionale1d__temp.Decode(frame,cursor,context);
Optionale1d=__Optionale1d__temp;
                        
                                
                                
                                break;
                                
                            case 4:
                                
                                IeEvent1e __Optionale1e__temp=new IeEvent1e();
__Optionale1e__temp.Decode(frame,cursor,context);
Optionale1e=__Optionale1e__temp;
                        
                                
                                
                                break;
                                
                            case 5:
                                
                                IeEvent1f __Optionale1f__temp=new IeEvent1f();
__Optionale1f__temp.Decode(frame,cursor,context);
Optionale1f=__Optionale1f__temp;
                        
                                
                                
                                break;
                                
                            case 6:
                                
                                IeIntraFreqEvent_LCR_r4.Tage1g __Optionale1g__temp=new IeIntraFreqEvent_LCR_r4.Tage1g();
__Optionale1g__temp.Decode(frame,cursor,context);
Optionale1g=__Optionale1g__temp;
                        
                                
                                
                                break;
                                
                            case 7:
                                
                                IeThresholdUsedFrequency __Optionale1h__temp=new IeThresholdUsedFrequency();
__Optionale1h__temp.Decode(frame,cursor,context);
Optionale1h=__Optionale1h__temp;
                        
                                
                                
                                break;
                                
                            case 8:
                                
                                IeThresholdUsedFrequency __Optionale1i__temp=new IeThresholdUsedFrequency();
__Optionale1i__temp.Decode(frame,cursor,context);
Optionale1i=__Optionale1i__temp;
                        
                                
                                break;
                        }
                        
                        
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage1d
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
        }}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tage1g
        {
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
        }}
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCellSelectReselectInfoMC_RSCP
    {
        // Names of the values of _choice_2 (ASN.1 order) that 155's text formatter compares it with.
        public static class PresentNumber { public const byte Fdd = 0, Tdd = 1, Gsm = 2; }
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeQ_OffsetS_N Optionalq_OffsetS_N { get; internal set; }

        public IeMaxAllowedUL_TX_Power OptionalmaxAllowedUL_TX_Power { get; internal set; }

        public IeHCS_NeighbouringCellInformation_RSCP Optionalhcs_NeighbouringCellInformation_RSCP { get; internal set; }

        public byte _choice_2 { get; internal set; }
        public IeCellSelectReselectInfoMC_RSCP.Tagfdd Optionalfdd { get; internal set; }

        
        
        public IeCellSelectReselectInfoMC_RSCP.Tagtdd Optionaltdd { get; internal set; }
        
        public IeCellSelectReselectInfoMC_RSCP.Taggsm Optionalgsm { get; internal set; }
        

        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlags__temp=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlags__temp.Decode(frame,cursor,context,3);
BitmapOfOptionalFlags=__BitmapOfOptionalFlags__temp;
                        
                        
                        
                        IeQ_OffsetS_N __Optionalq_OffsetS_N__temp;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
__Optionalq_OffsetS_N__temp=new IeQ_OffsetS_N();
__Optionalq_OffsetS_N__temp.Decode(frame,cursor,context);
Optionalq_OffsetS_N=__Optionalq_OffsetS_N__temp;
}
                        
                        
                        
                        IeMaxAllowedUL_TX_Power __OptionalmaxAllowedUL_TX_Power__temp;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
__OptionalmaxAllowedUL_TX_Power__temp=new IeMaxAllowedUL_TX_Power();
__OptionalmaxAllowedUL_TX_Power__temp.Decode(frame,cursor,context);
OptionalmaxAllowedUL_TX_Power=__OptionalmaxAllowedUL_TX_Power__temp;
}
                        
                        
                        
                        IeHCS_NeighbouringCellInformation_RSCP __Optionalhcs_NeighbouringCellInformation_RSCP__temp;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(2))
{
__Optionalhcs_NeighbouringCellInformation_RSCP__temp=new IeHCS_NeighbouringCellInformation_RSCP();
__Optionalhcs_NeighbouringCellInformation_RSCP__temp.Decode(frame,cursor,context);
Optionalhcs_NeighbouringCellInformation_RSCP=__Optionalhcs_NeighbouringCellInformation_RSCP__temp;
}
                        
                        
                        
                        byte __choice_2__temp=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
_choice_2=__choice_2__temp;
                        
                        
                        switch (_choice_2)
                        {
                            case 0:
                                
                                IeCellSelectReselectInfoMC_RSCP.Tagfdd __Optionalfdd__temp=new IeCellSelectReselectInfoMC_RSCP.Tagfdd();
__Optionalfdd__temp.Decode(frame,cursor,context);
Optionalfdd=__Optionalfdd__temp;
                        
                                
                                
                                break;
                                
                            case 1:
                                
                                IeCellSelectReselectInfoMC_RSCP.Tagtdd __Optionaltdd__temp=new IeCellSelectReselectInfoMC_RSCP.Tagtdd();
__Optionaltdd__temp.Decode(frame,cursor,context);
Optionaltdd=__Optionaltdd__temp;
                        
                                
                                
                                break;
                                
                            case 2:
                                
                                IeCellSelectReselectInfoMC_RSCP.Taggsm __Optionalgsm__temp=new IeCellSelectReselectInfoMC_RSCP.Taggsm();
__Optionalgsm__temp.Decode(frame,cursor,context);
Optionalgsm=__Optionalgsm__temp;
                        
                                
                                break;
                        }
                        
                        
        }
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagfdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsfdd { get; internal set; }

            public IeQ_QualMin Optionalq_QualMin { get; internal set; }

            
            
            
            public IeQ_RxlevMin Optionalq_RxlevMin { get; internal set; }
            

            
                        
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlagsfdd__temp=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlagsfdd__temp.Decode(frame,cursor,context,2);
BitmapOfOptionalFlagsfdd=__BitmapOfOptionalFlagsfdd__temp;
                        
                        
                        
                        IeQ_QualMin __Optionalq_QualMin__temp;
if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(0))
{
__Optionalq_QualMin__temp=new IeQ_QualMin();
__Optionalq_QualMin__temp.Decode(frame,cursor,context);
Optionalq_QualMin=__Optionalq_QualMin__temp;
}
                        
                        
                        
                        IeQ_RxlevMin __Optionalq_RxlevMin__temp;
if(BitmapOfOptionalFlagsfdd.BitFlagIsValidAndEnabled(1))
{
__Optionalq_RxlevMin__temp=new IeQ_RxlevMin();
__Optionalq_RxlevMin__temp.Decode(frame,cursor,context);
Optionalq_RxlevMin=__Optionalq_RxlevMin__temp;
}
                        
                        
        }}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Tagtdd
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagstdd { get; internal set; }

            public IeQ_RxlevMin Optionalq_RxlevMin { get; internal set; }

            
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlagstdd__temp=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlagstdd__temp.Decode(frame,cursor,context,1);
BitmapOfOptionalFlagstdd=__BitmapOfOptionalFlagstdd__temp;
                        
                        
                        
                        IeQ_RxlevMin __Optionalq_RxlevMin__temp;
if(BitmapOfOptionalFlagstdd.BitFlagIsValidAndEnabled(0))
{
__Optionalq_RxlevMin__temp=new IeQ_RxlevMin();
__Optionalq_RxlevMin__temp.Decode(frame,cursor,context);
Optionalq_RxlevMin=__Optionalq_RxlevMin__temp;
}
                        
                        
        }}
        [Serializable]
        [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
        public class Taggsm
        {
            public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlagsgsm { get; internal set; }

            public IeQ_RxlevMin Optionalq_RxlevMin { get; internal set; }

            
            
            
            public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlagsgsm__temp=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlagsgsm__temp.Decode(frame,cursor,context,1);
BitmapOfOptionalFlagsgsm=__BitmapOfOptionalFlagsgsm__temp;
                        
                        
                        
                        IeQ_RxlevMin __Optionalq_RxlevMin__temp;
if(BitmapOfOptionalFlagsgsm.BitFlagIsValidAndEnabled(0))
{
__Optionalq_RxlevMin__temp=new IeQ_RxlevMin();
__Optionalq_RxlevMin__temp.Decode(frame,cursor,context);
Optionalq_RxlevMin=__Optionalq_RxlevMin__temp;
}
                        
                        
                        
        }}
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeUL_TS_ChannelisationCodeList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection< UL_TS_ChannelisationCode> m__sequence_1;
        public byte _sequence_1_size { get; internal set;}

            
        public System.Collections.ObjectModel.ReadOnlyCollection< UL_TS_ChannelisationCode> _sequence_1{
            get
            {



                if (m__sequence_1 == null)
    {
        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<UL_TS_ChannelisationCode>(new List<UL_TS_ChannelisationCode>());
    }
    return m__sequence_1;


            }

            internal set
            {
                m__sequence_1 = value;

            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        _sequence_1_size=(byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1) + 1);
                        int __raiseSize=0;
if((long)_sequence_1_size>2){__raiseSize=2;}
else{ __raiseSize=_sequence_1_size;}
System.Collections.Generic.List<UL_TS_ChannelisationCode> __tmpList=new System.Collections.Generic.List<UL_TS_ChannelisationCode>(__raiseSize);
for(int i=0;i<2 && i<_sequence_1_size;i++)
{
int __sequence1elem=(int)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
__tmpList.Add((UL_TS_ChannelisationCode)__sequence1elem);
}
                        
_sequence_1=new System.Collections.ObjectModel.ReadOnlyCollection<UL_TS_ChannelisationCode>(__tmpList);
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGanss_Sat_Info_NavList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection< IeGanss_Sat_Info_Nav> m__sequence_1;
        public byte _sequence_1_size { get; internal set;}

            
        public System.Collections.ObjectModel.ReadOnlyCollection< IeGanss_Sat_Info_Nav> _sequence_1{
            get
            {



                if (m__sequence_1 == null)
    {
        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGanss_Sat_Info_Nav>(new List<IeGanss_Sat_Info_Nav>());
    }
    return m__sequence_1;


            }

            internal set
            {
                m__sequence_1 = value;

            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        _sequence_1_size=(byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
                        int __raiseSize=0;
if((long)_sequence_1_size>64){__raiseSize=64;}
else{ __raiseSize=_sequence_1_size;}
System.Collections.Generic.List<IeGanss_Sat_Info_Nav> __tmpList=new System.Collections.Generic.List<IeGanss_Sat_Info_Nav>(__raiseSize);
for(int i=0;i<64 && i<_sequence_1_size;i++)
{
IeGanss_Sat_Info_Nav __sequence1elem=new IeGanss_Sat_Info_Nav();
__sequence1elem.Decode(frame,cursor,context);
__tmpList.Add(__sequence1elem);
}
                        
_sequence_1=new System.Collections.ObjectModel.ReadOnlyCollection<IeGanss_Sat_Info_Nav>(__tmpList);
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeALM_GlonassAlmanacSet
    {
        public IeGANSS_SAT_Info_Almanac_GLOkpList sat_info_GLOkpList { get; internal set; }

        
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        IeGANSS_SAT_Info_Almanac_GLOkpList __sat_info_GLOkpList__temp=new IeGANSS_SAT_Info_Almanac_GLOkpList();
__sat_info_GLOkpList__temp.Decode(frame,cursor,context);
sat_info_GLOkpList=__sat_info_GLOkpList__temp;
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeMIMO4x4_PilotConfiguration
    {
        public NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap BitmapOfOptionalFlags { get; internal set; }

        public IeMIMO_PilotConfiguration_r9 Optionalantenna2 { get; internal set; }

        
        
        public IeAntenna3And4 Optionalantenna3And4 { get; internal set; }
        

        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap __BitmapOfOptionalFlags__temp=new NORRIRA.Decoder.Messages.SharedUtility.IeAsn1OptionalBitmap();
__BitmapOfOptionalFlags__temp.Decode(frame,cursor,context,2);
BitmapOfOptionalFlags=__BitmapOfOptionalFlags__temp;
                        
                        
                        
                        IeMIMO_PilotConfiguration_r9 __Optionalantenna2__temp;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
{
__Optionalantenna2__temp=new IeMIMO_PilotConfiguration_r9();
__Optionalantenna2__temp.Decode(frame,cursor,context);
Optionalantenna2=__Optionalantenna2__temp;
}
                        
                        
                        
                        IeAntenna3And4 __Optionalantenna3And4__temp;
if(BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
{
__Optionalantenna3And4__temp=new IeAntenna3And4();
__Optionalantenna3And4__temp.Decode(frame,cursor,context);
Optionalantenna3And4=__Optionalantenna3And4__temp;
}
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeSatData
    {
        public IeSatID satID { get; internal set; }

        
        
        public IeIODE iode { get; internal set; }

        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        IeSatID __satID__temp=new IeSatID();
__satID__temp.Decode(frame,cursor,context);
satID=__satID__temp;
                        
                        
                        
                        IeIODE __iode__temp=new IeIODE();
__iode__temp.Decode(frame,cursor,context);
iode=__iode__temp;
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePRC
    {
        public short PRC { get; internal set;}
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        short __PRC__temp=(short)((ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 12)-2047);
PRC=__PRC__temp;
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeALM_MidiAlmanacSet
    {
        public byte t_oa { get; internal set;}

            
        
        public IeGANSS_SAT_Info_Almanac_MIDIkpList sat_info_MIDIkpList { get; internal set; }

        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        byte __t_oa__temp=NORRIRA.DataModel.DataBitConverter.ToByteBigEndian(frame.Data, cursor);
t_oa=__t_oa__temp;
                       
                        
                        
                        IeGANSS_SAT_Info_Almanac_MIDIkpList __sat_info_MIDIkpList__temp=new IeGANSS_SAT_Info_Almanac_MIDIkpList();
__sat_info_MIDIkpList__temp.Decode(frame,cursor,context);
sat_info_MIDIkpList=__sat_info_MIDIkpList__temp;
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeAvailableAP_SubchannelList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection< IeAP_Subchannel> m__sequence_1;
        public byte _sequence_1_size { get; internal set;}

            
        public System.Collections.ObjectModel.ReadOnlyCollection< IeAP_Subchannel> _sequence_1{
            get
            {



                if (m__sequence_1 == null)
    {
        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeAP_Subchannel>(new List<IeAP_Subchannel>());
    }
    return m__sequence_1;


            }

            internal set
            {
                m__sequence_1 = value;

            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        _sequence_1_size=(byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4) + 1);
                        int __raiseSize=0;
if((long)_sequence_1_size>12){__raiseSize=12;}
else{ __raiseSize=_sequence_1_size;}
System.Collections.Generic.List<IeAP_Subchannel> __tmpList=new System.Collections.Generic.List<IeAP_Subchannel>(__raiseSize);
for(int i=0;i<12 && i<_sequence_1_size;i++)
{
IeAP_Subchannel __sequence1elem=new IeAP_Subchannel();
__sequence1elem.Decode(frame,cursor,context);
__tmpList.Add(__sequence1elem);
}
                        
_sequence_1=new System.Collections.ObjectModel.ReadOnlyCollection<IeAP_Subchannel>(__tmpList);
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeDGANSSInfoList_r9
    {
        private System.Collections.ObjectModel.ReadOnlyCollection< IeDGANSSInfo_r9> m__sequence_1;
        public byte _sequence_1_size { get; internal set;}

            
        public System.Collections.ObjectModel.ReadOnlyCollection< IeDGANSSInfo_r9> _sequence_1{
            get
            {



                if (m__sequence_1 == null)
    {
        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeDGANSSInfo_r9>(new List<IeDGANSSInfo_r9>());
    }
    return m__sequence_1;


            }

            internal set
            {
                m__sequence_1 = value;

            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        _sequence_1_size=(byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3) + 1);
                        int __raiseSize=0;
if((long)_sequence_1_size>8){__raiseSize=8;}
else{ __raiseSize=_sequence_1_size;}
System.Collections.Generic.List<IeDGANSSInfo_r9> __tmpList=new System.Collections.Generic.List<IeDGANSSInfo_r9>(__raiseSize);
for(int i=0;i<8 && i<_sequence_1_size;i++)
{
IeDGANSSInfo_r9 __sequence1elem=new IeDGANSSInfo_r9();
__sequence1elem.Decode(frame,cursor,context);
__tmpList.Add(__sequence1elem);
}
                        
_sequence_1=new System.Collections.ObjectModel.ReadOnlyCollection<IeDGANSSInfo_r9>(__tmpList);
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeE_RGCH_CombinationIndex
    {
        public byte E_RGCH_CombinationIndex { get; internal set;}
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        byte __E_RGCH_CombinationIndex__temp=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
E_RGCH_CombinationIndex=__E_RGCH_CombinationIndex__temp;
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeGANSSSatelliteInformationList
    {
        private System.Collections.ObjectModel.ReadOnlyCollection< IeGANSSSatelliteInformation> m__sequence_1;
        public byte _sequence_1_size { get; internal set;}

            
        public System.Collections.ObjectModel.ReadOnlyCollection< IeGANSSSatelliteInformation> _sequence_1{
            get
            {



                if (m__sequence_1 == null)
    {
        m__sequence_1 = new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSSatelliteInformation>(new List<IeGANSSSatelliteInformation>());
    }
    return m__sequence_1;


            }

            internal set
            {
                m__sequence_1 = value;

            }
        }
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        _sequence_1_size=(byte)((byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6) + 1);
                        int __raiseSize=0;
if((long)_sequence_1_size>64){__raiseSize=64;}
else{ __raiseSize=_sequence_1_size;}
System.Collections.Generic.List<IeGANSSSatelliteInformation> __tmpList=new System.Collections.Generic.List<IeGANSSSatelliteInformation>(__raiseSize);
for(int i=0;i<64 && i<_sequence_1_size;i++)
{
IeGANSSSatelliteInformation __sequence1elem=new IeGANSSSatelliteInformation();
__sequence1elem.Decode(frame,cursor,context);
__tmpList.Add(__sequence1elem);
}
                        
_sequence_1=new System.Collections.ObjectModel.ReadOnlyCollection<IeGANSSSatelliteInformation>(__tmpList);
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IePrimaryCCPCH_RSCP
    {
        public byte PrimaryCCPCH_RSCP { get; internal set;}

            
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        byte __PrimaryCCPCH_RSCP__temp=(byte)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
PrimaryCCPCH_RSCP=__PrimaryCCPCH_RSCP__temp;
                        
                        
        }
    }
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeTFC_Value
    {
        public ushort TFC_Value { get; internal set;}
        
        public void Decode(NORRIRA.DataModel.DataFrame frame, NORRIRA.DataModel.Cursor cursor, NORRIRA.Decoder.Framework.DecoderContext context)
        {   
                        
                        ushort __TFC_Value__temp=(ushort)NORRIRA.DataModel.DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 10);
TFC_Value=__TFC_Value__temp;
                        
                        
        }
    }
}
