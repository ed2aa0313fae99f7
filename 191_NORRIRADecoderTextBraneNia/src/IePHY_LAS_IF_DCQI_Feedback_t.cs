using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IePHY_LAS_IF_DCQI_Feedback_t
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IePHY_LAS_IF_DCQI_Feedback_t
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePHY_LAS_IF_DCQI_Feedback_t
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_DCQI_Feedback_t ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("padding", ie.padding);
            formatData.AddField("CodeWord0_CQI", ie.CodeWord0_CQI);
            formatData.AddField("CodeWord1_CQI", ie.CodeWord1_CQI);
            {
                string Id = string.Empty;

                if (ie.HigherLayer_CW0Array != null)
                {
                    formatData.BeginArray("HigherLayer_CW0Array", Id);

                    foreach (System.Int16 item in ie.HigherLayer_CW0Array)
                    {
                        Id = string.Format("{0}", item);

                        formatData.BeginArrayItem(Id);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
            {
                string Id = string.Empty;

                if (ie.HigherLayer_CW1Array != null)
                {
                    formatData.BeginArray("HigherLayer_CW1Array", Id);

                    foreach (System.Int16 item in ie.HigherLayer_CW1Array)
                    {
                        Id = string.Format("{0}", item);

                        formatData.BeginArrayItem(Id);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
            formatData.AddField("CQI_Type", ie.CQI_Type);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_DCQI_Feedback_t ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IePHY_LAS_IF_DCQI_Feedback_t ie)
        {
            return "PHY LAS IF DCQI Feedback t";
        }
    }
    #endregion
}
