using System;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text.SharedUtility;
using NORRIRA.Decoder.Messages.L3;
using NORRIRA.Decoder.Text.L3.Tables;
using System.CodeDom.Compiler;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_RadioAccessCapability_vb70ext
    {
        //- sequence fields - ///////////////////////////////////////////////////
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb70ext ie,
            FormatData formatData, TextDecoderContext context)
        {
            if (ie.Optionalue_RadioAccessCapabBandFDDList7 != null)
            {
                formatData.BeginIE("ue-RadioAccessCapabBandFDDList7", IeUE_RadioAccessCapabBandFDDList7.GetValueText(ie.Optionalue_RadioAccessCapabBandFDDList7));
                IeUE_RadioAccessCapabBandFDDList7.FormatIE(ie.Optionalue_RadioAccessCapabBandFDDList7, formatData, context);
                formatData.EndIE();
            }
        }
        //------------------------------------------------------------------------

        //- sequence value text -////////////////////////////////////////////////
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb70ext ie)
        {
            return String.Empty;
        }
        //------------------------------------------------------------------------

        //- sequence naming -////////////////////////////////////////////////////
        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_RadioAccessCapability_vb70ext ie)
        {
            return "UE_RadioAccessCapability_vb70ext";
        }
    }
    //------------------------------------------------------------------------
}
