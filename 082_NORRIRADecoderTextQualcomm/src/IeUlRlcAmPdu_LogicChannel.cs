namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Text.L3;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUlRlcAmPdu_LogicChannel
    {
        public static void FormatIE(this Messages.Qualcomm.IeUlRlcAmPdu_LogicChannel ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("LogData.UlRlc_Id", ie.LogDataUlRlc_Id);
            formatData.AddField("Num. PDUs", ie.NumPdu);
            formatData.AddField("PDU Size", ie.PduSize);
            string name = string.Empty;
            if (ie.LogData_Array != null)
            {
                formatData.BeginArray("Array", string.Empty);


                foreach (Messages.Qualcomm.IeUlRlcAmPdu_LogicChannel.LogData_ArrayElement arrayElement in ie.LogData_Array)
                {
                    formatData.BeginArrayItem(name);
                    IeL2_AmdPduHeader.FormatIE(arrayElement.PduHeader, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeUlRlcAmPdu_LogicChannel ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeUlRlcAmPdu_LogicChannel ie)
        {
            return "UL RLC AM PDU";

        }

    }

}
