using System.Linq;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.Decoder.Framework.Text;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3 {
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSystemInformation13_RestOctets {
        /// <summary>
        /// Formats the contents of <c>this</c> as text, using the the text decoder context specified.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSystemInformation13_RestOctets ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context) 
        {
if(ie.OptionalSI13 != null)
{
formatData.AddField("BCCH CHANGE MARK", ie.OptionalSI13.BcchChangeMark);
formatData.AddField("SI CHANGE FIELD", string.Format("({0}) {1}", ie.OptionalSI13.SiChangeField, SiChangeFieldTable.Lookup(ie.OptionalSI13.SiChangeField)));
if(ie.OptionalSI13.OptionalMA != null)
{
formatData.AddField("SI13 CHANGE MARK", ie.OptionalSI13.OptionalMA.Si13ChangeMark);
formatData.BeginIE(IeGprsMobileAllocation.GetName(ie.OptionalSI13.OptionalMA.GprsMobAlloc), (object)IeGprsMobileAllocation.GetValueText(ie.OptionalSI13.OptionalMA.GprsMobAlloc));
IeGprsMobileAllocation.FormatIE(ie.OptionalSI13.OptionalMA.GprsMobAlloc, formatData, context);
formatData.EndIE();
}
if(ie.OptionalSI13.OptionalNO_PBCCH != null)
{
formatData.BeginIE("PBCCH not present in cell", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalSI13.OptionalNO_PBCCH.pbcchNotPresent));
NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalSI13.OptionalNO_PBCCH.pbcchNotPresent, formatData, context);
formatData.EndIE();
formatData.BeginIE(IeRoutingAreaCode.GetName(ie.OptionalSI13.OptionalNO_PBCCH.RAC), (object)IeRoutingAreaCode.GetValueText(ie.OptionalSI13.OptionalNO_PBCCH.RAC));
IeRoutingAreaCode.FormatIE(ie.OptionalSI13.OptionalNO_PBCCH.RAC, formatData, context);
formatData.EndIE();
formatData.AddField("SPGC CCCH SUP", string.Format("({0}) {1}", ie.OptionalSI13.OptionalNO_PBCCH.SpgcCcchSup, SplitPGCycleTable.Lookup(ie.OptionalSI13.OptionalNO_PBCCH.SpgcCcchSup)));
formatData.AddField("PRIORITY ACCESS THR", string.Format("({0}) {1}", ie.OptionalSI13.OptionalNO_PBCCH.PriorityAccessThr, PriorityAccessThrTable.Lookup(ie.OptionalSI13.OptionalNO_PBCCH.PriorityAccessThr)));
formatData.AddField("NETWORK CONTROL ORDER", string.Format("({0}) {1}", ie.OptionalSI13.OptionalNO_PBCCH.NetworkControlOrder, NetworkControlOrderTable.Lookup(ie.OptionalSI13.OptionalNO_PBCCH.NetworkControlOrder)));
formatData.BeginIE(IeGprsCellOptions.GetName(ie.OptionalSI13.OptionalNO_PBCCH.CellOptions), (object)IeGprsCellOptions.GetValueText(ie.OptionalSI13.OptionalNO_PBCCH.CellOptions));
IeGprsCellOptions.FormatIE(ie.OptionalSI13.OptionalNO_PBCCH.CellOptions, formatData, context);
formatData.EndIE();
formatData.BeginIE(IeGprsPowerControlParameters.GetName(ie.OptionalSI13.OptionalNO_PBCCH.PwrCtrlParam), (object)IeGprsPowerControlParameters.GetValueText(ie.OptionalSI13.OptionalNO_PBCCH.PwrCtrlParam));
IeGprsPowerControlParameters.FormatIE(ie.OptionalSI13.OptionalNO_PBCCH.PwrCtrlParam, formatData, context);
formatData.EndIE();
}
if(ie.OptionalSI13.OptionalPBCCH != null)
{
formatData.BeginIE("PBCCH present in cell", (object)NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.GetValueText(ie.OptionalSI13.OptionalPBCCH.pbcchPresent));
NORRIRA.Decoder.Text.SharedUtility.IeDummyIE.FormatIE(ie.OptionalSI13.OptionalPBCCH.pbcchPresent, formatData, context);
formatData.EndIE();
formatData.AddField("PSI1 REPEAT PERIOD", string.Format("PSI1 repeat period = {0} multiframe(s)", ie.OptionalSI13.OptionalPBCCH.Psi1RepeatPeriod + 1));
IeSystemInformation13_PbcchDescription.FormatIE(ie.OptionalSI13.OptionalPBCCH.PbcchDesc, formatData, context);
}
if(ie.OptionalSI13.OptionalEXT1 != null)
{
if(ie.OptionalSI13.OptionalEXT1.OptionalR99 != null)
{
formatData.AddField("SGSNR", string.Format("({0}) {1}", ie.OptionalSI13.OptionalEXT1.OptionalR99.SGSNR, sgsnrTable.Lookup(ie.OptionalSI13.OptionalEXT1.OptionalR99.SGSNR)));
}
if(ie.OptionalSI13.OptionalEXT1.OptionalEXT2 != null)
{
if(ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalREL4 != null)
{
formatData.AddField("SI Status indication", string.Format("({0}) {1}", ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalREL4.SiStatusInd, SI13_SiStatusIndTable.Lookup(ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalREL4.SiStatusInd)));
}
if(ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalEXT3 != null)
{
if(ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalEXT3.OptionalREL6 != null)
{
if(ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalEXT3.OptionalREL6.OptionalTX != null)
{
formatData.AddField("LB_MS_TXPWR_MAX_CCH", ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalEXT3.OptionalREL6.OptionalTX.LB_MS_TXPWR_MAX_CCH);
}
formatData.AddField("SI2n_SUPPORT", string.Format("({0}) {1}", ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalEXT3.OptionalREL6.SI2n_SUPPORT, SI2n_SUPPORTTable.Lookup(ie.OptionalSI13.OptionalEXT1.OptionalEXT2.OptionalEXT3.OptionalREL6.SI2n_SUPPORT)));
}
}
}
}
}
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSystemInformation13_RestOctets ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSystemInformation13_RestOctets ie)
        {
            return "Rest octets";
        }
    }
}
