using System.CodeDom.Compiler;
using System.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Framework;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Framework.Messages;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUTRAN_GANSSReferenceTime
    {
        public static void FormatIE(this Decoder.Messages.L3.IeUTRAN_GANSSReferenceTime ie, FormatData formatData, TextDecoderContext context)
        {
            formatData.AddField("ms-Part", (object)ie.ms_Part);
            formatData.AddField("ls-Part", (object)ie.ls_Part);
            if (ie.OptionalgANSS_TimeId != null)
            {
                formatData.AddField("gANSS-TimeId", (object)ie.OptionalgANSS_TimeId);
            }
            if (ie.OptionalgANSS_TimeUncertainty != null)
            {
                formatData.AddField("gANSS-TimeUncertainty", (object)ie.OptionalgANSS_TimeUncertainty);
            }
            string choice;
            if (ie._choice_2 == (byte)Decoder.Messages.L3.IeUTRAN_GANSSReferenceTime.Choices.fdd)
            {
                choice = "fdd";
            }
            else if (ie._choice_2 == (byte)Decoder.Messages.L3.IeUTRAN_GANSSReferenceTime.Choices.tdd)
            {
                choice = "tdd";
            }
            else
            {
                choice = "ERROR Unknown choice";
            }
            formatData.AddField("mode", choice);
            if (ie.Optionalfddprimary_CPICH_Info != null)
            {
                formatData.BeginIE("primary-CPICH-Info", IePrimaryCPICH_Info.GetValueText(ie.Optionalfddprimary_CPICH_Info));
                IePrimaryCPICH_Info.FormatIE(ie.Optionalfddprimary_CPICH_Info, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaltddcellParameters != null)
            {
                formatData.BeginIE("cellParameters", IeCellParametersID.GetValueText(ie.OptionaltddcellParameters));
                IeCellParametersID.FormatIE(ie.OptionaltddcellParameters, formatData, context);
                formatData.EndIE();
            }
            formatData.AddField("referenceSfn", (object)ie.referenceSfn);
        }

        public static string GetValueText(this Decoder.Messages.L3.IeUTRAN_GANSSReferenceTime ie)
        {
            return string.Empty;
        }

        public static string GetName(this Decoder.Messages.L3.IeUTRAN_GANSSReferenceTime ie)
        {
            return "UTRAN_GANSSReferenceTime";
        }
    }
}
