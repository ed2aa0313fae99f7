using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Messages.BraneNia;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.Internal;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Text.L3Eps;

namespace NORRIRA.Decoder.Text.BraneNia
{
    #region Information Element: IeMibDataBlock
    /// <summary>
    /// Formatting extension methods for the Information Element (IE): IeMibDataBlock
    /// </summary>
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMibDataBlock
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeMibDataBlock ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("SNF", ie.SNF);
            {
                string Id = string.Empty;

                while (true)
                {
                    if (ie.Data == null)
                    {
                        break;
                    }

                    formatData.BeginArray("Data", Id);

                    foreach (byte item in ie.Data)
                    {
                        Id = string.Format("{0}", item);

                        formatData.BeginArrayItem(Id);
                        formatData.EndArrayItem();
                    }

                    formatData.EndArray();
                    break;
                }
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeMibDataBlock ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeMibDataBlock ie)
        {
            return "mibDataBlock";
        }
    }
    #endregion
}
