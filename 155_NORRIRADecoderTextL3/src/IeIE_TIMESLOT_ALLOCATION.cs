using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCode("MELVEVIK", "2.0 (C#.NET)")]
    public static class IeIE_TIMESLOT_ALLOCATION
    {
        // TIMESLOT_ALLOCATION handler

        /// <summary>
        /// <para>Format an Information Element</para>
        /// </summary>
        public static void FormatIE(this Messages.L3.IeIE_TIMESLOT_ALLOCATION ie, FormatData formatData, TextDecoderContext context)
        {
            string strValue = string.Empty;
            
            if (ie.TIMESLOT_ALLOCATION != null) 
            {
                formatData.BeginArray("TIMESLOT_ALLOCATION", string.Empty);
                foreach (byte field in ie.TIMESLOT_ALLOCATION) 
                {
                    strValue = string.Format("{0}", field);
                    formatData.BeginArrayItem(strValue);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        public static string GetValueText(this Messages.L3.IeIE_TIMESLOT_ALLOCATION ie)
        {
            return string.Empty;
        }

        public static string GetName(this Messages.L3.IeIE_TIMESLOT_ALLOCATION ie)
        {
            return "IE_TIMESLOT_ALLOCATION";
        }



    }
}
