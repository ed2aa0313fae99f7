using System;

using NORRIRA.IdentityRepository;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeLlcPdu
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeLlcPdu ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.BeginIE(IeGanLength1_2.GetName(ie.len), IeGanLength1_2.GetValueText(ie.len));
            IeGanLength1_2.FormatIE(ie.len, formatData, context);
            formatData.EndIE();
            string lbItemName = String.Empty;
            if (ie.Data != null)
            {
                formatData.BeginArray("Data", String.Empty);
                foreach (byte lbData in ie.Data)
                {
                    lbItemName = String.Format("{0}", lbData);
                    formatData.BeginArrayItem(lbItemName);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeLlcPdu ie)
        {
            return String.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeLlcPdu ie)
        {
            return "LLC PDU";
        }
    }
}
