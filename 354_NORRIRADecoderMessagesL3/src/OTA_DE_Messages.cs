using System;
using System.Collections.Generic;
using System.Text;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.SharedUtility;
using System.CodeDom.Compiler;
using System.Collections.ObjectModel;
using System.Workflow.ComponentModel.Serialization;


namespace NORRIRA.Decoder.Messages.L3
{
#region Common Data Classes


[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEphemerisParameter
{
    private ReadOnlyCollection<byte> m__BitStringArray_codeOnL2;
    public ReadOnlyCollection<byte> _BitStringArray_codeOnL2
    {get { if (m__BitStringArray_codeOnL2 == null){
    m__BitStringArray_codeOnL2 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_codeOnL2;}
internal set { m__BitStringArray_codeOnL2 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_uraIndex;
    public ReadOnlyCollection<byte> _BitStringArray_uraIndex
    {get { if (m__BitStringArray_uraIndex == null){
    m__BitStringArray_uraIndex = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_uraIndex;}
internal set { m__BitStringArray_uraIndex = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_satHealth;
    public ReadOnlyCollection<byte> _BitStringArray_satHealth
    {get { if (m__BitStringArray_satHealth == null){
    m__BitStringArray_satHealth = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_satHealth;}
internal set { m__BitStringArray_satHealth = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_iodc;
    public ReadOnlyCollection<byte> _BitStringArray_iodc
    {get { if (m__BitStringArray_iodc == null){
    m__BitStringArray_iodc = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_iodc;}
internal set { m__BitStringArray_iodc = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_l2Pflag;
    public ReadOnlyCollection<byte> _BitStringArray_l2Pflag
    {get { if (m__BitStringArray_l2Pflag == null){
    m__BitStringArray_l2Pflag = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_l2Pflag;}
internal set { m__BitStringArray_l2Pflag = value; }}
public IeSubFrame1Reserved sf1Revd {get; internal set;}
private ReadOnlyCollection<byte> m__BitStringArray_t_GD;
    public ReadOnlyCollection<byte> _BitStringArray_t_GD
    {get { if (m__BitStringArray_t_GD == null){
    m__BitStringArray_t_GD = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_t_GD;}
internal set { m__BitStringArray_t_GD = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_t_oc;
    public ReadOnlyCollection<byte> _BitStringArray_t_oc
    {get { if (m__BitStringArray_t_oc == null){
    m__BitStringArray_t_oc = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_t_oc;}
internal set { m__BitStringArray_t_oc = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_af2;
    public ReadOnlyCollection<byte> _BitStringArray_af2
    {get { if (m__BitStringArray_af2 == null){
    m__BitStringArray_af2 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_af2;}
internal set { m__BitStringArray_af2 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_af1;
    public ReadOnlyCollection<byte> _BitStringArray_af1
    {get { if (m__BitStringArray_af1 == null){
    m__BitStringArray_af1 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_af1;}
internal set { m__BitStringArray_af1 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_af0;
    public ReadOnlyCollection<byte> _BitStringArray_af0
    {get { if (m__BitStringArray_af0 == null){
    m__BitStringArray_af0 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_af0;}
internal set { m__BitStringArray_af0 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_c_rs;
    public ReadOnlyCollection<byte> _BitStringArray_c_rs
    {get { if (m__BitStringArray_c_rs == null){
    m__BitStringArray_c_rs = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_c_rs;}
internal set { m__BitStringArray_c_rs = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_delta_n;
    public ReadOnlyCollection<byte> _BitStringArray_delta_n
    {get { if (m__BitStringArray_delta_n == null){
    m__BitStringArray_delta_n = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_delta_n;}
internal set { m__BitStringArray_delta_n = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_m0;
    public ReadOnlyCollection<byte> _BitStringArray_m0
    {get { if (m__BitStringArray_m0 == null){
    m__BitStringArray_m0 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_m0;}
internal set { m__BitStringArray_m0 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_c_uc;
    public ReadOnlyCollection<byte> _BitStringArray_c_uc
    {get { if (m__BitStringArray_c_uc == null){
    m__BitStringArray_c_uc = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_c_uc;}
internal set { m__BitStringArray_c_uc = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_e;
    public ReadOnlyCollection<byte> _BitStringArray_e
    {get { if (m__BitStringArray_e == null){
    m__BitStringArray_e = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_e;}
internal set { m__BitStringArray_e = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_c_us;
    public ReadOnlyCollection<byte> _BitStringArray_c_us
    {get { if (m__BitStringArray_c_us == null){
    m__BitStringArray_c_us = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_c_us;}
internal set { m__BitStringArray_c_us = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_a_Sqrt;
    public ReadOnlyCollection<byte> _BitStringArray_a_Sqrt
    {get { if (m__BitStringArray_a_Sqrt == null){
    m__BitStringArray_a_Sqrt = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_a_Sqrt;}
internal set { m__BitStringArray_a_Sqrt = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_t_oe;
    public ReadOnlyCollection<byte> _BitStringArray_t_oe
    {get { if (m__BitStringArray_t_oe == null){
    m__BitStringArray_t_oe = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_t_oe;}
internal set { m__BitStringArray_t_oe = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_fitInterval;
    public ReadOnlyCollection<byte> _BitStringArray_fitInterval
    {get { if (m__BitStringArray_fitInterval == null){
    m__BitStringArray_fitInterval = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_fitInterval;}
internal set { m__BitStringArray_fitInterval = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_aodo;
    public ReadOnlyCollection<byte> _BitStringArray_aodo
    {get { if (m__BitStringArray_aodo == null){
    m__BitStringArray_aodo = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_aodo;}
internal set { m__BitStringArray_aodo = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_c_ic;
    public ReadOnlyCollection<byte> _BitStringArray_c_ic
    {get { if (m__BitStringArray_c_ic == null){
    m__BitStringArray_c_ic = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_c_ic;}
internal set { m__BitStringArray_c_ic = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_omega0;
    public ReadOnlyCollection<byte> _BitStringArray_omega0
    {get { if (m__BitStringArray_omega0 == null){
    m__BitStringArray_omega0 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_omega0;}
internal set { m__BitStringArray_omega0 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_c_is;
    public ReadOnlyCollection<byte> _BitStringArray_c_is
    {get { if (m__BitStringArray_c_is == null){
    m__BitStringArray_c_is = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_c_is;}
internal set { m__BitStringArray_c_is = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_i0;
    public ReadOnlyCollection<byte> _BitStringArray_i0
    {get { if (m__BitStringArray_i0 == null){
    m__BitStringArray_i0 = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_i0;}
internal set { m__BitStringArray_i0 = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_c_rc;
    public ReadOnlyCollection<byte> _BitStringArray_c_rc
    {get { if (m__BitStringArray_c_rc == null){
    m__BitStringArray_c_rc = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_c_rc;}
internal set { m__BitStringArray_c_rc = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_omega;
    public ReadOnlyCollection<byte> _BitStringArray_omega
    {get { if (m__BitStringArray_omega == null){
    m__BitStringArray_omega = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_omega;}
internal set { m__BitStringArray_omega = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_omegaDot;
    public ReadOnlyCollection<byte> _BitStringArray_omegaDot
    {get { if (m__BitStringArray_omegaDot == null){
    m__BitStringArray_omegaDot = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_omegaDot;}
internal set { m__BitStringArray_omegaDot = value; }}
private ReadOnlyCollection<byte> m__BitStringArray_iDot;
    public ReadOnlyCollection<byte> _BitStringArray_iDot
    {get { if (m__BitStringArray_iDot == null){
    m__BitStringArray_iDot = new ReadOnlyCollection<byte>(new List<byte>());}return m__BitStringArray_iDot;}
internal set { m__BitStringArray_iDot = value; }}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            List<byte> BitStringArray_codeOnL2 = new List<byte>(2);
            for (int i = 0; i < 2; i++)
            {
                BitStringArray_codeOnL2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_codeOnL2 = new ReadOnlyCollection<byte>(BitStringArray_codeOnL2);
            List<byte> BitStringArray_uraIndex = new List<byte>(4);
            for (int i = 0; i < 4; i++)
            {
                BitStringArray_uraIndex.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_uraIndex = new ReadOnlyCollection<byte>(BitStringArray_uraIndex);
            List<byte> BitStringArray_satHealth = new List<byte>(6);
            for (int i = 0; i < 6; i++)
            {
                BitStringArray_satHealth.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_satHealth = new ReadOnlyCollection<byte>(BitStringArray_satHealth);
            List<byte> BitStringArray_iodc = new List<byte>(10);
            for (int i = 0; i < 10; i++)
            {
                BitStringArray_iodc.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_iodc = new ReadOnlyCollection<byte>(BitStringArray_iodc);
            List<byte> BitStringArray_l2Pflag = new List<byte>(1);
            for (int i = 0; i < 1; i++)
            {
                BitStringArray_l2Pflag.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_l2Pflag = new ReadOnlyCollection<byte>(BitStringArray_l2Pflag);
            IeSubFrame1Reserved sf1RevdTmp = new IeSubFrame1Reserved(); 
             sf1RevdTmp.Decode(frame, cursor, context);
             sf1Revd = sf1RevdTmp;
            
            List<byte> BitStringArray_t_GD = new List<byte>(8);
            for (int i = 0; i < 8; i++)
            {
                BitStringArray_t_GD.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_t_GD = new ReadOnlyCollection<byte>(BitStringArray_t_GD);
            List<byte> BitStringArray_t_oc = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_t_oc.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_t_oc = new ReadOnlyCollection<byte>(BitStringArray_t_oc);
            List<byte> BitStringArray_af2 = new List<byte>(8);
            for (int i = 0; i < 8; i++)
            {
                BitStringArray_af2.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_af2 = new ReadOnlyCollection<byte>(BitStringArray_af2);
            List<byte> BitStringArray_af1 = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_af1.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_af1 = new ReadOnlyCollection<byte>(BitStringArray_af1);
            List<byte> BitStringArray_af0 = new List<byte>(22);
            for (int i = 0; i < 22; i++)
            {
                BitStringArray_af0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_af0 = new ReadOnlyCollection<byte>(BitStringArray_af0);
            List<byte> BitStringArray_c_rs = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_c_rs.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_c_rs = new ReadOnlyCollection<byte>(BitStringArray_c_rs);
            List<byte> BitStringArray_delta_n = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_delta_n.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_delta_n = new ReadOnlyCollection<byte>(BitStringArray_delta_n);
            List<byte> BitStringArray_m0 = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                BitStringArray_m0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_m0 = new ReadOnlyCollection<byte>(BitStringArray_m0);
            List<byte> BitStringArray_c_uc = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_c_uc.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_c_uc = new ReadOnlyCollection<byte>(BitStringArray_c_uc);
            List<byte> BitStringArray_e = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                BitStringArray_e.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_e = new ReadOnlyCollection<byte>(BitStringArray_e);
            List<byte> BitStringArray_c_us = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_c_us.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_c_us = new ReadOnlyCollection<byte>(BitStringArray_c_us);
            List<byte> BitStringArray_a_Sqrt = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                BitStringArray_a_Sqrt.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_a_Sqrt = new ReadOnlyCollection<byte>(BitStringArray_a_Sqrt);
            List<byte> BitStringArray_t_oe = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_t_oe.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_t_oe = new ReadOnlyCollection<byte>(BitStringArray_t_oe);
            List<byte> BitStringArray_fitInterval = new List<byte>(1);
            for (int i = 0; i < 1; i++)
            {
                BitStringArray_fitInterval.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_fitInterval = new ReadOnlyCollection<byte>(BitStringArray_fitInterval);
            List<byte> BitStringArray_aodo = new List<byte>(5);
            for (int i = 0; i < 5; i++)
            {
                BitStringArray_aodo.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_aodo = new ReadOnlyCollection<byte>(BitStringArray_aodo);
            List<byte> BitStringArray_c_ic = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_c_ic.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_c_ic = new ReadOnlyCollection<byte>(BitStringArray_c_ic);
            List<byte> BitStringArray_omega0 = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                BitStringArray_omega0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_omega0 = new ReadOnlyCollection<byte>(BitStringArray_omega0);
            List<byte> BitStringArray_c_is = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_c_is.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_c_is = new ReadOnlyCollection<byte>(BitStringArray_c_is);
            List<byte> BitStringArray_i0 = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                BitStringArray_i0.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_i0 = new ReadOnlyCollection<byte>(BitStringArray_i0);
            List<byte> BitStringArray_c_rc = new List<byte>(16);
            for (int i = 0; i < 16; i++)
            {
                BitStringArray_c_rc.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_c_rc = new ReadOnlyCollection<byte>(BitStringArray_c_rc);
            List<byte> BitStringArray_omega = new List<byte>(32);
            for (int i = 0; i < 32; i++)
            {
                BitStringArray_omega.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_omega = new ReadOnlyCollection<byte>(BitStringArray_omega);
            List<byte> BitStringArray_omegaDot = new List<byte>(24);
            for (int i = 0; i < 24; i++)
            {
                BitStringArray_omegaDot.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_omegaDot = new ReadOnlyCollection<byte>(BitStringArray_omegaDot);
            List<byte> BitStringArray_iDot = new List<byte>(14);
            for (int i = 0; i < 14; i++)
            {
                BitStringArray_iDot.Add((byte)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 1));
            }
            _BitStringArray_iDot = new ReadOnlyCollection<byte>(BitStringArray_iDot);
        }

        #region Constructors
        
        public IeEphemerisParameter( ){}

        #endregion
}






[Serializable()]
[GeneratedCode("EMPSL", "2.0 (C#.NET)")]
public class IeEvent2c_r11
{
    public IeAsn1OptionalBitmap BitmapOfOptionalFlags {get; internal set;}
    public IeHysteresisInterFreq hysteresis {get; internal set;}
    public TimeToTrigger timeToTrigger {get; internal set;}
    public IeReportingCellStatus_r10 OptionalreportingCellStatus {get;internal set;}
    public IeNonUsedFreqParameterList_r11 OptionalnonUsedFreqParameterList {get;internal set;}

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            IeAsn1OptionalBitmap BitmapOfOptionalFlagstmp = new IeAsn1OptionalBitmap();
            BitmapOfOptionalFlagstmp.Decode(frame, cursor, context, 2);
            BitmapOfOptionalFlags = BitmapOfOptionalFlagstmp;
            IeHysteresisInterFreq hysteresistmp = new IeHysteresisInterFreq();
            hysteresistmp.Decode(frame, cursor, context);
            hysteresis = hysteresistmp;
            Int32 timeToTriggerTmp = (Int32)DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 4);
            timeToTrigger = (TimeToTrigger)timeToTriggerTmp;
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(0))
            {
                IeReportingCellStatus_r10 OptionalreportingCellStatustmp = new IeReportingCellStatus_r10();
                OptionalreportingCellStatustmp.Decode(frame, cursor, context);
                OptionalreportingCellStatus = OptionalreportingCellStatustmp;
            }
            if (BitmapOfOptionalFlags.BitFlagIsValidAndEnabled(1))
            {
                IeNonUsedFreqParameterList_r11 OptionalnonUsedFreqParameterListtmp = new IeNonUsedFreqParameterList_r11();
                OptionalnonUsedFreqParameterListtmp.Decode(frame, cursor, context);
                OptionalnonUsedFreqParameterList = OptionalnonUsedFreqParameterListtmp;
            }         
        }
}



    #endregion
}
