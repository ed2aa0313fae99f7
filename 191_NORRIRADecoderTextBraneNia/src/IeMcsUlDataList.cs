using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeMcsUlDataList
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeMcsUlDataList
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMcsUlDataList
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("#Length", ie.Length);
            {
                string Id = string.Empty;

                if (ie.Mcs != null)
                {
                    formatData.BeginArray("MCS", Id);

                    foreach (byte item in ie.Mcs)
                    {
                        Id = string.Format("{0}", item);

                        formatData.BeginArrayItem(Id);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMcsUlDataList ie)
        {
            return "mcsUlDataList";
        }
    }
    #endregion
}
