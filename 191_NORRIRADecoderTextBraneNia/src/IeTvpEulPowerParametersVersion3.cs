using System.Text;
using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.BraneNia
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeTvpEulPowerParametersVersion3
    {
        /// <summary>
        /// This function formats an <see cref="IeTvpEulPowerParametersVersion3"/> message into the formatData format were used for the textual decoding
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpEulPowerParametersVersion3"/> instance</param>
        /// <param name="formatData">The formatData writer instance used to output the formatted text</param>
        /// <param name="context"></param>
        public static void FormatIE(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3 ie, FormatData formatData, TextDecoderContext context)
        {
            if (ie.EulPowerParametersArray != null)
            {
                string name = string.Empty;
                formatData.BeginArray(gnga8s.qfuvok("Úàâßæß", 2585), name);
                for (int i = 0; i < ie.EulPowerParametersArray.Count; ++i)
                {
                    formatData.BeginArrayItem(name);
                    formatData.BeginIE(IeTvpEulPowerParametersVersion3ArrayItem.GetName(ie.EulPowerParametersArray[i]), IeTvpEulPowerParametersVersion3ArrayItem.GetValueText(ie.EulPowerParametersArray[i]));
                    IeTvpEulPowerParametersVersion3ArrayItem.FormatIE(ie.EulPowerParametersArray[i], formatData, context);
                    formatData.EndIE();
                    formatData.EndArrayItem();
                }
                formatData.EndArray();
            }
        }

        /// <summary>
        /// The "Value" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpEulPowerParametersVersion3"/> instance</param>
        /// <returns>The format value</returns>
        public static string GetValueText(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3 ie)
        {
            return string.Empty;
        }

        /// <summary>
        /// The "Name" used when formatting this message as a header line
        /// </summary>
        /// <param name="ie">The <see cref="IeTvpEulPowerParametersVersion3"/> instance</param>
        /// <returns>The format name</returns>
        public static string GetName(this NORRIRA.Decoder.Messages.BraneNia.IeTvpEulPowerParametersVersion3 ie)
        {
            return gnga8s.qfuvok("ÔÈÞÐØØæÒÔØøÔÚ×ÛÕÐÎÝÐØ", 49504);
        }
    }
}
