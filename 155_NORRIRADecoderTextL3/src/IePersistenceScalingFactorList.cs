namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    using System.Text;
    using NORRIRA.Decoder.Framework;
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Text.L3.Tables;
    using NORRIRA.Decoder.Text.SharedUtility;

    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePersistenceScalingFactorList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePersistenceScalingFactorList ie, FormatData formatData, TextDecoderContext context)
        {
            {
                string parameterString = string.Empty;

                if (ie._sequence_1 != null)
                {
                    formatData.BeginArray("PersistenceScalingFactorList", string.Empty);
                    foreach (PersistenceScalingFactor rec in ie._sequence_1)
                    {
                        parameterString = string.Format("{0}", PersistenceScalingFactorTable.Lookup(rec));
                        formatData.BeginArrayItem(parameterString);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePersistenceScalingFactorList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePersistenceScalingFactorList ie)
        {
            return "PersistenceScalingFactorList";
        }
    }
}
