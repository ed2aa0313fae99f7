using System;
using System.CodeDom.Compiler;
using System.Linq;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;

namespace NORRIRA.Decoder.Text.L3
{
    using IdentityRepository = NORRIRA.IdentityRepository;
    using NORRIRA.DataModel;
    using TransmissionMode = System.Int32;

    /// <summary/>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_ConnTimersAndConstants_r5
    {
        /// <summary>
        /// Format the fields in the InformationElement.
        /// </summary>
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_r5  ie, FormatData formatData, TextDecoderContext context)
        {
            System.String _T_301;
            System.String _T_302;
            System.String _T_304;
            System.String _T_305;
            System.String _T_307;
            System.String _T_308;
            System.String _T_310;
            System.String _T_311;
            System.String _T_312;
            System.String _T_313;
            System.String _T_314;
            System.String _T_315;
            System.String _T_316;
            System.String _T_317;
            if (ie.Optionalt_301.HasValue)
            {
                _T_301 = String.Empty;
                _T_301 = String.Format("{0}", Tables.T_301Table.Lookup(ie.Optionalt_301.Value));
                formatData.AddField("t-301", _T_301);
            }
            if (ie.Optionaln_301!=null)
            {
                formatData.BeginIE("n-301", IeN_301.GetValueText(ie.Optionaln_301));
                ie.Optionaln_301.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_302.HasValue)
            {
                _T_302 = String.Empty;
                _T_302 = String.Format("{0}", Tables.T_302Table.Lookup(ie.Optionalt_302.Value));
                formatData.AddField("t-302", _T_302);
            }
            if (ie.Optionaln_302!=null)
            {
                formatData.BeginIE("n-302", IeN_302.GetValueText(ie.Optionaln_302));
                ie.Optionaln_302.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_304.HasValue)
            {
                _T_304 = String.Empty;
                _T_304 = String.Format("{0}", Tables.T_304Table.Lookup(ie.Optionalt_304.Value));
                formatData.AddField("t-304", _T_304);
            }
            if (ie.Optionaln_304!=null)
            {
                formatData.BeginIE("n-304", IeN_304.GetValueText(ie.Optionaln_304));
                ie.Optionaln_304.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_305.HasValue)
            {
                _T_305 = String.Empty;
                _T_305 = String.Format("{0}", Tables.T_305Table.Lookup(ie.Optionalt_305.Value));
                formatData.AddField("t-305", _T_305);
            }
            if (ie.Optionalt_307.HasValue)
            {
                _T_307 = String.Empty;
                _T_307 = String.Format("{0}", Tables.T_307Table.Lookup(ie.Optionalt_307.Value));
                formatData.AddField("t-307", _T_307);
            }
            if (ie.Optionalt_308.HasValue)
            {
                _T_308 = String.Empty;
                _T_308 = String.Format("{0}", Tables.T_308Table.Lookup(ie.Optionalt_308.Value));
                formatData.AddField("t-308", _T_308);
            }
            if (ie.Optionalt_309!=null)
            {
                formatData.BeginIE("t-309", IeT_309.GetValueText(ie.Optionalt_309));
                ie.Optionalt_309.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_310.HasValue)
            {
                _T_310 = String.Empty;
                _T_310 = String.Format("{0}", Tables.T_310Table.Lookup(ie.Optionalt_310.Value));
                formatData.AddField("t-310", _T_310);
            }
            if (ie.Optionaln_310!=null)
            {
                formatData.BeginIE("n-310", IeN_310.GetValueText(ie.Optionaln_310));
                ie.Optionaln_310.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionalt_311.HasValue)
            {
                _T_311 = String.Empty;
                _T_311 = String.Format("{0}", Tables.T_311Table.Lookup(ie.Optionalt_311.Value));
                formatData.AddField("t-311", _T_311);
            }
            if (ie.Optionalt_312!=null)
            {
                formatData.BeginIE("t-312", IeT_312.GetValueText(ie.Optionalt_312));
                ie.Optionalt_312.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaln_312.HasValue)
            {
                _T_312 = String.Empty;
                _T_312 = String.Format("{0}", Tables.N_312_r5Table.Lookup(ie.Optionaln_312.Value));
                formatData.AddField("n-312", _T_312);
            }
            if (ie.Optionalt_313!=null)
            {
                formatData.BeginIE("t-313", IeT_313.GetValueText(ie.Optionalt_313));
                ie.Optionalt_313.FormatIE(formatData, context);
                formatData.EndIE();
            }
            if (ie.Optionaln_313.HasValue)
            {
                _T_313 = String.Empty;
                _T_313 = String.Format("{0}", Tables.N_313Table.Lookup(ie.Optionaln_313.Value));
                formatData.AddField("n-313", _T_313);
            }
            if (ie.Optionalt_314.HasValue)
            {
                _T_314 = String.Empty;
                _T_314 = String.Format("{0}", Tables.T_314Table.Lookup(ie.Optionalt_314.Value));
                formatData.AddField("t-314", _T_314);
            }
            if (ie.Optionalt_315.HasValue)
            {
                _T_315 = String.Empty;
                _T_315 = String.Format("{0}", Tables.T_315Table.Lookup(ie.Optionalt_315.Value));
                formatData.AddField("t-315", _T_315);
            }
            if (ie.Optionaln_315.HasValue)
            {
                _T_316 = String.Empty;
                _T_316 = String.Format("{0}", Tables.N_315_r5Table.Lookup(ie.Optionaln_315.Value));
                formatData.AddField("n-315", _T_316);
            }
            if (ie.Optionalt_316.HasValue)
            {
                _T_317 = String.Empty;
                _T_317 = String.Format("{0}", Tables.T_316Table.Lookup(ie.Optionalt_316.Value));
                formatData.AddField("t-316", _T_317);
            }
            if (ie.Optionalt_317.HasValue)
            {
                System.String _T_318;
                _T_318 = String.Empty;
                _T_318 = String.Format("{0}", Tables.T_317Table.Lookup(ie.Optionalt_317.Value));
                formatData.AddField("t-317", _T_318);
            }
        }

        /// <summary>
        /// Gets a string with the value of the fields in the InformationElement.
        /// </summary>
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_r5  ie)
        {
            System.Text.StringBuilder text = new System.Text.StringBuilder();
            text.Append(String.Empty);
            return text.ToString();
        }

        /// <summary>
        /// Gets the name of the InformationElement.
        /// </summary>
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_ConnTimersAndConstants_r5  ie)
        {
            return "UE_ConnTimersAndConstants_r5";
        }

    }

}
