namespace NORRIRA.Decoder.Text.L3
{
    using NORRIRA.Decoder.Messages.L3;
    using NORRIRA.Decoder.Framework.Text;
    using System.CodeDom.Compiler;


    #line 75 "r0R449/L3/DL_DCCH.uper"
    [GeneratedCode("EMPSL", "2.0 (C#.NET)")]
    public static class IePhysicalChannelCapability_v860ext
    {
        #region Public Methods
        #region FormatIE
        public static void FormatIE(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v860ext ie, FormatData formatData, TextDecoderContext context)
        {
    #line 77 "r0R449/L3/DL_DCCH.uper"
            if (ie.OptionaldownlinkPhysChCapabilityFdd != null)
            {
                formatData.BeginIE("downlinkPhysChCapabilityFdd", IeDL_PhysChCapabilityFDD_v860ext.GetValueText(ie.OptionaldownlinkPhysChCapabilityFdd));
                IeDL_PhysChCapabilityFDD_v860ext.FormatIE(ie.OptionaldownlinkPhysChCapabilityFdd, formatData, context);
                formatData.EndIE();
            }
            if (ie.OptionaldownlinkPhysChCapabilityTdd != null)
            {
                formatData.BeginIE("downlinkPhysChCapabilityTdd", IeDL_PhysChCapabilityTDD_128_v860ext.GetValueText(ie.OptionaldownlinkPhysChCapabilityTdd));
                IeDL_PhysChCapabilityTDD_128_v860ext.FormatIE(ie.OptionaldownlinkPhysChCapabilityTdd, formatData, context);
                formatData.EndIE();
            }
        }

        #endregion
        #region GetValueText

        public static string GetValueText(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v860ext ie)
        {
            return string.Empty;
        }
        #endregion
        #region GetName

        public static string GetName(this NORRIRA.Decoder.Messages.L3.IePhysicalChannelCapability_v860ext ie)
        {
            return "PhysicalChannelCapability_v860ext";
        }
        #endregion
    #line default
        #endregion
    }
}
