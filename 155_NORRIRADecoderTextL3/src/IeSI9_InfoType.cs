using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeSI9_InfoType
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeSI9_InfoType ie, NORRIRA.Decoder.Framework.Text.FormatData formatData, NORRIRA.Decoder.Framework.Text.TextDecoderContext context)
        {
            if (ie.OptionalI4 != null)
            {
                formatData.AddField("Info_4 - All values unspecified, reserved for future use", ie.OptionalI4.info4);
            }

            if (ie.OptionalI5_6 != null)
            {
                if (ie.OptionalI5_6.OptionalI5 != null)
                {
                    formatData.AddField("Info_5",string.Format("({0}) {1}", ie.OptionalI5_6.OptionalI5.info5, NORRIRA.Decoder.Text.L3.Tables.Info5Table.Lookup(ie.OptionalI5_6.OptionalI5.info5)));
                }

                if (ie.OptionalI5_6.OptionalI6 != null)
                {
                    formatData.AddField("Info_6 - All values unspecified, reserved for future use", ie.OptionalI5_6.OptionalI6.info6);
                }
            }
        }
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeSI9_InfoType ie)
        {
            return string.Empty;
        }
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeSI9_InfoType ie)
        {
            return "Info type";
        }
    }
}
