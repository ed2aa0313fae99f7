using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using NORRIRA.IdentityRepository;

namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_ConnTimersAndConstants
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants ie, FormatData formatData, TextDecoderContext context)
        {
            string id;
            if (ie.Optionalt_301 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_301Table.Lookup(ie.Optionalt_301.Value));
                formatData.AddField("t-301", id, new object[0]);
            }
            if (ie.Optionaln_301 != null)
            {
                formatData.BeginIE("n-301", IeN_301.GetValueText(ie.Optionaln_301));
                ie.Optionaln_301.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_302 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_302Table.Lookup(ie.Optionalt_302.Value));
                formatData.AddField("t-302", id, new object[0]);
            }
            if (ie.Optionaln_302 != null)
            {
                formatData.BeginIE("n-302", IeN_302.GetValueText(ie.Optionaln_302));
                ie.Optionaln_302.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_304 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_304Table.Lookup(ie.Optionalt_304.Value));
                formatData.AddField("t-304", id, new object[0]);
            }
            if (ie.Optionaln_304 != null)
            {
                formatData.BeginIE("n-304", IeN_304.GetValueText(ie.Optionaln_304));
                ie.Optionaln_304.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_305 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_305Table.Lookup(ie.Optionalt_305.Value));
                formatData.AddField("t-305", id, new object[0]);
            }
            if (ie.Optionalt_307 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_307Table.Lookup(ie.Optionalt_307.Value));
                formatData.AddField("t-307", id, new object[0]);
            }
            if (ie.Optionalt_308 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_308Table.Lookup(ie.Optionalt_308.Value));
                formatData.AddField("t-308", id, new object[0]);
            }
            if (ie.Optionalt_309 != null)
            {
                formatData.BeginIE("t-309", IeT_309.GetValueText(ie.Optionalt_309));
                ie.Optionalt_309.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_310 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_310Table.Lookup(ie.Optionalt_310.Value));
                formatData.AddField("t-310", id, new object[0]);
            }
            if (ie.Optionaln_310 != null)
            {
                formatData.BeginIE("n-310", IeN_310.GetValueText(ie.Optionaln_310));
                ie.Optionaln_310.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_311 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_311Table.Lookup(ie.Optionalt_311.Value));
                formatData.AddField("t-311", id, new object[0]);
            }
            if (ie.Optionalt_312 != null)
            {
                formatData.BeginIE("t-312", IeT_312.GetValueText(ie.Optionalt_312));
                ie.Optionalt_312.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaln_312 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", N_312Table.Lookup(ie.Optionaln_312.Value));
                formatData.AddField("n-312", id, new object[0]);
            }
            if (ie.Optionalt_313 != null)
            {
                formatData.BeginIE("t-313", IeT_313.GetValueText(ie.Optionalt_313));
                ie.Optionalt_313.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaln_313 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", N_313Table.Lookup(ie.Optionaln_313.Value));
                formatData.AddField("n-313", id, new object[0]);
            }
            if (ie.Optionalt_314 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_314Table.Lookup(ie.Optionalt_314.Value));
                formatData.AddField("t-314", id, new object[0]);
            }
            if (ie.Optionalt_315 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_315Table.Lookup(ie.Optionalt_315.Value));
                formatData.AddField("t-315", id, new object[0]);
            }
            if (ie.Optionaln_315 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", N_315Table.Lookup(ie.Optionaln_315.Value));
                formatData.AddField("n-315", id, new object[0]);
            }
            if (ie.Optionalt_316 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_316Table.Lookup(ie.Optionalt_316.Value));
                formatData.AddField("t-316", id, new object[0]);
            }
            if (ie.Optionalt_317 != null)
            {
                id = string.Empty;
                id = string.Format("{0}", T_317Table.Lookup(ie.Optionalt_317.Value));
                formatData.AddField("t-317", id, new object[0]);
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants ie)
        {
            return "UE_ConnTimersAndConstants";
        }
    }
}
