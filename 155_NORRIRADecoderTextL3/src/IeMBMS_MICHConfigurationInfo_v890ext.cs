/*
 * Writes the MICH configuration extension as text. A mode label is chosen from a numeric choice
 * tag. When the imb384 alternative object is present, its channelisation code is written as a
 * nested element and its per-frame count as a flat field resolved through a table.
 */
namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Framework.Text;
    using NORRIRA.Decoder.Messages.L3;

[global::System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeMBMS_MICHConfigurationInfo_v890ext
{
    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_v890ext ie, FormatData formatData, TextDecoderContext context)
    {
        string fieldValue;

        fieldValue = string.Empty;
        // Only tag 0 is recognised and shown as "imb384"; any other value, such as 1, shows the
        // error text instead.
        if(ie._choice_2 == 0)
        {
	        fieldValue = "imb384";
        }
        else
        {
	       fieldValue = "ERROR Unknown choice";
        }

        formatData.AddField("mode", fieldValue);

        if(ie.Optionalimb384 != null)
        {
            formatData.BeginIE("channelisationCode256", IeChannelisationCode256.GetValueText(ie.Optionalimb384.channelisationCode256));
            IeChannelisationCode256.FormatIE(ie.Optionalimb384.channelisationCode256, formatData, context);
            formatData.EndIE();

            fieldValue = string.Empty;
            // The count is shown by its table display name instead of the raw decoded number.
            fieldValue = string.Format("{0}", Tables.MBMS_NI_CountPerFrame_IMB384Table.Lookup(ie.Optionalimb384.ni_CountPerFrame));
            formatData.AddField("ni-CountPerFrame", fieldValue);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_v890ext ie)
    {
        return string.Empty;
    }

    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeMBMS_MICHConfigurationInfo_v890ext ie)
    {
        return "MBMS_MICHConfigurationInfo_v890ext";
    }
}
}
