using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages;
using NORRIRA.Decoder.Messages.Qualcomm;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.Cdma;
using NORRIRA.Decoder.Text.Cdma.Tables;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Text.Internal.Tables;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Text.L3Eps;
using NORRIRA.Decoder.Text.L3Eps.Tables;
using NORRIRA.Decoder.Text.Qualcomm.Tables;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility.Tables;
using NORRIRA.Decoder.Text.Sip;

namespace NORRIRA.Decoder.Text.Qualcomm
{
    [GeneratedCode(@"EMPSL", "2.0 (C#.NET)")]
    public static class IeSpecifiedInputTask
    {
        public static void FormatIE(this Messages.Qualcomm.IeSpecifiedInputTask ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("NC", (object)ie.NC);

            formatData.AddField("NN", (object)ie.NN);

            if (ie.OptionalLeq2 != null)
            {
                formatData.AddField("Carrier_info", string.Format("{0}({1})", ie.OptionalLeq2.Carrier_info, CarrierInfo_0x4179Table.Lookup(ie.OptionalLeq2.Carrier_info)));
                formatData.AddField("ANTENNA_RXD_INFO", string.Format("{0}({1})", ie.OptionalLeq2.ANTENNA_RXD_INFO, AntennaRxDiversityInfo_0x4179Table.Lookup(ie.OptionalLeq2.ANTENNA_RXD_INFO)));
            }

            if (ie.OptionalCarrier_info != null)
            {
                formatData.AddField("Carrier_info", string.Format("{0}({1})", ie.OptionalCarrier_info, CarrierInfo_0x4179Table.Lookup(ie.OptionalCarrier_info.Value)));
                formatData.AddField("ANTENNA_RXD_INFO", string.Format("{0}({1})", ie.OptionalANTENNA_RXD_INFO, AntennaRxDiversityInfo_0x4179Table.Lookup(ie.OptionalANTENNA_RXD_INFO.Value)));
            }

            formatData.AddField("OVSF", (object)ie.OVSF);

            formatData.AddField("PN_POS", (object)ie.PN_POS);

            formatData.AddField("SCR_CODE", string.Format("{0}({1})", ie.SCR_CODE, (ie.SCR_CODE / 16)));

            formatData.AddField("Reserved", (object)ie.Reserved);

            formatData.AddField("AntennaSelect", (object)ie.AntennaSelect);

            string numMbmsSet = string.Format("{0}", TaskCellMbmsSetTable.Lookup(ie.MbmsSet));
            string numSetType = string.Format("{0}", TaskCellSetTypeTable.Lookup(ie.SetType));

            formatData.AddField("MbmsSet", numMbmsSet);
            formatData.AddField("SetType", numSetType);
            if (ie.OptionalPN_POS_LSB != null)
            {
                formatData.AddField("PN_POS_LSB", (object)ie.OptionalPN_POS_LSB);
            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeSpecifiedInputTask ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeSpecifiedInputTask ie)
        {
            return "SpecifiedInputTask";
        }
    }
}
