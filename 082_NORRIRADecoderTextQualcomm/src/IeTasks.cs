namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTasks
    {
        public static void FormatIE(this Messages.Qualcomm.IeTasks ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            string name = string.Empty;
            if (ie.SRCHLOG_INPUT_TASK_INFO != null)
            {
                formatData.BeginArray("SRCHLOG_INPUT_TASK_INFO", string.Empty);


                foreach (Messages.Qualcomm.IeSpecifiedInputTask arrayElement in ie.SRCHLOG_INPUT_TASK_INFO)
                {
                    formatData.BeginArrayItem(name);
                    IeSpecifiedInputTask.FormatIE(arrayElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
            name = string.Empty;
            if (ie.SRCHLOG_TASK_INFO != null)
            {
                formatData.BeginArray("SRCHLOG_TASK_INFO", string.Empty);


                foreach (Messages.Qualcomm.IeSpecifiedResultTask arrayElement in ie.SRCHLOG_TASK_INFO)
                {
                    formatData.BeginArrayItem(name);
                    IeSpecifiedResultTask.FormatIE(arrayElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeTasks ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeTasks ie)
        {
            return "Tasks";

        }

    }

}
