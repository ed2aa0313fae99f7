using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeSI13_PBCCH_LOCATION_Struct
    {
        // SI13_PBCCH_LOCATION

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeSI13_PBCCH_LOCATION_Struct ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.OptionalSI13_LOC != null)            {
                formatData.AddField("SI13_LOCATION", string.Format("({0}) {1}", ie.OptionalSI13_LOC.SI13_LOCATION, NORRIRA.Decoder.Text.L3.Tables.SI13PositionTableTable.Lookup(ie.OptionalSI13_LOC.SI13_LOCATION)));
            }

            if (ie.OptionalPBCCH_LOC != null)            {
                formatData.AddField("PBCCH_LOCATION", string.Format("({0}) PBCCH is sent on TN {1} of BCCH carrier", ie.OptionalPBCCH_LOC.PBCCH_LOCATION, ie.OptionalPBCCH_LOC.PBCCH_LOCATION + 1));
                formatData.AddField("PSI1_REPEAT_PERIOD", string.Format("({0}) PSI1 repeat period = {1}", ie.OptionalPBCCH_LOC.PSI1_REPEAT_PERIOD, ie.OptionalPBCCH_LOC.PSI1_REPEAT_PERIOD + 1));
            }

        }

        public static string GetValueText(this Messages.L3.IeSI13_PBCCH_LOCATION_Struct ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeSI13_PBCCH_LOCATION_Struct ie)
        {
            return "SI13 PBCCH Location";
        }



    }
}
