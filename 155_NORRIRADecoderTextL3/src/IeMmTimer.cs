using System.Linq;

using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;

using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Text.L3.Tables;

namespace NORRIRA.Decoder.Text.L3
{
    using System.CodeDom.Compiler;
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeMmTimer
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMmTimer ie, FormatData formatData, TextDecoderContext context=null)
        {
            formatData.AddField("Unit", string.Format("({0}) {1}", ie.Unit, MmTimerUnitTable.Lookup(ie.Unit)));
            if (ie.OptionalTimerValue != null)
            {
                string valueString = string.Empty;
                if (ie.Unit == 0)
                {
                    valueString = string.Format("({0}) {1} seconds", ie.OptionalTimerValue, ie.OptionalTimerValue * 2);
                }
                else if (ie.Unit == 1)
                {
                    valueString = string.Format("({0}) {1} minutes", ie.OptionalTimerValue, ie.OptionalTimerValue);
                }
                else if (ie.Unit == 2 )
                {
                    valueString = string.Format("({0}) {1}.{2} hours", ie.OptionalTimerValue, ie.OptionalTimerValue / 10, ie.OptionalTimerValue % 10);
                }
                else
                {
                    valueString = string.Format("({0}) Interpreted as {1} minutes", ie.OptionalTimerValue, ie.OptionalTimerValue);
                }

                formatData.AddField("Value", valueString);
            }
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMmTimer ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMmTimer ie)
        {
            return "MmTimer";
        }
    }


}
