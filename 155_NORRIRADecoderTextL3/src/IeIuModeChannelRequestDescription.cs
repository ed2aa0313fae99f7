using System;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeIuModeChannelRequestDescription
    {
        public static void FormatIE(this Decoder.Messages.L3.IeIuModeChannelRequestDescription ie, FormatData formatData, TextDecoderContext context)
        {
            if ((ie.OptionalsingleTbfRequest != null))
            {
                formatData.BeginIE("Single TBF Request", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalsingleTbfRequest));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalsingleTbfRequest, formatData, context);
                formatData.EndIE();
            }
            if ((ie.OptionalmultipleTbfRequest != null))
            {
                formatData.BeginIE("Multiple TBF Request", Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalmultipleTbfRequest));
                Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalmultipleTbfRequest, formatData, context);
                formatData.EndIE();
            }
            string temp;
            temp = String.Empty;
            if ((ie.TbfRequests != null))
            {
                formatData.BeginArray("TBF Request Parameters", string.Empty);
                foreach (Decoder.Messages.L3.IeIuModeChannelRequestDescription_TbfElement t in ie.TbfRequests)
                {
                    formatData.BeginArrayItem(temp);
                    IeIuModeChannelRequestDescription_TbfElement.FormatIE(t, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }
        public static String GetValueText(this Decoder.Messages.L3.IeIuModeChannelRequestDescription ie)
        {
            return string.Empty;
        }
        public static String GetName(this Decoder.Messages.L3.IeIuModeChannelRequestDescription ie)
        {
            return "Iu Mode Channel Request Description";
        }
    }
}
