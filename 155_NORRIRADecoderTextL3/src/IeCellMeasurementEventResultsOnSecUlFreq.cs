using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeCellMeasurementEventResultsOnSecUlFreq
    {
        //- choice field - //////////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResultsOnSecUlFreq ie,
            FormatData formatData, TextDecoderContext context)
        {
            string strValue = String.Empty;
            if (ie._choice_2 == 0)
            {
                strValue = "fdd";
            }
            else if (ie._choice_2 == 1)
            {
                strValue = "spare";
            }
            else
            {
                strValue = "ERROR Unknown choice";
            }
            formatData.AddField("CellMeasurementEventResultsOnSecUlFreq", strValue, new object[] {});
            if (ie.Optionalfdd != null)
            {
                string strValue2 = String.Empty;
                if (ie.Optionalfdd._sequence_1 != null)
                {
                    formatData.BeginArray("fdd", String.Empty);
                    foreach (NORRIRA.Decoder.Messages.L3.IePrimaryCPICH_Info itm_2 in ie.Optionalfdd._sequence_1)
                    {
                        formatData.BeginArrayItem(strValue2);
                        IePrimaryCPICH_Info.FormatIE(itm_2, formatData, context);
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }
        //------------------------------------------------------------------------

        //- choice field value text - ///////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResultsOnSecUlFreq ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- Choice Enuerator naming -/////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeCellMeasurementEventResultsOnSecUlFreq ie)
        {
            return "CellMeasurementEventResultsOnSecUlFreq";
        }
    }

    //------------------------------------------------------------------------
}
