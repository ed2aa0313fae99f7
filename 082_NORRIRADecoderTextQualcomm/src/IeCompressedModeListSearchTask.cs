using System;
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
    public static class IeCompressedModeListSearchTask
    {
        public static void FormatIE(this Messages.Qualcomm.IeCompressedModeListSearchTask ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("WindSz", (object)ie.WindSz);

            formatData.AddField("NcInt", (object)ie.NcInt);

            formatData.AddField("NoncInt", (object)ie.NoncInt);

            formatData.AddField("WinStPnPos", (object)ie.WinStPnPos);

            formatData.AddField("ScCodeIdx", (object)ie.ScCodeIdx);
            formatData.AddField("CellSet", string.Format("{0}({1})", ie.CellSet, CellSetTableTable.Lookup(ie.CellSet)));

            formatData.AddField("ChanCode", (object)ie.ChanCode);

            formatData.AddField("PnPos0", (object)ie.PnPos0);

            formatData.AddField("SrchEnr0", string.Format("{0}.{1:00}", (ie.SrchEnr0 / 100), Math.Abs(ie.SrchEnr0 % 100)));

            formatData.AddField("PnPos1", (object)ie.PnPos1);

            formatData.AddField("SrchEnr1", string.Format("{0}.{1:00}", (ie.SrchEnr1 / 100), Math.Abs(ie.SrchEnr1 % 100)));

            formatData.AddField("PnPos2", (object)ie.PnPos2);

            formatData.AddField("SrchEnr2", string.Format("{0}.{1:00}", (ie.SrchEnr2 / 100), Math.Abs(ie.SrchEnr2 % 100)));

            formatData.AddField("PnPos3", (object)ie.PnPos3);

            formatData.AddField("SrchEnr3", string.Format("{0}.{1:00}", (ie.SrchEnr3 / 100), Math.Abs(ie.SrchEnr3 % 100)));
        }

        public static string GetValueText(this Messages.Qualcomm.IeCompressedModeListSearchTask ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.Qualcomm.IeCompressedModeListSearchTask ie)
        {
            return "CMListSearchTask";
        }
    }
}
