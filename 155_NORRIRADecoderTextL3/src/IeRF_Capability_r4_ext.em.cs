using System;
using System.Text;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3;
using NORRIRA.Decoder.Messages.SharedUtility;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Framework;


namespace NORRIRA.Decoder.Text.L3
{
    [System.CodeDom.Compiler.GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
public static class IeRF_Capability_r4_ext
{


    public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_r4_ext ie, FormatData formatData, TextDecoderContext context)
    {

        if (ie.OptionaltddRF_Capability != null) {

            //-----------------------------------
            // Field: ue-PowerClass
            // Type: SEQUENCE
            //-----------------------------------

            formatData.BeginIE("ue-PowerClass", IeUE_PowerClass.GetValueText(ie.OptionaltddRF_Capability.ue_PowerClass));
            IeUE_PowerClass.FormatIE(ie.OptionaltddRF_Capability.ue_PowerClass, formatData, context);
            formatData.EndIE();

            string _decodeTextValue = string.Empty;
            _decodeTextValue = string.Format("{0}", Tables.RadioFrequencyBandTDDListTable.Lookup(ie.OptionaltddRF_Capability.radioFrequencyBandTDDList));
            formatData.AddField("radioFrequencyBandTDDList", _decodeTextValue);

            _decodeTextValue = string.Empty;
            _decodeTextValue = string.Format("{0}", Tables.ChipRateCapabilityTable.Lookup(ie.OptionaltddRF_Capability.chipRateCapability));
            formatData.AddField("chipRateCapability", _decodeTextValue);
        }
    }

    public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_r4_ext ie)
    {                     
        return string.Empty;
    }
    
    public static string GetName(this NORRIRA.Decoder.Messages.L3.IeRF_Capability_r4_ext ie)
    {
        return "RF_Capability_r4_ext";
    }
}
}
