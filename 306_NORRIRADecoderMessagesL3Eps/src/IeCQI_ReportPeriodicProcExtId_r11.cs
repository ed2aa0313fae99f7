using System;
using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework;

namespace NORRIRA.Decoder.Messages.L3Eps
{
    //6.2.3.2 CQI-ReportPeriodicProcExtId-r11
    //The IE CQI-ReportPeriodicProcExtId-r11 indicates which extended resource configuration is used in periodic CQI/PMI/RI reporting
    //according to 3GPP TS 36.213 [23, 7.2.2].
    //EUTRAN always configures value 1 when reporting interval for this CQI/PMI/RI configuration is not set to “pmi-RI-Report-r9 setup”.
    //--ASN1START
    //CQI-ReportPeriodicProcExtId-r11 ::=INTEGER (1..2)
    //-- ASN1STOP
    //
    [Serializable]
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public class IeCQI_ReportPeriodicProcExtId_r11
    {
        byte cQI_ReportPeriodicProcExtId_r11 ;

        public byte CQI_ReportPeriodicProcExtId_r11
        {
            get
            {
                return cQI_ReportPeriodicProcExtId_r11 ;
            }
            internal set
            {
                cQI_ReportPeriodicProcExtId_r11 = value;
            }
        }

        public void Decode(DataFrame frame, Cursor cursor, DecoderContext context)
        {
            this.CQI_ReportPeriodicProcExtId_r11 = (byte)(DataBitConverter.ToUInt32BigEndian(frame.Data, cursor, 2) + 1);
        }
    }
}
