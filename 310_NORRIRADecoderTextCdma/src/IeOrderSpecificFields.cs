using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.Cdma;
using Cdma = NORRIRA.Decoder.Text.Cdma;
using SharedUtility = NORRIRA.Decoder.Text.SharedUtility;

namespace NORRIRA.Decoder.Text.Cdma
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeOrderSpecificFields
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.Cdma.IeOrderSpecificFields ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ORDER", string.Format("{0} - {1}", ie.ORDER, Tables.RTCH_OrderTable.Lookup(ie.ORDER)));
            formatData.AddField("ADD_RECORD_LEN", ie.ADD_RECORD_LEN);
            if ((ie.OptionalADD_DATA != null))
            {
                string ValueText = string.Empty;
                if ((ie.ORDER == 3))
                {
                    ValueText = string.Format("{0} - {1}", ie.OptionalADD_DATA.OrderQualificationCode, Tables.RTCH_OrderQ_0x03Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode));
                }
                else
                {
                    if ((ie.ORDER == 5))
                    {
                        ValueText = string.Format("{0}", ie.OptionalADD_DATA.OrderQualificationCode);
                    }
                    else
                    {
                        if ((ie.ORDER == 11))
                        {
                            ValueText = string.Format("{0} - {1}", ie.OptionalADD_DATA.OrderQualificationCode, Tables.RTCH_OrderQ_0x0BTable.Lookup(ie.OptionalADD_DATA.OrderQualificationCode));
                        }
                        else
                        {
                            if ((ie.ORDER == 21))
                            {
                                ValueText = string.Format("{0} - {1}", ie.OptionalADD_DATA.OrderQualificationCode, Tables.RTCH_OrderQ_0x15Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode));
                            }
                            else
                            {
                                if ((ie.ORDER == 23))
                                {
                                    ValueText = string.Format("{0} - {1}", ie.OptionalADD_DATA.OrderQualificationCode, Tables.RTCH_OrderQ_0x17Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode));
                                }
                                else
                                {
                                    if ((ie.ORDER == 25))
                                    {
                                        ValueText = string.Format("{0} - {1}", ie.OptionalADD_DATA.OrderQualificationCode, Tables.RTCH_OrderQ_0x19Table.Lookup(ie.OptionalADD_DATA.OrderQualificationCode));
                                    }
                                    else
                                    {
                                        if ((ie.ORDER == 29))
                                        {
                                            ValueText = string.Format("{0}", ie.OptionalADD_DATA.OrderQualificationCode);
                                        }
                                        else
                                        {
                                            if ((ie.ORDER == 30))
                                            {
                                                ValueText = string.Format("{0} - OPT_REV_A", ie.OptionalADD_DATA.OrderQualificationCode);
                                            }
                                            else
                                            {
                                                if ((ie.ORDER == 31))
                                                {
                                                    ValueText = string.Format("{0} - {1}", ie.OptionalADD_DATA.OrderQualificationCode, Tables.RTCH_OrderQ_0x1FTable.Lookup(ie.OptionalADD_DATA.OrderQualificationCode));
                                                }
                                                else
                                                {
                                                    ValueText = string.Format("{0} - undecoded", ie.OptionalADD_DATA.OrderQualificationCode);
                                                }
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }
                }
                formatData.AddField("OptionalADD_DATA.OrderQualificationCode", ValueText);
                if ((ie.OptionalADD_DATA.OptionalBaseStationChallengeOrder != null))
                {
                    formatData.AddField(". OptionalBaseStationChallengeOrder.RANDBS", ie.OptionalADD_DATA.OptionalBaseStationChallengeOrder.RANDBS);
                }
                if ((ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder != null))
                {
                    formatData.BeginIE(IeServiceOptionNumber.GetName(ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder.SERVICE_OPTION));
                    IeServiceOptionNumber.FormatIE(ie.OptionalADD_DATA.OptionalServiceOptionRequestOrder.SERVICE_OPTION, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalADD_DATA.OptionalServiceOptionResponse != null))
                {
                    formatData.BeginIE(IeServiceOptionNumber.GetName(ie.OptionalADD_DATA.OptionalServiceOptionResponse.SERVICE_OPTION), IeServiceOptionNumber.GetValueText(ie.OptionalADD_DATA.OptionalServiceOptionResponse.SERVICE_OPTION));
                    IeServiceOptionNumber.FormatIE(ie.OptionalADD_DATA.OptionalServiceOptionResponse.SERVICE_OPTION, formatData, context);
                    formatData.EndIE();
                }
                if ((ie.OptionalADD_DATA.OptionalORDER_011111 != null))
                {
                    formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.REJECTED_TYPE", ie.OptionalADD_DATA.OptionalORDER_011111.REJECTED_TYPE);
                    if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1 != null))
                    {
                        if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRevA_REJECTED_ORDER != null))
                        {
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRevA_REJECTED_ORDER.RESERVED_1", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRevA_REJECTED_ORDER.RESERVED_1);
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRevA_REJECTED_ORDER.REJECTED_ORDER", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRevA_REJECTED_ORDER.REJECTED_ORDER);
                        }
                        if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRev0_REJECTED_ORDER != null))
                        {
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRev0_REJECTED_ORDER.REJECTED_ORDER", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.OptionalRev0_REJECTED_ORDER.REJECTED_ORDER);
                        }
                        formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.REJECTED_ORDQ", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_1.REJECTED_ORDQ);
                    }
                    if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_2 != null))
                    {
                        formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_2.REJECTED_PARAM_ID", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalREJECTED_TYPE_2.REJECTED_PARAM_ID);
                    }
                    if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_REJECTED_RECORD != null))
                    {
                        if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_REJECTED_RECORD.OptionalREJECTED_TYPE_3_RevA != null))
                        {
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_REJECTED_RECORD.OptionalREJECTED_TYPE_3_RevA.REJECTED_RECORD", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_REJECTED_RECORD.OptionalREJECTED_TYPE_3_RevA.REJECTED_RECORD);
                        }
                    }
                    if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRev0_REJECTED_RECORD != null))
                    {
                        if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRev0_REJECTED_RECORD.OptionalREJECTED_TYPE_3_Rev0 != null))
                        {
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalRev0_REJECTED_RECORD.OptionalREJECTED_TYPE_3_Rev0.REJECTED_RECORD", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRev0_REJECTED_RECORD.OptionalREJECTED_TYPE_3_Rev0.REJECTED_RECORD);
                        }
                    }
                    if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG != null))
                    {
                        if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG.OptionalINCL_CON_REF != null))
                        {
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG.OptionalINCL_CON_REF.CON_REF", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG.OptionalINCL_CON_REF.CON_REF);
                        }
                        if ((ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG.OptionalINCL_TAG != null))
                        {
                            formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG.OptionalINCL_TAG.TAG", ie.OptionalADD_DATA.OptionalORDER_011111.OptionalRevA_CON_REF_and_TAG.OptionalINCL_TAG.TAG);
                        }
                    }
                    formatData.AddField(". OptionalADD_DATA.OptionalORDER_011111.REJECTED_PDU_TYPE", string.Format("{0} - {1}", ie.OptionalADD_DATA.OptionalORDER_011111.REJECTED_PDU_TYPE, Tables.REJECTED_PDU_TYPETable.Lookup(ie.OptionalADD_DATA.OptionalORDER_011111.REJECTED_PDU_TYPE)));
                }
            }
            if ((ie.OptionalRevA_RTCH_Channel_CON_REF != null))
            {
                if ((ie.OptionalRevA_RTCH_Channel_CON_REF.OptionalINCL_CON_REF_INCL != null))
                {
                    formatData.AddField(". OptionalRevA_RTCH_Channel_CON_REF.OptionalINCL_CON_REF_INCL.CON_REF_INCL", ie.OptionalRevA_RTCH_Channel_CON_REF.OptionalINCL_CON_REF_INCL.CON_REF_INCL);
                    if ((ie.OptionalRevA_RTCH_Channel_CON_REF.OptionalINCL_CON_REF_INCL.OptionalINCL_CON_REF_2 != null))
                    {
                        formatData.AddField(". OptionalRevA_RTCH_Channel_CON_REF.OptionalINCL_CON_REF_INCL.OptionalINCL_CON_REF_2.CON_REF", ie.OptionalRevA_RTCH_Channel_CON_REF.OptionalINCL_CON_REF_INCL.OptionalINCL_CON_REF_2.CON_REF);
                    }
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.Cdma.IeOrderSpecificFields ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.Cdma.IeOrderSpecificFields ie)
        {
            return "OrderSpecificFields";
        }
    }
}
