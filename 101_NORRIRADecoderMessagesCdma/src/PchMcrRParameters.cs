using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.ComponentModel;
using System.Collections.ObjectModel;

using NORRIRA.DataModel;
using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.MessageIdentification;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Messages.Cdma
{

[MessageAttribute(MessageIdentity.CdmaMcRRParameters)]
[ParentMessageAttribute((byte)30,typeof(Layer3PchMessage))]
[DisplayName("MC RR Parameters")]
[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class PchMcrRParameters:Layer3PchMessage
{ 
    #region local field declarations 

    private UInt16 pILOT_PN; // message field

    private byte cONFIG_MSG_SEQ; // message field

    private UInt16 bASE_ID; // message field

    private byte pREV; // message field

    private byte mIN_P_REV; // message field

    private byte sR3_INCL; // message field

    private TagINCL_SR3_INCL optionalINCL_SR3_INCL; // optional field   

    private byte sRCH_WIN_A; // message field

    private byte sRCH_WIN_R; // message field

    private byte tADD; // message field

    private byte tDROP; // message field

    private byte tCOMP; // message field

    private byte tTDROP; // message field

    private byte nGHBR_MAX_AGE; // message field

    private byte sOFT_SLOPE; // message field

    private byte aDD_INTERCEPT; // message field

    private byte dROP_INTERCEPT; // message field

    private byte eNC_SUPPORTED; // message field

    private TagINCL_ENC_SUPPORTED optionalINCL_ENC_SUPPORTED; // optional field   

    private byte aDD_FIELDS_LEN; // message field

    private ReadOnlyCollection<byte> m_aDD_FIELDS_ARRAY;

    private byte cCH_INFO_INCL; // message field

    private TagINCL_CCH_INFO_INCL optionalINCL_CCH_INFO_INCL; // optional field   

    // Message integrity check field
    private IeConditionalCrc30Bits cRC;
    #endregion 
 
    #region static methods 

    protected static Message IdentifyMessage(HierarchyManager manager, Cursor cursor, Frame data, MessageIdentificationContext context)
    {
        return DecodedMessage.InternalCreateMessage(manager,data,typeof(PchMcrRParameters));        
    } 

    protected static Message CreateMessage(MessageIdentity identity,Frame data)
    { 
        return new PchMcrRParameters(identity,data); 
    } 

    #endregion 
 
    #region constructors 

    protected PchMcrRParameters(MessageIdentity identity,Frame data):base(identity,data) 
    { 
    } 

    #endregion 

    #region public properties 

    public UInt16 PILOT_PN
    { 
        get 
        { 
            return pILOT_PN; 
        }
        internal set 
        { 
            pILOT_PN = value; 
        } 
    } 

    public byte CONFIG_MSG_SEQ
    { 
        get 
        { 
            return cONFIG_MSG_SEQ; 
        }
        internal set 
        { 
            cONFIG_MSG_SEQ = value; 
        } 
    } 

    public UInt16 BASE_ID
    { 
        get 
        { 
            return bASE_ID; 
        }
        internal set 
        { 
            bASE_ID = value; 
        } 
    } 

    public byte P_REV
    { 
        get 
        { 
            return pREV; 
        }
        internal set 
        { 
            pREV = value; 
        } 
    } 

    public byte MIN_P_REV
    { 
        get 
        { 
            return mIN_P_REV; 
        }
        internal set
        {
            mIN_P_REV = value;
        } 
    } 

    public byte SR3_INCL
    { 
        get 
        { 
            return sR3_INCL; 
        }
        internal set 
        { 
            sR3_INCL = value; 
        } 
    } 

    public TagINCL_SR3_INCL OptionalINCL_SR3_INCL
    { 
        get 
        { 
            return optionalINCL_SR3_INCL; 
        }
        internal set 
        { 
            optionalINCL_SR3_INCL = value; 
        } 
    } 

    public byte SRCH_WIN_A
    { 
        get 
        { 
            return sRCH_WIN_A; 
        }
        internal set 
        { 
            sRCH_WIN_A = value; 
        } 
    } 

    public byte SRCH_WIN_R
    { 
        get 
        { 
            return sRCH_WIN_R; 
        }
        internal set 
        { 
            sRCH_WIN_R = value; 
        } 
    } 

    public byte T_ADD
    { 
        get 
        { 
            return tADD; 
        }
        internal set 
        { 
            tADD = value; 
        } 
    } 

    public byte T_DROP
    { 
        get 
        { 
            return tDROP; 
        }
        internal set 
        { 
            tDROP = value; 
        } 
    } 

    public byte T_COMP
    { 
        get 
        { 
            return tCOMP; 
        }
        internal set 
        { 
            tCOMP = value; 
        } 
    } 

    public byte T_TDROP
    { 
        get 
        { 
            return tTDROP; 
        }
        internal set 
        { 
            tTDROP = value; 
        } 
    } 

    public byte NGHBR_MAX_AGE
    { 
        get 
        { 
            return nGHBR_MAX_AGE; 
        }
        internal set 
        { 
            nGHBR_MAX_AGE = value; 
        } 
    } 

    public byte SOFT_SLOPE
    { 
        get 
        { 
            return sOFT_SLOPE; 
        }
        internal set 
        { 
            sOFT_SLOPE = value; 
        } 
    } 

    public byte ADD_INTERCEPT
    { 
        get 
        { 
            return aDD_INTERCEPT; 
        }
        internal set 
        { 
            aDD_INTERCEPT = value; 
        } 
    } 

    public byte DROP_INTERCEPT
    { 
        get 
        { 
            return dROP_INTERCEPT; 
        }
        internal set 
        { 
            dROP_INTERCEPT = value; 
        } 
    } 

    public byte ENC_SUPPORTED
    { 
        get 
        { 
            return eNC_SUPPORTED; 
        }
        internal set 
        { 
            eNC_SUPPORTED = value; 
        } 
    } 

    public TagINCL_ENC_SUPPORTED OptionalINCL_ENC_SUPPORTED
    { 
        get 
        { 
            return optionalINCL_ENC_SUPPORTED; 
        }
        internal set 
        { 
            optionalINCL_ENC_SUPPORTED = value; 
        } 
    } 

    public byte ADD_FIELDS_LEN
    { 
        get 
        { 
            return aDD_FIELDS_LEN; 
        }
        internal set 
        { 
            aDD_FIELDS_LEN = value; 
        } 
    } 

    public ReadOnlyCollection<byte> ADD_FIELDS_ARRAY
    { 
        get 
        {
            if (m_aDD_FIELDS_ARRAY == null)
            {
                m_aDD_FIELDS_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
            }
            return m_aDD_FIELDS_ARRAY;
        }
        internal set 
        { 
            m_aDD_FIELDS_ARRAY = value; 
        } 
    } 

    public byte CCH_INFO_INCL
    { 
        get 
        { 
            return cCH_INFO_INCL; 
        }
        internal set 
        { 
            cCH_INFO_INCL = value; 
        } 
    } 

    public TagINCL_CCH_INFO_INCL OptionalINCL_CCH_INFO_INCL
    { 
        get 
        { 
            return optionalINCL_CCH_INFO_INCL; 
        }
        internal set 
        { 
            optionalINCL_CCH_INFO_INCL = value; 
        } 
    } 

    public IeConditionalCrc30Bits CRC
    { 
        get 
        { 
            return cRC; 
        }
        internal set 
        { 
            cRC = value;
        } 
    } 
    #endregion 

protected internal override void DecodeMessage(DataModel.DataFrame frame, DataModel.Cursor cursor, DecoderContext context)
{
    base.DecodeMessage(frame, cursor, context);
    cursor.PushBitLimit(CdmaUtility.CompensateForCdmaLayer2(30, cursor.BitsLeft, context));
    try
    {
        PILOT_PN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 9);
        CONFIG_MSG_SEQ = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        BASE_ID = DataBitConverter.ToUInt16BigEndian(frame.Data,cursor);
        P_REV = DataBitConverter.ToByteBigEndian(frame.Data,cursor);
        MIN_P_REV = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        SR3_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (SR3_INCL == 1){
            TagINCL_SR3_INCL tagINCL_SR3_INCL1 = new TagINCL_SR3_INCL();
            tagINCL_SR3_INCL1.Decode(frame, cursor, context);
            OptionalINCL_SR3_INCL = tagINCL_SR3_INCL1;
        }
        SRCH_WIN_A = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        SRCH_WIN_R = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        T_ADD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        T_DROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        T_COMP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        T_TDROP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        NGHBR_MAX_AGE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        SOFT_SLOPE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        ADD_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        DROP_INTERCEPT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 6);
        ENC_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (ENC_SUPPORTED == 1){
            TagINCL_ENC_SUPPORTED tagINCL_ENC_SUPPORTED = new TagINCL_ENC_SUPPORTED();
            tagINCL_ENC_SUPPORTED.Decode(frame, cursor, context);
            OptionalINCL_ENC_SUPPORTED = tagINCL_ENC_SUPPORTED;
        }
        ADD_FIELDS_LEN = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        int NElements = ADD_FIELDS_LEN > 256 ? 256: (int)ADD_FIELDS_LEN;
        // making a copy of the list since you cannot add items to a read only collection, but also cannot assign
        // the list to a read only collection in one step.
        List<Byte> workaround = new List<Byte>(NElements);
        for (int i0 = 0; i0 < 256 && i0 < ADD_FIELDS_LEN; i0++)
        {
            workaround.Add(DataBitConverter.ToByteBigEndian(frame.Data,cursor));
        }
        ADD_FIELDS_ARRAY = new ReadOnlyCollection<byte>(workaround);
        CCH_INFO_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (CCH_INFO_INCL == 1){
            TagINCL_CCH_INFO_INCL tagINCL_CCH_INFO_INCL1 = new TagINCL_CCH_INFO_INCL();
            tagINCL_CCH_INFO_INCL1.Decode(frame, cursor, context);
            OptionalINCL_CCH_INFO_INCL = tagINCL_CCH_INFO_INCL1;
        }
    }
    finally
    {
        cursor.PopBitLimit();
    }
    IeConditionalCrc30Bits LI_CRC = new IeConditionalCrc30Bits();
    LI_CRC.Decode(frame, cursor, context);
    CRC = LI_CRC;
}

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_SR3_INCL
{ 
	#region local field declarations  

    private byte sR3_CENTER_FREQ_INCL; // message field

    private TagINCL_SR3_CENTER_FREQ_INCL optionalINCL_SR3_CENTER_FREQ_INCL; // optional field 

    private byte sR3_BRAT; // message field

    private byte sR3_BCCH_CODE_CHAN; // message field

    private byte sR3_PRIMARY_PILOT; // message field

    private byte sR3_PILOT_POWER1; // message field

    private byte sR3_PILOT_POWER2; // message field

    #endregion 
 
    #region public properties 

    public byte SR3_CENTER_FREQ_INCL
    { 
        get 
        { 
            return sR3_CENTER_FREQ_INCL; 
        }
        internal set 
        { 
            sR3_CENTER_FREQ_INCL = value; 
        } 
    } 
 
    public TagINCL_SR3_CENTER_FREQ_INCL OptionalINCL_SR3_CENTER_FREQ_INCL
    { 
        get 
        { 
            return optionalINCL_SR3_CENTER_FREQ_INCL; 
        }
        internal set 
        { 
            optionalINCL_SR3_CENTER_FREQ_INCL = value; 
        } 
    } 
 
    public byte SR3_BRAT
    { 
        get 
        { 
            return sR3_BRAT; 
        }
        internal set 
        { 
            sR3_BRAT = value; 
        } 
    } 
 
    public byte SR3_BCCH_CODE_CHAN
    { 
        get 
        { 
            return sR3_BCCH_CODE_CHAN; 
        }
        internal set 
        { 
            sR3_BCCH_CODE_CHAN = value; 
        } 
    } 
 
    public byte SR3_PRIMARY_PILOT
    { 
        get 
        { 
            return sR3_PRIMARY_PILOT; 
        }
        internal set 
        { 
            sR3_PRIMARY_PILOT = value; 
        } 
    } 
 
    public byte SR3_PILOT_POWER1
    { 
        get 
        { 
            return sR3_PILOT_POWER1; 
        }
        internal set 
        { 
            sR3_PILOT_POWER1 = value; 
        } 
    } 
 
    public byte SR3_PILOT_POWER2
    { 
        get 
        { 
            return sR3_PILOT_POWER2; 
        }
        internal set 
        { 
            sR3_PILOT_POWER2 = value; 
        } 
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        { 
        SR3_CENTER_FREQ_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        if (SR3_CENTER_FREQ_INCL == 1){
            TagINCL_SR3_CENTER_FREQ_INCL tagINCL_SR3_CENTER_FREQ_INCL1 = new TagINCL_SR3_CENTER_FREQ_INCL();
            tagINCL_SR3_CENTER_FREQ_INCL1.Decode(frame, cursor, context);
            OptionalINCL_SR3_CENTER_FREQ_INCL = tagINCL_SR3_CENTER_FREQ_INCL1;
        }
        SR3_BRAT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
        SR3_BCCH_CODE_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
        SR3_PRIMARY_PILOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,2);
        SR3_PILOT_POWER1 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        SR3_PILOT_POWER2 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
    }

    #region optional fields

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_SR3_CENTER_FREQ_INCL
    {
        #region local field declarations

        private UInt16 sR3_CENTER_FREQ;

        #endregion

        #region public properties

        public UInt16 SR3_CENTER_FREQ
        {
            get
            {
                return sR3_CENTER_FREQ;
            }
            internal set
            {
                sR3_CENTER_FREQ = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            SR3_CENTER_FREQ = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 11);
        }
    }
    #endregion

}
#endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_ENC_SUPPORTED
{ 
	#region local field declarations  

    private byte sIG_ENCRYPT_SUP; // message field

    private byte uI_ENCRYPT_SUP; // message field

    #endregion 
 
    #region public properties 

    public byte SIG_ENCRYPT_SUP
    { 
        get 
        { 
            return sIG_ENCRYPT_SUP; 
        }
        internal set 
        { 
            sIG_ENCRYPT_SUP = value; 
        } 
    } 
 
    public byte UI_ENCRYPT_SUP
    { 
        get
        {
            return uI_ENCRYPT_SUP;
        }
        internal set
        {
            uI_ENCRYPT_SUP = value;
        }
    }
    #endregion

    public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
    {
        SIG_ENCRYPT_SUP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
        UI_ENCRYPT_SUP = DataBitConverter.ToByteBigEndian(frame.Data, cursor);
    }
}
#endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_CCH_INFO_INCL
{ 
	#region local field declarations  

    private UInt16 galsaRen; // message field

    private byte iMSI_11_12; // message field

    private byte mAX_SLOT_CYCLE_INDEX; // message field

    private byte pWR_REP_THRESH; // message field

    private byte pWR_REP_FRAMES; // message field

    private byte pWR_THRESH_ENABLE; // message field

    private byte pWR_PERIOD_ENABLE; // message field

    private byte pWR_REP_DELAY; // message field

    private byte rESELECT_INCLUDED; // message field

    private TagINCL_RESELECT_INCLUDED optionalINCL_RESELECT_INCLUDED; // optional field 

    private UInt32 bASE_LAT; // message field

    private UInt32 bASE_LONG; // message field

    private byte pILOT_REPORT; // message field

    private byte aCC_ENT_HO_ORDER; // message field

    private byte aCCESS_HO; // message field

    private TagINCL_ACCESS_HO optionalINCL_ACCESS_HO; // optional field 

    private byte aCCESS_PROBE_HO; // message field

    private TagINCL_ACCESS_PROBE_HO optionalINCL_ACCESS_PROBE_HO; // optional field 

    private byte nUM_FCCCH; // message field

    private TagINCL_NUM_FCCCH optionalINCL_NUM_FCCCH; // optional field 

    private byte bCAST_INDEX; // message field

    private byte nUM_BCCH_BCAST; // message field

    private  ReadOnlyCollection<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement> m_nUM_BCCH_BCAST_ARRAY;

    private byte qPCH_SUPPORTED; // message field

    private TagINCL_QPCH_SUPPORTED optionalINCL_QPCH_SUPPORTED; // optional field 

    private byte sDB_SUPPORTED; // message field

    private byte bROADCAST_GPS_ASST; // message field

    private byte rLGAIN_TRAFFIC_PILOT; // message field

    private byte rEV_PWR_CNTL_DELAY_INCL; // message field

    private TagINCL_REV_PWR_CNTL_DELAY_INCL optionalINCL_REV_PWR_CNTL_DELAY_INCL; // optional field 

    private byte mOB_QOS; // message field

    private byte uSE_SYNC_ID; // message field

    private byte nUM_OPT_MSG; // message field

    private TagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO optionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO; // optional field 

    private TagINCL_NUM_OPT_MSG_GREATER_THAN_ONE optionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE; // optional field 

    private TagINCL_NUM_OPT_MSG_GREATER_THAN_TWO optionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO; // optional field 

    private TagINCL_NUM_OPT_MSG_GREATER_THAN_THREE optionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE; // optional field 

    private TagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR optionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR; // optional field 

    private byte pILOT_INFO_REQ_SUPPORTED; // message field

    #endregion 
 
    #region public properties 

    public UInt16 GALSAREN
    { 
        get 
        { 
            return galsaRen; 
        }
        internal set 
        { 
            galsaRen = value; 
        } 
    } 
 
    public byte IMSI_11_12
    { 
        get 
        { 
            return iMSI_11_12; 
        }
        internal set 
        { 
            iMSI_11_12 = value; 
        } 
    } 
 
    public byte MAX_SLOT_CYCLE_INDEX
    {
        get
        {
            return mAX_SLOT_CYCLE_INDEX;
        }
        internal set
        {
            mAX_SLOT_CYCLE_INDEX = value;
        }
    }

    public byte PWR_REP_THRESH
    {
        get
        {
            return pWR_REP_THRESH;
        }
        internal set 
        { 
            pWR_REP_THRESH = value; 
        } 
    } 
 
    public byte PWR_REP_FRAMES
    { 
        get
        {
            return pWR_REP_FRAMES;
        }
        internal set 
        { 
            pWR_REP_FRAMES = value; 
        } 
    } 
 
    public byte PWR_THRESH_ENABLE
    { 
        get 
        { 
            return pWR_THRESH_ENABLE; 
        }
        internal set 
        { 
            pWR_THRESH_ENABLE = value; 
        } 
    } 
 
    public byte PWR_PERIOD_ENABLE
    {
        get
        {
            return pWR_PERIOD_ENABLE;
        }
        internal set
        {
            pWR_PERIOD_ENABLE = value;
        }
    }

    public byte PWR_REP_DELAY
    { 
        get
        {
            return pWR_REP_DELAY;
        }
        internal set
        {
            pWR_REP_DELAY = value;
        }
    }
 
    public byte RESELECT_INCLUDED
    { 
        get 
        { 
            return rESELECT_INCLUDED; 
        }
        internal set 
        { 
            rESELECT_INCLUDED = value; 
        } 
    } 

    public TagINCL_RESELECT_INCLUDED OptionalINCL_RESELECT_INCLUDED
    {
        get
        {
            return optionalINCL_RESELECT_INCLUDED;
        }
        internal set
        {
            optionalINCL_RESELECT_INCLUDED = value;
        }
    }
    public UInt32 BASE_LAT
    { 
        get
        {
            return bASE_LAT;
        }
        internal set 
        { 
            bASE_LAT = value; 
        } 
    } 
 
    public UInt32 BASE_LONG
    { 
        get 
        { 
            return bASE_LONG; 
        }
        internal set 
        { 
            bASE_LONG = value; 
        } 
    } 
 
    public byte PILOT_REPORT
    {
        get
        {
            return pILOT_REPORT;
        }
        internal set
        {
            pILOT_REPORT = value;
        }
    }

    public byte ACC_ENT_HO_ORDER
    {
        get
        {
            return aCC_ENT_HO_ORDER;
        }
        internal set
        {
            aCC_ENT_HO_ORDER = value;
        }
    }

    public byte ACCESS_HO
    {
        get
        {
            return aCCESS_HO;
        }
        internal set
        {
            aCCESS_HO = value;
        }
    }

    public TagINCL_ACCESS_HO OptionalINCL_ACCESS_HO
    {
        get 
        { 
            return optionalINCL_ACCESS_HO; 
        }
        internal set 
        { 
            optionalINCL_ACCESS_HO = value; 
        } 
    } 
 
    public byte ACCESS_PROBE_HO
    { 
        get 
        { 
            return aCCESS_PROBE_HO; 
        }
        internal set 
        { 
            aCCESS_PROBE_HO = value; 
        } 
    } 
 
    public TagINCL_ACCESS_PROBE_HO OptionalINCL_ACCESS_PROBE_HO
    { 
        get 
        { 
            return optionalINCL_ACCESS_PROBE_HO; 
        }
        internal set 
        { 
            optionalINCL_ACCESS_PROBE_HO = value; 
        } 
    } 
 
    public byte NUM_FCCCH
    {
        get
        {
            return nUM_FCCCH;
        }
        internal set
        {
            nUM_FCCCH = value;
        }
    }

    public TagINCL_NUM_FCCCH OptionalINCL_NUM_FCCCH
    {
        get
        {
            return optionalINCL_NUM_FCCCH;
        }
        internal set
        {
            optionalINCL_NUM_FCCCH = value;
        }
    }

    public byte BCAST_INDEX
    {
        get
        {
            return bCAST_INDEX;
        }
        internal set
        {
            bCAST_INDEX = value;
        }
    }

    public byte NUM_BCCH_BCAST
    {
        get
        {
            return nUM_BCCH_BCAST;
        }
        internal set 
        { 
            nUM_BCCH_BCAST = value; 
        } 
    } 
 
    public  ReadOnlyCollection<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement> NUM_BCCH_BCAST_ARRAY
    { 
        get 
        {
            if (m_nUM_BCCH_BCAST_ARRAY == null)
            {
                m_nUM_BCCH_BCAST_ARRAY = new ReadOnlyCollection<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement>(new List<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement>());
            }
            return m_nUM_BCCH_BCAST_ARRAY;
        }
        internal set 
        { 
            m_nUM_BCCH_BCAST_ARRAY = value; 
        } 
    } 
 
    public byte QPCH_SUPPORTED
    {
        get
        {
            return qPCH_SUPPORTED;
        }
        internal set
        {
            qPCH_SUPPORTED = value;
        }
    }

    public TagINCL_QPCH_SUPPORTED OptionalINCL_QPCH_SUPPORTED
    {
        get
        {
            return optionalINCL_QPCH_SUPPORTED;
        }
        internal set
        {
            optionalINCL_QPCH_SUPPORTED = value;
        }
    }

    public byte SDB_SUPPORTED
    {
        get
        {
            return sDB_SUPPORTED;
        }
        internal set
        {
            sDB_SUPPORTED = value;
        }
    }

    public byte BROADCAST_GPS_ASST
    {
        get
        {
            return bROADCAST_GPS_ASST;
        }
        internal set
        {
            bROADCAST_GPS_ASST = value;
        }
    }

    public byte RLGAIN_TRAFFIC_PILOT
    {
        get
        {
            return rLGAIN_TRAFFIC_PILOT;
        }
        internal set
        {
            rLGAIN_TRAFFIC_PILOT = value;
        }
    }

    public byte REV_PWR_CNTL_DELAY_INCL
    { 
        get 
        { 
            return rEV_PWR_CNTL_DELAY_INCL; 
        }
        internal set 
        { 
            rEV_PWR_CNTL_DELAY_INCL = value; 
        } 
    } 
 
    public TagINCL_REV_PWR_CNTL_DELAY_INCL OptionalINCL_REV_PWR_CNTL_DELAY_INCL
    { 
        get 
        { 
            return optionalINCL_REV_PWR_CNTL_DELAY_INCL; 
        }
        internal set 
        { 
            optionalINCL_REV_PWR_CNTL_DELAY_INCL = value; 
        } 
    } 
 
    public byte MOB_QOS
    { 
        get
        {
            return mOB_QOS;
        }
        internal set 
        { 
            mOB_QOS = value; 
        } 
    } 
 
    public byte USE_SYNC_ID
    { 
        get
        {
            return uSE_SYNC_ID;
        }
        internal set 
        { 
            uSE_SYNC_ID = value; 
        } 
    } 
 
    public byte NUM_OPT_MSG
    {
        get
        {
            return nUM_OPT_MSG;
        }
        internal set
        {
            nUM_OPT_MSG = value;
        }
    }

    public TagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO
    {
        get
        {
            return optionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO;
        }
        internal set
        {
            optionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO = value;
        }
    }

    public TagINCL_NUM_OPT_MSG_GREATER_THAN_ONE OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE
    {
        get
        {
            return optionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE;
        }
        internal set
        {
            optionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE = value;
        }
    }

    public TagINCL_NUM_OPT_MSG_GREATER_THAN_TWO OptionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO
    {
        get
        {
            return optionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO;
        }
        internal set
        {
            optionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO = value;
        }
    }

    public TagINCL_NUM_OPT_MSG_GREATER_THAN_THREE OptionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE
    {
        get
        {
            return optionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE;
        }
        internal set
        {
            optionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE = value;
        }
    }

    public TagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR OptionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR
    {
        get
        {
            return optionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR;
        }
        internal set
        {
            optionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR = value;
        }
    }

    public byte PILOT_INFO_REQ_SUPPORTED
    { 
        get 
        { 
            return pILOT_INFO_REQ_SUPPORTED; 
        }
        internal set 
        { 
            pILOT_INFO_REQ_SUPPORTED = value; 
        } 
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
        GALSAREN = (UInt16)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,10);
        IMSI_11_12 = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,7);
        MAX_SLOT_CYCLE_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
        PWR_REP_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        PWR_REP_FRAMES = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
        PWR_THRESH_ENABLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        PWR_PERIOD_ENABLE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        PWR_REP_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        RESELECT_INCLUDED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        if (RESELECT_INCLUDED == 1){
            TagINCL_RESELECT_INCLUDED tagINCL_RESELECT_INCLUDED1 = new TagINCL_RESELECT_INCLUDED();
            tagINCL_RESELECT_INCLUDED1.Decode(frame, cursor, context);
            OptionalINCL_RESELECT_INCLUDED = tagINCL_RESELECT_INCLUDED1;
        }
        BASE_LAT = DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,22);
        BASE_LONG = DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 23);
        PILOT_REPORT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        ACC_ENT_HO_ORDER = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        ACCESS_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        if (ACCESS_HO == 1){
            TagINCL_ACCESS_HO tagINCL_ACCESS_HO1 = new TagINCL_ACCESS_HO();
            tagINCL_ACCESS_HO1.Decode(frame, cursor, context);
            OptionalINCL_ACCESS_HO = tagINCL_ACCESS_HO1;
        }
        ACCESS_PROBE_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        if (ACCESS_PROBE_HO == 1){
            TagINCL_ACCESS_PROBE_HO tagINCL_ACCESS_PROBE_HO1 = new TagINCL_ACCESS_PROBE_HO();
            tagINCL_ACCESS_PROBE_HO1.Decode(frame, cursor, context);
            OptionalINCL_ACCESS_PROBE_HO = tagINCL_ACCESS_PROBE_HO1;
        }
        NUM_FCCCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
        if (NUM_FCCCH > 0 ) {
            TagINCL_NUM_FCCCH tagINCL_NUM_FCCCH1 = new TagINCL_NUM_FCCCH();
            tagINCL_NUM_FCCCH1.Decode(frame, cursor, context, NUM_FCCCH);
            OptionalINCL_NUM_FCCCH = tagINCL_NUM_FCCCH1;
        }
        BCAST_INDEX = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
        NUM_BCCH_BCAST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,3);
        int index0;
    	List<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement> workaround = new List<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement>(NUM_BCCH_BCAST > 8 ? 8: NUM_BCCH_BCAST);
    	for (index0 = 0; index0 < 8 && index0 < NUM_BCCH_BCAST; index0++)
    	{
            TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement item = new TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement();
            item.Decode(frame, cursor, context);
            workaround.Add(item);
        }
        NUM_BCCH_BCAST_ARRAY = new ReadOnlyCollection<TagINCL_CCH_INFO_INCL.NUM_BCCH_BCAST_ARRAYElement>(workaround);
        QPCH_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        if (QPCH_SUPPORTED == 1)
        {
            TagINCL_QPCH_SUPPORTED tagINCL_QPCH_SUPPORTED1 = new TagINCL_QPCH_SUPPORTED();
            tagINCL_QPCH_SUPPORTED1.Decode(frame, cursor, context);
            OptionalINCL_QPCH_SUPPORTED = tagINCL_QPCH_SUPPORTED1;
        }
	    SDB_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        BROADCAST_GPS_ASST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        RLGAIN_TRAFFIC_PILOT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,6);
        REV_PWR_CNTL_DELAY_INCL = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        if (REV_PWR_CNTL_DELAY_INCL == 1){
            TagINCL_REV_PWR_CNTL_DELAY_INCL tagINCL_REV_PWR_CNTL_DELAY_INCL1 = new TagINCL_REV_PWR_CNTL_DELAY_INCL();
            tagINCL_REV_PWR_CNTL_DELAY_INCL1.Decode(frame, cursor, context);
            OptionalINCL_REV_PWR_CNTL_DELAY_INCL = tagINCL_REV_PWR_CNTL_DELAY_INCL1;
        }
        MOB_QOS = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        USE_SYNC_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        NUM_OPT_MSG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,4);
        if (NUM_OPT_MSG > 0) {
            TagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO tagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO1 = new TagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO();
            tagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO1.Decode(frame, cursor, context);
            OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ZERO = tagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO1;
        }
        if (NUM_OPT_MSG > 1) {
            TagINCL_NUM_OPT_MSG_GREATER_THAN_ONE tagINCL_NUM_OPT_MSG_GREATER_THAN_ONE1 = new TagINCL_NUM_OPT_MSG_GREATER_THAN_ONE();
            tagINCL_NUM_OPT_MSG_GREATER_THAN_ONE1.Decode(frame, cursor, context);
            OptionalINCL_NUM_OPT_MSG_GREATER_THAN_ONE = tagINCL_NUM_OPT_MSG_GREATER_THAN_ONE1;
        }
        if (NUM_OPT_MSG > 2) {
            TagINCL_NUM_OPT_MSG_GREATER_THAN_TWO tagINCL_NUM_OPT_MSG_GREATER_THAN_TWO1 = new TagINCL_NUM_OPT_MSG_GREATER_THAN_TWO();
            tagINCL_NUM_OPT_MSG_GREATER_THAN_TWO1.Decode(frame, cursor, context);
            OptionalINCL_NUM_OPT_MSG_GREATER_THAN_TWO = tagINCL_NUM_OPT_MSG_GREATER_THAN_TWO1;
        }
        if (NUM_OPT_MSG > 3) {
            TagINCL_NUM_OPT_MSG_GREATER_THAN_THREE tagINCL_NUM_OPT_MSG_GREATER_THAN_THREE1 = new TagINCL_NUM_OPT_MSG_GREATER_THAN_THREE();
            tagINCL_NUM_OPT_MSG_GREATER_THAN_THREE1.Decode(frame, cursor, context);
            OptionalINCL_NUM_OPT_MSG_GREATER_THAN_THREE = tagINCL_NUM_OPT_MSG_GREATER_THAN_THREE1;
        }
        if (NUM_OPT_MSG > 4) {
            TagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR tagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR1 = new TagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR();
            tagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR1.Decode(frame, cursor, context, NUM_OPT_MSG);
            OptionalINCL_NUM_OPT_MSG_GREATER_THAN_FOUR = tagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR1;
        }
        PILOT_INFO_REQ_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor, 1); 
    }

    #region optional fields

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_RESELECT_INCLUDED
    {
        #region local field declarations

        private byte eC_THRESH;

        private byte eC_IO_THRESH;

        #endregion

        #region public properties

        public byte EC_THRESH
        {
            get
            {
                return eC_THRESH;
            }
            internal set
            {
                eC_THRESH = value;
            }
        }

        public byte EC_IO_THRESH
        {
            get
            {
                return eC_IO_THRESH;
            }
            internal set
            {
                eC_IO_THRESH = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            EC_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
            EC_IO_THRESH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 5);
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_ACCESS_HO
    {
        #region local field declarations

        private byte aCCESS_HO_MSG_RSP;

        #endregion

        #region public properties

        public byte ACCESS_HO_MSG_RSP
        {
            get
            {
                return aCCESS_HO_MSG_RSP;
            }
            internal set
            {
                aCCESS_HO_MSG_RSP = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ACCESS_HO_MSG_RSP = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_ACCESS_PROBE_HO
    {
        #region local field declarations

        private byte aCC_HO_LIST_UPD;

        private byte aCC_PROBE_HO_OTHER_MSG;

        private byte mAX_NUM_PROBE_HO;

        #endregion

        #region public properties

        public byte ACC_HO_LIST_UPD
        {
            get
            {
                return aCC_HO_LIST_UPD;
            }
            internal set
            {
                aCC_HO_LIST_UPD = value;
            }
        }

        public byte ACC_PROBE_HO_OTHER_MSG
        {
            get
            {
                return aCC_PROBE_HO_OTHER_MSG;
            }
            internal set
            {
                aCC_PROBE_HO_OTHER_MSG = value;
            }
        }

        public byte MAX_NUM_PROBE_HO
        {
            get
            {
                return mAX_NUM_PROBE_HO;
            }
            internal set
            {
                mAX_NUM_PROBE_HO = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            ACC_HO_LIST_UPD = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            ACC_PROBE_HO_OTHER_MSG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            MAX_NUM_PROBE_HO = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_NUM_FCCCH
    {
        #region local field declarations

        private byte fCCCH_RATE;

        private byte fCCCH_CODE_RATE;

        private ReadOnlyCollection<byte> m_fCCCH_CODE_CHAN_ARRAY;

        #endregion

        #region public properties

        public byte FCCCH_RATE
        {
            get
            {
                return fCCCH_RATE;
            }
            internal set
            {
                fCCCH_RATE = value;
            }
        }

        public byte FCCCH_CODE_RATE
        {
            get 
            {
                return fCCCH_CODE_RATE;
            }
            internal set 
            { 
                fCCCH_CODE_RATE = value;
            }
        }

        public ReadOnlyCollection<byte> FCCCH_CODE_CHAN_ARRAY
        {
            get 
            {
                if (m_fCCCH_CODE_CHAN_ARRAY == null)
                {
                    m_fCCCH_CODE_CHAN_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_fCCCH_CODE_CHAN_ARRAY;
            }
            internal set 
            {
                m_fCCCH_CODE_CHAN_ARRAY = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_FCCCH)
        {
            FCCCH_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            FCCCH_CODE_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            int index0;
        	List<byte> workaround = new List<byte>(NUM_FCCCH <= 0x8 ? (int)(NUM_FCCCH):8);
        	for (index0 = 0; index0 < 8 && index0 < NUM_FCCCH; index0++)
        	{
                workaround.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            FCCCH_CODE_CHAN_ARRAY = new ReadOnlyCollection<byte>(workaround);
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class NUM_BCCH_BCAST_ARRAYElement
    {
        #region local field declarations

        private byte bCCH_CODE_CHAN;

        private byte bRAT;

        private byte bCCH_CODE_RATE;

        #endregion

        #region public properties

        public byte BCCH_CODE_CHAN
        {
            get 
            {
                return bCCH_CODE_CHAN;
            }
            internal set 
            { 
                bCCH_CODE_CHAN = value;
            }
        }

        public byte BRAT
        {
            get 
            {
                return bRAT;
            }
            internal set 
            { 
                bRAT = value;
            }
        }

        public byte BCCH_CODE_RATE
        {
            get 
            {
                return bCCH_CODE_RATE;
            }
            internal set 
            {
                bCCH_CODE_RATE = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            BCCH_CODE_CHAN = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 7);
            BRAT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            BCCH_CODE_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
        }
    }

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_QPCH_SUPPORTED
    {
        #region local field declarations

        private byte nUM_QPCH;

        private byte qPCH_RATE;

        private byte qPCH_POWER_LEVEL_PAGE;

        private byte qPCH_CCI_SUPPORTED;

        private byte qPCH_POWER_LEVEL_CONFIG;

        private  ReadOnlyCollection<byte> m_nUM_QPCH_ARRAY;

        private byte qPCH_BI_SUPPORTED;

        private TagINCL_QPCH_BI_SUPPORTED optionalINCL_QPCH_BI_SUPPORTED; // optional field 

        #endregion

        #region public properties

        public byte NUM_QPCH
        {
            get 
            {
                return nUM_QPCH;
            }
            internal set 
            {
                nUM_QPCH = value;
            }
        }

        public byte QPCH_RATE
        {
            get 
            {
                return qPCH_RATE;
            }
            internal set 
            { 
                qPCH_RATE = value;
            }
        }

        public byte QPCH_POWER_LEVEL_PAGE
        {
            get
            {
                return qPCH_POWER_LEVEL_PAGE;
            }
            internal set
            {
                qPCH_POWER_LEVEL_PAGE = value;
            }
        }

        public byte QPCH_CCI_SUPPORTED
        {
            get 
            {
                return qPCH_CCI_SUPPORTED;
            }
            internal set 
            { 
                qPCH_CCI_SUPPORTED = value;
            }
        }

        public byte QPCH_POWER_LEVEL_CONFIG
        {
            get
            {
                return qPCH_POWER_LEVEL_CONFIG;
            }
            internal set
            {
                qPCH_POWER_LEVEL_CONFIG = value;
            }
        }

        public ReadOnlyCollection<byte> NUM_QPCH_ARRAY
        {
            get
            {
                if (m_nUM_QPCH_ARRAY == null)
                {
                    m_nUM_QPCH_ARRAY = new ReadOnlyCollection<byte>(new List<byte>());
                }
                return m_nUM_QPCH_ARRAY;
            }
            internal set
            {
                m_nUM_QPCH_ARRAY = value;
            }
        }

        public byte QPCH_BI_SUPPORTED
        {
            get 
            {
                return qPCH_BI_SUPPORTED;
            }
            internal set 
            { 
                qPCH_BI_SUPPORTED = value;
            }
        }

        public TagINCL_QPCH_BI_SUPPORTED OptionalINCL_QPCH_BI_SUPPORTED
        {
            get 
            {
                return optionalINCL_QPCH_BI_SUPPORTED;
            }
            internal set 
            {
                optionalINCL_QPCH_BI_SUPPORTED = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            NUM_QPCH = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
            QPCH_RATE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            QPCH_POWER_LEVEL_PAGE = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            QPCH_CCI_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            QPCH_POWER_LEVEL_CONFIG = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            int index0;
        	List<byte> workaround = new List<byte>(NUM_QPCH <= 0x4 ? (int)(NUM_QPCH):4);
        	for (index0 = 0; index0 < 4 && index0 < NUM_QPCH; index0++)
        	{
                workaround.Add(DataBitConverter.ToByteBigEndian(frame.Data, cursor));
            }
            NUM_QPCH_ARRAY = new ReadOnlyCollection<byte>(workaround);
            QPCH_BI_SUPPORTED = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1);
            if (QPCH_BI_SUPPORTED == 1)
            {
                TagINCL_QPCH_BI_SUPPORTED tagINCL_QPCH_BI_SUPPORTED1 = new TagINCL_QPCH_BI_SUPPORTED();
                tagINCL_QPCH_BI_SUPPORTED1.Decode(frame, cursor, context);
                OptionalINCL_QPCH_BI_SUPPORTED = tagINCL_QPCH_BI_SUPPORTED1;
            }
        }
        #region optional fields

        [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
        [SerializableAttribute()]
        public class TagINCL_QPCH_BI_SUPPORTED
        {
            #region local field declarations

            private byte qPCH_POWER_LEVEL_BCAST;

            #endregion

            #region public properties

            public byte QPCH_POWER_LEVEL_BCAST
            {
                get
                {
                    return qPCH_POWER_LEVEL_BCAST;
                }
                internal set
                {
                    qPCH_POWER_LEVEL_BCAST = value;
                }
            }
            #endregion

            public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
            {
                QPCH_POWER_LEVEL_BCAST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 3);
            }
        }
        #endregion
    }

    #region optional fields

    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    [SerializableAttribute()]
    public class TagINCL_REV_PWR_CNTL_DELAY_INCL
    {
        #region local field declarations

        private byte rEV_PWR_CNTL_DELAY;

        #endregion

        #region public properties

        public byte REV_PWR_CNTL_DELAY
        {
            get
            {
                return rEV_PWR_CNTL_DELAY;
            }
            internal set
            {
                rEV_PWR_CNTL_DELAY = value;
            }
        }
        #endregion

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            REV_PWR_CNTL_DELAY = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2);
        }
    }
    #endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_NUM_OPT_MSG_GREATER_THAN_ZERO
{ 
	#region local field declarations  

    private byte sENDING_RAND; // message field

    #endregion 
 
    #region public properties 

    public byte SENDING_RAND
    { 
        get 
        { 
            return sENDING_RAND; 
        }
        internal set 
        { 
            sENDING_RAND = value; 
        } 
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
        SENDING_RAND = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        }
}
#endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_NUM_OPT_MSG_GREATER_THAN_ONE
{ 
	#region local field declarations  

    private byte pRI_NGHBR_LIST; // message field

    #endregion 
 
    #region public properties 

    public byte PRI_NGHBR_LIST
    { 
        get 
        { 
            return pRI_NGHBR_LIST; 
        }
        internal set
        {
            pRI_NGHBR_LIST = value;
        }
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
        PRI_NGHBR_LIST = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        }
}
#endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_NUM_OPT_MSG_GREATER_THAN_TWO
{ 
	#region local field declarations  

    private byte uSER_ZONE_ID; // message field

    #endregion 
 
    #region public properties 

    public byte USER_ZONE_ID
    { 
        get
        {
            return uSER_ZONE_ID;
        }
        internal set 
        { 
            uSER_ZONE_ID = value; 
        } 
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
        USER_ZONE_ID = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        }
}
#endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_NUM_OPT_MSG_GREATER_THAN_THREE
{ 
	#region local field declarations  

    private byte eXT_GLOBAL_REDIRECT; // message field

    #endregion 
 
    #region public properties 

    public byte EXT_GLOBAL_REDIRECT
    {
        get
        {
            return eXT_GLOBAL_REDIRECT;
        }
        internal set 
        { 
            eXT_GLOBAL_REDIRECT = value; 
        } 
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context) 
        {
        EXT_GLOBAL_REDIRECT = (byte)DataBitConverter.ToUInt32BigEndian(frame.Data,cursor,1);
        }
}
#endregion

#region optional fields 

[GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
[SerializableAttribute()] 
public class TagINCL_NUM_OPT_MSG_GREATER_THAN_FOUR
{ 
	#region local field declarations  

    private IeVariableBitField rESERVED; // variable bit field

    #endregion 
 
    #region public properties 

    public IeVariableBitField RESERVED
    { 
        get 
        { 
            return rESERVED; 
        }
        internal set 
        {
            rESERVED = value;
        } 
    } 
    #endregion 

public void Decode(DataFrame frame, Cursor cursor, DecoderContext context, byte NUM_OPT_MSG) 
        {
        IeVariableBitField LI_RESERVED = new IeVariableBitField();
        LI_RESERVED.Decode(frame, cursor, context, NUM_OPT_MSG - 4u);
        RESERVED = LI_RESERVED;
        }
}
#endregion

#endregion
}
#endregion 
}
}
