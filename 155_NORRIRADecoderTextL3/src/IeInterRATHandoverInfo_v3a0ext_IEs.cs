using System;
using System.CodeDom.Compiler;
using System.Diagnostics.CodeAnalysis;
using NORRIRA.DataModel;
using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Text;

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCodeAttribute("EMPSL", "2.0 (C#.NET)")]
    public static class IeInterRATHandoverInfo_v3a0ext_IEs
    {
        #region FormatIE

        public static void FormatIE( this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3a0ext_IEs ie, FormatData formatData, TextDecoderContext context )
        {
            if (ie.Optionalue_RadioAccessCapability_v3a0ext != null)
    {
        formatData.BeginIE("ue-RadioAccessCapability-v3a0ext", IeUE_RadioAccessCapability_v3a0ext.GetValueText(ie.Optionalue_RadioAccessCapability_v3a0ext) );
        IeUE_RadioAccessCapability_v3a0ext.FormatIE(ie.Optionalue_RadioAccessCapability_v3a0ext, formatData, context);
                formatData.EndIE();
    }
        }
        #endregion

        public static string GetValueText( this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3a0ext_IEs ie )
        {
            string ieText = String.Empty;

            return ieText;
        }

        public static string GetName( this NORRIRA.Decoder.Messages.L3.IeInterRATHandoverInfo_v3a0ext_IEs ie )
        {
            string ieName = "InterRATHandoverInfo_v3a0ext_IEs";

            return ieName;
        }
    }
}
