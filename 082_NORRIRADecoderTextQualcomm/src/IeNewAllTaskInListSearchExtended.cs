namespace NORRIRA.Decoder.Text.Qualcomm
{
    using System;
    using System.Collections.Generic;
    using System.CodeDom.Compiler;
    using NORRIRA.Decoder.Framework;

    using NORRIRA.Decoder.Framework.Text;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeNewAllTaskInListSearchExtended
    {
        public static void FormatIE(this Messages.Qualcomm.IeNewAllTaskInListSearchExtended ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("Num. TaskSpec", ie.NumTaskSpec);
            string name = string.Empty;
            if (ie.TaskArray != null)
            {
                formatData.BeginArray("Task Array", string.Empty);


                foreach (Messages.Qualcomm.IeListSearchExtendedTask arrayElement in ie.TaskArray)
                {
                    formatData.BeginArrayItem(name);
                    IeListSearchExtendedTask.FormatIE(arrayElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
            formatData.AddField("Num. Tasks Fin.", ie.NumTasksFin);
            name = string.Empty;
            if (ie.FinishedTaskArray != null)
            {
                formatData.BeginArray("Finished Task Array", string.Empty);


                foreach (Messages.Qualcomm.IeFinishedTaskEx arrayElement in ie.FinishedTaskArray)
                {
                    formatData.BeginArrayItem(name);
                    IeFinishedTaskEx.FormatIE(arrayElement, formatData, context);
                    formatData.EndArrayItem();
                }
                formatData.EndArray();

            }
        }

        public static string GetValueText(this Messages.Qualcomm.IeNewAllTaskInListSearchExtended ie)
        {
            return string.Empty;

        }


        public static string GetName(this Messages.Qualcomm.IeNewAllTaskInListSearchExtended ie)
        {
            return "New All Task In List Search Extended";

        }

    }

}
