using System.CodeDom.Compiler;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRAN_GPSReferenceTime
    {
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUTRAN_GPSReferenceTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ms-part", ie.ms_part);
            formatData.AddField("ls-part", ie.ls_part);
            if (ie.OptionalmodeSpecificInfo != null)
            {
                string choice = string.Empty;
                if (ie.OptionalmodeSpecificInfo._choice_2 == 0)
                {
                    choice = "fdd";
                }
                else if (ie.OptionalmodeSpecificInfo._choice_2 == 1)
                {
                    choice = "tdd";
                }
                else
                {
                    choice = "ERROR Unknown choice";
                }

                formatData.AddField("modeSpecificInfo", choice);
                if (ie.OptionalmodeSpecificInfo.OptionalfddreferenceIdentity != null)
                {
                    formatData.BeginIE("referenceIdentity", IePrimaryCPICH_Info.GetValueText(ie.OptionalmodeSpecificInfo.OptionalfddreferenceIdentity));
                    IePrimaryCPICH_Info.FormatIE(ie.OptionalmodeSpecificInfo.OptionalfddreferenceIdentity, formatData, context);
                    formatData.EndIE();
                }

                if (ie.OptionalmodeSpecificInfo.OptionaltddreferenceIdentity != null)
                {
                    formatData.BeginIE("referenceIdentity", IeCellParametersID.GetValueText(ie.OptionalmodeSpecificInfo.OptionaltddreferenceIdentity));
                    IeCellParametersID.FormatIE(ie.OptionalmodeSpecificInfo.OptionaltddreferenceIdentity, formatData, context);
                    formatData.EndIE();
                }
            }

            formatData.AddField("sfn", ie.sfn);
        }

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUTRAN_GPSReferenceTime ie)
        {
            return string.Empty;
        }

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUTRAN_GPSReferenceTime ie)
        {
            return "UTRAN_GPSReferenceTime";
        }
    }
}
