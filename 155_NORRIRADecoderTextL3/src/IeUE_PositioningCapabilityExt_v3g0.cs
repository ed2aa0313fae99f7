#region Using Directives

using System.CodeDom.Compiler;
using System.Text;

using NORRIRA.Decoder.Framework.Text;
using NORRIRA.Decoder.Messages.L3;

using NORRIRA.Decoder.Text;
using NORRIRA.Decoder.Text.SharedUtility;

#endregion

namespace NORRIRA.Decoder.Text.L3
{
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IeUE_PositioningCapabilityExt_v3g0
    {
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v3g0 ie, FormatData formatData, TextDecoderContext context)
        {

            // IECompound dummy

            formatData.BeginIE("sfn-sfnType2Capability: true", IeDummyIE.GetValueText(ie.sfn_sfnType2Capability));
            IeDummyIE.FormatIE(ie.sfn_sfnType2Capability, formatData, context);
            formatData.EndIE();
        }

        #endregion

        #region GetValueText
        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v3g0 ie)
        {
            return string.Empty;
        }

        #endregion

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IeUE_PositioningCapabilityExt_v3g0 ie)
        {
            return "UE_PositioningCapabilityExt_v3g0";
        }
    }

}
