using System.Text;
using NORRIRA.Decoder.Framework.Text;


namespace NORRIRA.Decoder.Text.Qualcomm
{
    using NORRIRA.Decoder.Messages.Qualcomm;

    [System.CodeDom.Compiler.GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeAA_Data
    {
        /// <summary>
        /// Writes the text to formatData
        /// </summary>
        static public void FormatIE(this NORRIRA.Decoder.Messages.Qualcomm.IeAA_Data ie, FormatData formatData, TextDecoderContext context)
        {
            {
                formatData.AddField("ASSIST_GPS_MS", ie.ASSIST_GPS_MS);
                formatData.AddField("DELTA_TIME_MS", ie.DELTA_TIME_MS);
                formatData.AddField("NUM_SVS", ie.NUM_SVS);
                formatData.AddField("TIME_OF_APP", ie.TIME_OF_APP);
                formatData.AddField("DOPP_INCL", ie.DOPP_INCL);
                formatData.AddField("ADD_DOPP_INCL", ie.ADD_DOPP_INCL);
                formatData.AddField("CODE_PH_INCL", ie.CODE_PH_INCL);
                formatData.AddField("REF_PN", ie.REF_PN);
                formatData.AddField("AZ_EL_INCL", ie.AZ_EL_INCL);
                formatData.AddField("PRIVATE_1", ie.PRIVATE_1);
                formatData.AddField("PRIVATE_2", ie.PRIVATE_2);
                formatData.AddField("RESERVED_1", ie.RESERVED_1);
                formatData.AddField("RESERVED_2", ie.RESERVED_2);

                if(ie.NUM_SVS_ARRAY != null)
                {
                    formatData.BeginArray("NUM_SVS_ARRAY", string.Empty);
                    foreach (NORRIRA.Decoder.Messages.Qualcomm.IeSVS_1 item in ie.NUM_SVS_ARRAY)
                    {
                        formatData.BeginArrayItem(string.Empty);
                        formatData.BeginIE(IeSVS_1.GetName(item), IeSVS_1.GetValueText(item));
                        IeSVS_1.FormatIE(item, formatData, context);
                        formatData.EndIE();
                        formatData.EndArrayItem();
                    }
                    formatData.EndArray();
                }
            }
        }

        /// <summary>
        /// Gets a value text
        /// </summary>
        static public string GetValueText(this NORRIRA.Decoder.Messages.Qualcomm.IeAA_Data ie)
        {
            return string.Empty;
        }

        static public string GetName(this NORRIRA.Decoder.Messages.Qualcomm.IeAA_Data ie)
        {
            return "AssistGPSData";
        }
    }
}
