using System;
using System.Linq;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSmL3Header
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSmL3Header ie, FormatData formatData, TextDecoderContext context=null)
        {
            formatData.AddField("TI Flag", string.Format("({0}) {1}", ie.TI_Flag, TI_FlagTable.Lookup(ie.TI_Flag)));
            string tioString = string.Empty;
            if (ie.TIO == 7)
            {
                tioString = string.Format("({0}) The TI value is given by the TIE", ie.TIO);
            }
            else
            {
                tioString = string.Format("{0}", ie.TIO);
            }

            formatData.AddField("Transaction Identifier", tioString);
            formatData.AddField("Protocol Discriminator", string.Format("({0}) {1}", ie.pd, ProtocolDiscriminatorTable.Lookup(ie.pd)));
            if (ie.OptionalEXT_TI != null)
            {
                string ext_tioString = string.Empty;
                if (ie.OptionalEXT_TI.TIE < 7)
                {
                    ext_tioString = string.Format("({0}) Reserved", ie.OptionalEXT_TI.TIE);
                }
                else
                {
                    ext_tioString = string.Format("{0}", ie.OptionalEXT_TI.TIE);
                }

                formatData.AddField("Extended Transaction Identifier", ext_tioString);
            }

            formatData.AddField("Message Type", ie.mt);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSmL3Header ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSmL3Header ie)
        {
            return "SmL3Header";
        }
    }


}
